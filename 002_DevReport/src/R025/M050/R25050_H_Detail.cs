/*
 * Prints a DevExpress colour-by-size table in which each data row becomes one table row: code,
 * name, colour, total quantity, a variable number of per-size quantity cells, price and amount.
 * Callers load rows with PassParameters, which replaces the contents of the Detail_H table. They
 * may first call ReadPrintHorizontal to load per-column widths from an XML file. At print time
 * PageHeader_BeforePrint builds the header table once from the first row marked IsHeader, and
 * Detail_BeforePrint rebuilds the detail band for every other row. Both go through CreateTableRow,
 * which lays out cells with GetColWidth and styles them with setcell; the flag field, reset by
 * PassParameters, controls when the header is rebuilt.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace DevReport.R025.M050
{
    /// <summary>	
    /// 颜色*尺码横向表
    /// </summary>
    public class R25050_H_Detail : DevExpress.XtraReports.UI.XtraReport
    {
        #region 私有变量
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private D25050_H ds;
        #endregion

        #region 属性
        /// <summary>
        /// True only when the bound DataSource is a DataSet whose Detail_H table exists and holds
        /// at least one row, header rows included.
        /// </summary>
        public bool HasData
        {
            get
            {
                DataSet ds = DataSource as DataSet;
                return (ds != null && ds.Tables["Detail_H"] != null && ds.Tables["Detail_H"].Rows.Count > 0);
            }
        }

        #endregion

        /// <summary>
        /// 列宽表
        /// </summary>
        DataTable dtSet = null;
        /// <summary>
        /// Set once the page header table has been built, so PageHeader_BeforePrint builds it only
        /// once per data load; PassParameters clears it again.
        /// </summary>
        private bool flag = false;

        /// <summary>
        /// 构造函数
        /// </summary>
        public R25050_H_Detail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 读取颜色尺码横向列宽表
        /// </summary>
        public void ReadPrintHorizontal()
        {
            // Column widths come from PrintHorizontal.xml in the application's startup folder, and
            // ReadXml throws if that file is absent.
            string file = System.Windows.Forms.Application.StartupPath + @"\PrintHorizontal.xml";
            DataSet ds1 = new DataSet();
            ds1.ReadXml(file);
            // Only rows for this report are kept, and ToTable copies the filtered view so that
            // later Select calls in GetColWidth see only those rows. If this method is never
            // called, dtSet stays null and every column uses its default width.
            ds1.Tables[0].DefaultView.RowFilter = "ReportName = '25050'";
            dtSet = ds1.Tables[0].DefaultView.ToTable();
        }

        /// <summary>
        /// 动态生成单据表格
        /// </summary>
        /// <param name="dr">row</param>
        private void CreateTableRow(DetailBand detail, PageHeaderBand pheader, DataRow dr)
        {
            // The same band is refilled for each printed row, so its controls are cleared first;
            // without this, tables from earlier rows would pile up in the band.
            if (detail != null)
            {
                detail.Controls.Clear();
            }

            if (pheader != null)
            {
                pheader.Controls.Clear();
            }

            bool ishead = Convert.ToBoolean(dr["IsHeader"]);
            bool isfoot = Convert.ToBoolean(dr["IsFooter"]);

            int colnum = Convert.ToInt32(dr["ColNum"]);
            int newwidth = 0;
            int colwidth = 0;

            // Four leading cells, colnum size cells, then price and amount fill exactly 6 + colnum
            // slots, in order, through i.
            XRTableCell[] xlbList = new XRTableCell[6 + colnum];
            int i = 0;

            //款号
            colwidth = GetColWidth("款号", 120);
            XRTableCell xlb1 = new XRTableCell();
            // Cells are placed left to right by accumulating newwidth. With no width file and
            // ColNum 3, the table is 120+120+60+70+3×45+70+70 = 645 wide.
            xlb1.Location = new Point(newwidth, 0);
            xlb1.Name = "xlb_GoodsCode";
            xlb1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlb1.Size = new Size(colwidth, 25);
            // Only this first cell passes isfirst true, so it alone draws a left border; every
            // other cell draws only its right edge, which closes the grid.
            setcell(xlb1, true, ishead, isfoot, false, dr["GoodsCode"].ToString());
            xlbList[i++] = xlb1;
            newwidth += colwidth;

            //款名
            colwidth = GetColWidth("款名", 120);
            XRTableCell xlb2 = new XRTableCell();
            xlb2.Location = new Point(newwidth, 0);
            xlb2.Name = "xlb_GoodsName";
            xlb2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlb2.ParentStyleUsing.UseBorders = false;
            xlb2.Size = new Size(colwidth, 25);
            setcell(xlb2, false, ishead, isfoot, false, dr["GoodsName"].ToString());
            xlbList[i++] = xlb2;
            newwidth += colwidth;

            //颜色
            colwidth = GetColWidth("颜色", 60);
            XRTableCell xlb3 = new XRTableCell();
            xlb3.Location = new Point(newwidth, 0);
            xlb3.Name = "xlb_Color";
            xlb3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlb3.ParentStyleUsing.UseBorders = false;
            xlb3.Size = new Size(colwidth, 25);
            setcell(xlb3, false, ishead, isfoot, false, dr["Color"].ToString());
            xlbList[i++] = xlb3;
            newwidth += colwidth;

            //合计
            colwidth = GetColWidth("合计", 70);
            XRTableCell xlb4 = new XRTableCell();
            xlb4.Location = new Point(newwidth, 0);
            xlb4.Name = "xlb_Quantity";
            xlb4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlb4.ParentStyleUsing.UseBorders = false;
            xlb4.Size = new Size(colwidth, 25);
            setcell(xlb4, false, ishead, isfoot, true, dr["Quantity"].ToString());
            xlbList[i++] = xlb4;
            newwidth += colwidth;

            //尺码
            colwidth = GetColWidth("尺码", 45);
            // Size cells read Quantity1 to QuantityN, so the row needs one such column for each of
            // ColNum. All of them share the single width looked up under the size column name.
            for (int j = 1; j <= colnum; j++)
            {
                XRTableCell xlb5 = new XRTableCell();
                xlb5.Location = new Point(newwidth, 0);
                xlb5.Name = "xlb_Quantity" + j.ToString();
                xlb5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
                xlb5.ParentStyleUsing.UseBorders = false;
                xlb5.Size = new Size(colwidth, 25);
                setcell(xlb5, false, ishead, isfoot, true, dr["Quantity" + j.ToString()].ToString());
                xlbList[i++] = xlb5;
                newwidth += colwidth;
            }

            //价格
            colwidth = GetColWidth("单价", 70);
            XRTableCell xlb6 = new XRTableCell();
            xlb6.Location = new Point(newwidth, 0);
            xlb6.Name = "xlb_Price";
            xlb6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlb6.ParentStyleUsing.UseBorders = false;
            xlb6.Size = new Size(colwidth, 25);
            setcell(xlb6, false, ishead, isfoot, true, dr["Price"].ToString());
            xlbList[i++] = xlb6;
            newwidth += colwidth;

            //金额
            colwidth = GetColWidth("金额", 70);
            XRTableCell xlb7 = new XRTableCell();
            xlb7.Location = new Point(newwidth, 0);
            xlb7.Name = "xlb_Amount";
            xlb7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlb7.ParentStyleUsing.UseBorders = false;
            xlb7.Size = new Size(colwidth, 25);
            setcell(xlb7, false, ishead, isfoot, true, dr["Amount"].ToString());
            xlbList[i++] = xlb7;
            newwidth += colwidth;

            XRTable xtable = new XRTable();
            xtable.Font = new System.Drawing.Font("Times New Roman", 10.0F);
            xtable.Location = new System.Drawing.Point(0, 0);
            xtable.Name = "table";
            xtable.ParentStyleUsing.UseBackColor = false;
            xtable.ParentStyleUsing.UseFont = false;
            // The table and row widths equal the sum of the cell widths, so the values from
            // GetColWidth decide the total printed width.
            xtable.Size = new Size(newwidth, 25);

            XRTableRow xtablerow = new XRTableRow();
            xtablerow.Name = "tablerow";
            xtablerow.Size = new Size(newwidth, 25);
            xtablerow.Controls.AddRange(xlbList);

            xtable.Controls.Add(xtablerow);

            // Each caller passes exactly one of detail and pheader as non-null, so the table is
            // added to one band only.
            if (detail != null)
            {
                detail.Controls.AddRange(new XRControl[] { xtable });
            }

            if (pheader != null)
            {
                pheader.Controls.AddRange(new XRControl[] { xtable });
            }
        }

        /// <summary>
        /// Sets borders, alignment and text according to the row kind. Header cells get top and
        /// right borders and are always centred. Footer and ordinary cells get bottom and right
        /// borders and right-align numbers; they differ only in that footer text is centred while
        /// ordinary text is left-aligned. The header check comes first, so a row with both flags is
        /// styled as a header.
        /// </summary>
        private void setcell(XRTableCell xlb, bool isfirst, bool isheader, bool isfooter, bool isnum, string text)
        {
            if (isheader)
            {
                if (isfirst)
                {
                    xlb.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                    | DevExpress.XtraPrinting.BorderSide.Right)));
                }
                else
                {
                    xlb.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
                }
                xlb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xlb.Text = text;
            }
            else
            {
                if (isfooter)
                {
                    if (isfirst)
                    {
                        xlb.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)
                            | DevExpress.XtraPrinting.BorderSide.Right)));
                    }
                    else
                    {
                        xlb.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right)));
                    }

                    if (isnum)
                    {
                        xlb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    }
                    else
                    {
                        xlb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    }
                    xlb.Text = text;
                }
                else
                {
                    if (isfirst)
                    {
                        xlb.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)
                            | DevExpress.XtraPrinting.BorderSide.Right)));
                    }
                    else
                    {
                        xlb.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right)));
                    }
                    if (isnum)
                    {
                        xlb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    }
                    else
                    {
                        xlb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    }
                    xlb.Text = text;
                }
            }
        }

        /// <summary>
        /// 取列宽
        /// </summary>
        private int GetColWidth(string colname, int defaultwidth)
        {
            // Falls back to defaultwidth when no width table was loaded, when it is empty, or when
            // no row matches colname. If several rows match, the first one wins.
            if (dtSet != null)
            {
                if (dtSet.Rows.Count > 0)
                {
                    DataRow[] drs = dtSet.Select("ColName = '" + colname + "'");
                    if (drs.Length > 0)
                    {
                        defaultwidth = Convert.ToInt32(drs[0]["ColWidth"]);
                    }
                }
            }

            return defaultwidth;
        }

        /// <summary>
        /// 合并要打印的数据
        /// </summary>
        public void PassParameters(DataTable dt)
        {
            // If DataSource is not a DataSet, nothing is loaded. Clear empties every table in the
            // set before the merge, so each call replaces rows rather than appending them.
            DataSet ds = DataSource as DataSet;
            if (ds != null)
            {
                ds.Clear();
                ds.Tables["Detail_H"].Merge(dt);
                // Clearing flag makes the next print rebuild the page header from the newly loaded
                // header row.
                flag = false;
            }
        }

        private void PageHeader_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The header table is built once and then stays on the PageHeader band for later
            // pages. Detail_H must hold at least one row with IsHeader true; with none, drs[0]
            // throws.
            if (!flag)
            {
                flag = true;
                DataSet ds = DataSource as DataSet;
                DataRow[] drs = ds.Tables["Detail_H"].Select("IsHeader = true");
                CreateTableRow(null, PageHeader, drs[0]);
            }
        }

        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The current record is cast to DataRowView to reach the underlying DataRow of
            // Detail_H.
            object obj = GetCurrentRow();
            DataRow dr = ((DataRowView)obj).Row;

            // Header rows already feed the page header, so cancelling keeps them from printing
            // again as data lines. Every other row rebuilds the detail band's table from its own
            // values.
            if (Convert.ToBoolean(dr["IsHeader"]))
            {
                e.Cancel = true;
            }
            else
            {
                CreateTableRow(Detail, null, dr);
            }
         }

        #region 生成的代码
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components only when called through Dispose rather than from a
        /// finalizer, then lets the base report release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.ds = new DevReport.R025.M050.D25050_H();
           ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
           ((System.ComponentModel.ISupportInitialize)(this)).BeginInit(); 
            // 
            // Detail
            // 
            this.Detail.Height = 22;
            this.Detail.Name = "Detail";
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // PageHeader
            // 
            this.PageHeader.Height = 22;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.PageHeader_BeforePrint);             
            // 
            // ds
            // 
            this.ds.DataSetName = "D25040_H";
            this.ds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                        this.Detail,
                        this.PageHeader});
            this.DataMember = "Detail_H";
            this.DataSource = this.ds;           
           ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
}

        #endregion
        #endregion

    }
}
