/*
 * Prints the Detail_H table as a one-row-per-record grid whose size columns vary in number,
 * building the layout at print time instead of in the designer. PassParameters fills the bound
 * data set; the page header's BeforePrint then builds the column headings once from the first
 * IsHeader row, and the detail band's BeforePrint rebuilds its controls for each row. Both go
 * through CreateTableRow, which asks GetColWidth for each column width and setcell for borders and
 * alignment. Widths come from PrintHorizontal.xml only if ReadPrintHorizontal ran before printing;
 * otherwise the built-in defaults apply.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;

namespace DevReport.R040.M020
{
    public partial class R40020_H_Detail : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Width settings for this report, filled by ReadPrintHorizontal; while null, GetColWidth
        /// returns its defaults.
        /// </summary>
        DataTable dtSet = null;
        /// <summary>
        /// True only when DataSource is a DataSet whose Detail_H table exists and has at least one
        /// row; callers can check this before showing the report.
        /// </summary>
        public bool HasData
        {
            get
            {
                DataSet _ds = this.DataSource as DataSet;
                if (_ds != null && _ds.Tables["Detail_H"] != null && _ds.Tables["Detail_H"].Rows.Count > 0)
                    return true;
                else
                    return false;

            }
        }
        public R40020_H_Detail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads PrintHorizontal.xml from the application's startup folder and uses its first
        /// table, which needs ReportName, ColName and ColWidth columns for the filter and for
        /// GetColWidth. It must run before printing, because each BeforePrint handler reads dtSet.
        /// </summary>
        public void ReadPrintHorizontal()
        {
            string _strPath = Application.StartupPath + @"\PrintHorizontal.xml";
            DataSet _ds = new DataSet();
            _ds.ReadXml(_strPath);
            // Keeps only the width rows for report '40020', so GetColWidth never picks up another
            // report's widths.
            _ds.Tables[0].DefaultView.RowFilter = "ReportName = '40020'";
            // ToTable copies the filtered view into its own table, so dtSet holds only the
            // matching rows.
            dtSet = _ds.Tables[0].DefaultView.ToTable();
        }

        /// <summary>
        /// Builds one table row from dr and places it in whichever band is non-null; the callers
        /// pass exactly one of the two. The band is cleared first because the same band is rebuilt
        /// for every record.
        /// </summary>
        private void CreateTableRow(DetailBand detail, PageHeaderBand pheader, DataRow dr)
        {
            if (detail != null)
            {
                detail.Controls.Clear();
            }
            if (pheader != null)
            {
                pheader.Controls.Clear();
            }

            Boolean isheader = System.Convert.ToBoolean(dr["IsHeader"]);
            Boolean isfooter = System.Convert.ToBoolean(dr["IsFooter"]);
            // ColNum is the number of size columns; dr must have columns Quantity1 to QuantityN
            // for that N.
            int numcounts = System.Convert.ToInt32(dr["ColNum"]);

            int xlbX = 0;
            int colWidth = 0;

            //三列固定、一列合计、两列价格外加动态尺码列
            DevExpress.XtraReports.UI.XRTableCell[] alCells = new DevExpress.XtraReports.UI.XRTableCell[numcounts + 6];

            // counter fills alCells left to right, and xlbX is the running x offset that becomes
            // the table width.
            int counter = 0;
            //明细表格
            //第一格款号
            colWidth = GetColWidth("款号", 120);
            XRTableCell xlb_GoodsCode = new XRTableCell();
            xlb_GoodsCode.Location = new Point(xlbX, 0);
            xlb_GoodsCode.Name = "xlb_GoodsCode";
            xlb_GoodsCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlb_GoodsCode.Size = new Size(colWidth, 25);
            // Only the first cell is marked as first, so it alone gets a left border; the other
            // cells rely on the right border of the cell before them.
            setcell(xlb_GoodsCode, true, isheader, isfooter, false, dr["GoodsCode"].ToString());
            alCells[counter++] = xlb_GoodsCode;
            xlbX = xlbX + colWidth;
            //第二个款名
            colWidth = GetColWidth("款名", 120);
            XRTableCell xlb_GoodsName = new XRTableCell();
            xlb_GoodsName.Location = new Point(xlbX, 0);
            xlb_GoodsName.Name = "xlb_GoodsName";
            xlb_GoodsName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlb_GoodsName.ParentStyleUsing.UseBorders = false;
            xlb_GoodsName.Size = new Size(colWidth, 25);
            setcell(xlb_GoodsName, false, isheader, isfooter, false, dr["GoodsName"].ToString());
            alCells[counter++] = xlb_GoodsName;

            xlbX = xlbX + colWidth;
            //第三个颜色
            colWidth = GetColWidth("颜色", 60);
            XRTableCell xlb_Color = new XRTableCell();
            xlb_Color.Location = new Point(xlbX, 0);
            xlb_Color.Name = "xlb_Color";
            xlb_Color.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlb_Color.ParentStyleUsing.UseBorders = false;
            xlb_Color.Size = new Size(colWidth, 25);
            setcell(xlb_Color, false, isheader, isfooter, false, dr["Color"].ToString());
            alCells[counter++] = xlb_Color;

            xlbX = xlbX + colWidth;
            //第四个合计
            colWidth = GetColWidth("合计", 70);
            XRTableCell xlb_Quantity = new XRTableCell();
            xlb_Quantity.Location = new Point(xlbX, 0);
            xlb_Quantity.Name = "xlb_Quantity";
            xlb_Quantity.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlb_Quantity.ParentStyleUsing.UseBorders = false;
            xlb_Quantity.Size = new Size(colWidth, 25);
            setcell(xlb_Quantity, false, isheader, isfooter, true, dr["Quantity"].ToString());
            alCells[counter++] = xlb_Quantity;

            xlbX = xlbX + colWidth;

            //第五个（动态）尺码
            colWidth = GetColWidth("尺码", 45);

            // All size columns share one width. With ColNum 3 and no width file the row is
            // 120+120+60+70+3*45+70+70 = 645 wide.
            for (int i = 1; i <= numcounts; i++)
            {
                XRTableCell xlb_Quantity1 = new XRTableCell();
                xlb_Quantity1.Location = new Point(xlbX, 0);
                xlb_Quantity1.Name = "xlb_Quantity" + i.ToString();
                xlb_Quantity1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
                xlb_Quantity1.ParentStyleUsing.UseBorders = false;
                xlb_Quantity1.Size = new Size(colWidth, 25);
                setcell(xlb_Quantity1, false, isheader, isfooter, true, dr["Quantity" + i.ToString()].ToString());
                alCells[counter++] = xlb_Quantity1;
                xlbX = xlbX + colWidth;
            }

            //第六个 单价
            colWidth = GetColWidth("单价", 70);
            XRTableCell xlb_DiscPrice = new XRTableCell();
            xlb_DiscPrice.Location = new Point(xlbX, 0);
            xlb_DiscPrice.Name = "xlb_DiscPrice";
            xlb_DiscPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlb_DiscPrice.ParentStyleUsing.UseBorders = false;
            xlb_DiscPrice.Size = new Size(colWidth, 25);
            setcell(xlb_DiscPrice, false, isheader, isfooter, true, dr["DiscPrice"].ToString());
            alCells[counter++] = xlb_DiscPrice;

            xlbX = xlbX + colWidth;
            //第七列 金额

            colWidth = GetColWidth("金额", 70);
            XRTableCell xlb_Amount = new XRTableCell();
            xlb_Amount.Location = new Point(xlbX, 0);
            xlb_Amount.Name = "xlb_Amount";
            xlb_Amount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlb_Amount.ParentStyleUsing.UseBorders = false;
            xlb_Amount.Size = new Size(colWidth, 25);
            setcell(xlb_Amount, false, isheader, isfooter, true, dr["Amount"].ToString());
            alCells[counter++] = xlb_Amount;

            xlbX = xlbX + colWidth;

            // The table is sized to the summed column widths, so its width grows with ColNum.
            XRTable table = new XRTable();
            table.Font = new Font("Times New Roman", 10F);
            table.Location = new Point(0, 0);
            table.Name = "table";
            table.ParentStyleUsing.UseBackColor = false;
            table.ParentStyleUsing.UseFont = false;
            table.Size = new Size(xlbX, 25);
            XRTableRow tableRow = new XRTableRow();
            tableRow.Name = "tablerow";
            tableRow.Size = new Size(xlbX, 25);
            tableRow.Controls.AddRange(alCells);
            table.Controls.Add(tableRow);
            if (detail != null)
            {
                detail.Controls.AddRange(new XRControl[] { table });
            }
            if (pheader != null)
            {
                pheader.Controls.AddRange(new XRControl[] { table });
            }
        }
        /// <summary>
        /// Sets borders, alignment and text for one cell. Header cells are centered, and the first
        /// one gets all four borders while the rest omit the left side. Footer and body cells get
        /// the same borders and right-align numbers; they differ only for text, which is centered
        /// in the footer and left-aligned in the body.
        /// </summary>
        private void setcell(XRTableCell xlb, bool isfirst, bool isheader, bool isfooter, bool isnum, string text)
        {

            if (isheader == true)
            {
                if (isfirst == true)
                {
                    xlb.Borders = DevExpress.XtraPrinting.BorderSide.All;
                }
                else
                {
                    xlb.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                }
                xlb.TextAlignment = TextAlignment.MiddleCenter;
                xlb.Text = text;
            }
            else
            {
                if (isfooter == true)
                {
                    if (isfirst == true)
                    {
                        xlb.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                    }
                    else
                    {
                        xlb.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                    }
                    if (isnum == true)
                    {
                        xlb.TextAlignment = TextAlignment.MiddleRight;
                    }
                    else
                    {
                        xlb.TextAlignment = TextAlignment.MiddleCenter;
                    }
                    xlb.Text = text;
                }
                else
                {
                    if (isfirst == true)
                    {

                        xlb.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                    }
                    else
                    {
                        xlb.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                    }
                    if (isnum == true)
                    {
                        xlb.TextAlignment = TextAlignment.MiddleRight;
                    }
                    else
                    {
                        xlb.TextAlignment = TextAlignment.MiddleLeft;
                    }
                    xlb.Text = text;
                }
            }
        }

        /// <summary>
        /// Returns the ColWidth of the first dtSet row whose ColName matches, or defaultwidth if
        /// dtSet is null, empty or has no match. For example, GetColWidth("尺码", 45) returns 45
        /// unless the width file lists that column.
        /// </summary>
        private int GetColWidth(string colname, int defaultwidth)
        {
            if (dtSet != null)
            {
                if (dtSet.Rows.Count > 0)
                {
                    DataRow[] drs = dtSet.Select("ColName = '" + colname + "'");
                    if (drs.Length > 0)
                    {
                        defaultwidth = System.Convert.ToInt32(drs[0]["ColWidth"]);
                    }
                }
            }
            return defaultwidth;
        }

        /// <summary>
        /// Replaces all data in the bound data set with dt and resets flag, so the next print
        /// builds the page header again from the new rows. It does nothing if DataSource is not a
        /// DataSet.
        /// </summary>
        public void PassParameters(DataTable dt)
        {
            DataSet _ds = this.DataSource as DataSet;
            if (_ds != null)
            {
                _ds.Clear();
                _ds.Tables["Detail_H"].Merge(dt);
                flag = false;
            }
        }

        /// <summary>
        /// Set once the page header has been built; later pages keep the controls already in the
        /// band.
        /// </summary>
        bool flag = false;

        /// <summary>
        /// Builds the header on the first page only. It expects the data to hold at least one row
        /// with IsHeader true and uses the first such row for the column headings.
        /// </summary>
        private void PageHeader_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (flag == false)
            {
                flag = true;
                DataSet _ds = this.DataSource as DataSet;
                DataRow[] drs = _ds.Tables["Detail_H"].Select("IsHeader = true");
                CreateTableRow(null, PageHeader, drs[0]);
            }
        }

        /// <summary>
        /// Runs once per record and rebuilds the detail band from that record's values.
        /// </summary>
        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            object o = this.GetCurrentRow();
            DataRow dr = (o as System.Data.DataRowView).Row;
            // Header rows are skipped here because the page header already shows them; any other
            // row, footer rows included, is printed in the detail band.
            if (System.Convert.ToBoolean(dr["IsHeader"]))
            {
                e.Cancel = true;//表头行不显示
            }
            else
            {
                CreateTableRow(Detail, null, dr);
            }
        }
    }
}
