/*
 * Builds a DevExpress report whose page header and detail rows are generated at print time from
 * the "Detail_H" table. The row flagged IsHeader becomes a single table in the page header band,
 * and every other row becomes a bordered table row in the detail band. Column widths come from
 * PrintHorizontal.xml in the application folder, filtered to report "25040", with built-in
 * defaults for any column the file does not list. Callers load rows through PassParameters, which
 * also resets the header flag. ReadPrintHorizontal must be called before printing, or every column
 * keeps its default width.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DevReport.R025.M040 {
    public class R25040_H_Detail : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        /// <summary>
        /// Typed dataset created in InitializeComponent and bound as DataSource; the other methods
        /// reach it through DataSource cast to DataSet, and HasData and PassParameters declare a
        /// local named ds that hides this field.
        /// </summary>
        private D25040_H ds;
        private System.ComponentModel.IContainer components = null;

        public R25040_H_Detail()
        {
            InitializeComponent();
        }

        #region - 数据属性 -
        /// <summary>
        /// True only when DataSource is a DataSet with a Detail_H table holding at least one row;
        /// the header row counts, so a table holding only the header row still reports data.
        /// </summary>
        public bool HasData {
            get {
                DataSet ds = this.DataSource as DataSet;
                return ds != null && ds.Tables["Detail_H"] != null && ds.Tables["Detail_H"].Rows.Count > 0;
            }
        }
        #endregion


        /// <summary>
        /// Width settings for this report; stays null until ReadPrintHorizontal runs, and while
        /// null GetColWidth returns its defaults.
        /// </summary>
        System.Data.DataTable dtSet = null;
        #region 配置纸张方向,名称,列宽
        public void ReadPrintHorizontal()
        {
            string path = Application.StartupPath + "\\PrintHorizontal.xml";
            System.Data.DataSet ds = new System.Data.DataSet();
            // ReadXml throws if the file is missing or malformed, and in that case dtSet keeps its
            // earlier value.
            ds.ReadXml(path);
            // ToTable copies only the filtered rows into a new table, so later Select calls on
            // dtSet see only this report's settings.
            ds.Tables[0].DefaultView.RowFilter = "ReportName = '25040'";
            dtSet = ds.Tables[0].DefaultView.ToTable();
        }
        #endregion


        #region 构造表格行
        /// <summary>
        /// Cells are laid out left to right, and x accumulates the widths so each cell starts where
        /// the previous one ended. With default widths and ColNum 3: 120+120+60+70 = 370, three
        /// size columns of 45 bring it to 505, price 575 and amount 645, which becomes the table
        /// width.
        /// </summary>
        private void CreateTableRow(DevExpress.XtraReports.UI.DetailBand detail, DevExpress.XtraReports.UI.PageHeaderBand pheader, System.Data.DataRow dr)
        {
            // The same band is rebuilt for every detail row, so without clearing, one table per
            // printed row would pile up in it.
            if(detail!=null)detail.Controls.Clear();
            if(pheader!=null)pheader.Controls.Clear();
            bool isHeader = Convert.ToBoolean(dr["IsHeader"]),
                 isFooter = Convert.ToBoolean(dr["IsFooter"]);
            int  colNum = Convert.ToInt32(dr["ColNum"]),
                 x = 0, width = 0;
            // Four fixed columns, then ColNum size columns, then price and amount, so i ends at
            // exactly colNum + 6 and the array is filled with no empty slot.
            DevExpress.XtraReports.UI.XRTableCell[] tablecells = new DevExpress.XtraReports.UI.XRTableCell[colNum + 6];
            int i = 0;

            #region 第1列
            width = GetColWidth("款号", 120);
            DevExpress.XtraReports.UI.XRTableCell xlb_GoodsCode = new DevExpress.XtraReports.UI.XRTableCell();
            xlb_GoodsCode.Location = new System.Drawing.Point(x, 0);
            xlb_GoodsCode.Name = "xlb_GoodsCode";
            xlb_GoodsCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlb_GoodsCode.Size = new System.Drawing.Size(width, 25);
            // Only this first cell passes isfirst as true, so only it gets a left border; each
            // later cell draws just its right edge and relies on the neighbour's.
            this.setcell(xlb_GoodsCode, true, isHeader, isFooter, false, dr["GoodsCode"].ToString());
            tablecells[i++] = xlb_GoodsCode;
            x += width;
            #endregion

            #region 第2列
            width = GetColWidth("款名", 120);
            DevExpress.XtraReports.UI.XRTableCell xlb_GoodsName = new DevExpress.XtraReports.UI.XRTableCell();
            xlb_GoodsName.Location = new System.Drawing.Point(x, 0);
            xlb_GoodsName.Name = "xlb_GoodsName";
            xlb_GoodsName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            // The cell does not take borders from its parent's style, so the sides set by setcell
            // decide what is drawn.
            xlb_GoodsName.ParentStyleUsing.UseBorders = false;
            xlb_GoodsName.Size = new System.Drawing.Size(width, 25);
            this.setcell(xlb_GoodsName, false, isHeader, isFooter, false, dr["GoodsName"].ToString());
            tablecells[i++] = xlb_GoodsName;
            x += width;
            #endregion

            #region 第3列
            width = GetColWidth("颜色", 60);
            DevExpress.XtraReports.UI.XRTableCell xlb_Color = new DevExpress.XtraReports.UI.XRTableCell();
            xlb_Color.Location = new System.Drawing.Point(x, 0);
            xlb_Color.Name = "xlb_Color";
            xlb_Color.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlb_Color.ParentStyleUsing.UseBorders = false;
            xlb_Color.Size = new System.Drawing.Size(width, 25);
            this.setcell(xlb_Color, false, isHeader, isFooter, false, dr["Color"].ToString());
            tablecells[i++] = xlb_Color;
            x += width;
            #endregion

            #region 第4列
            width = GetColWidth("合计", 70);
            DevExpress.XtraReports.UI.XRTableCell xlb_Quantity = new DevExpress.XtraReports.UI.XRTableCell();
            xlb_Quantity.Location = new System.Drawing.Point(x, 0);
            xlb_Quantity.Name = "xlb_Quantity";
            xlb_Quantity.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlb_Quantity.ParentStyleUsing.UseBorders = false;
            xlb_Quantity.Size = new System.Drawing.Size(width, 25);
            this.setcell(xlb_Quantity, false, isHeader, isFooter, true, dr["Quantity"].ToString());
            tablecells[i++] = xlb_Quantity;
            x += width;
            #endregion

            #region 第5~哪些列，颜色合计数量
            // All size columns share the one width configured under "尺码". Each reads a field named
            // Quantity1 through QuantityN, so the row must have as many such fields as its ColNum
            // says.
            width = GetColWidth("尺码", 45);
            for (int j = 1; j <= colNum; j++) {
                DevExpress.XtraReports.UI.XRTableCell xlb_ColorQuantityBy = new DevExpress.XtraReports.UI.XRTableCell();
                xlb_ColorQuantityBy.Location = new System.Drawing.Point(x, 0);
                xlb_ColorQuantityBy.Name = "xlb_Quantity" + j.ToString();
                xlb_ColorQuantityBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
                xlb_ColorQuantityBy.ParentStyleUsing.UseBorders = false;
                xlb_ColorQuantityBy.Size = new System.Drawing.Size(width, 25);
                this.setcell(xlb_ColorQuantityBy, false, isHeader, isFooter, true, dr["Quantity"+j.ToString()].ToString());
                tablecells[i++] = xlb_ColorQuantityBy;
                x += width;
            }
            #endregion

            #region 单价列
            width = GetColWidth("单价", 70);
            DevExpress.XtraReports.UI.XRTableCell xlb_Price = new DevExpress.XtraReports.UI.XRTableCell();
            xlb_Price.Location = new System.Drawing.Point(x, 0);
            xlb_Price.Name = "xlb_Price";
            xlb_Price.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlb_Price.ParentStyleUsing.UseBorders = false;
            xlb_Price.Size = new System.Drawing.Size(width, 25);
            this.setcell(xlb_Price, false, isHeader, isFooter, true, dr["Price"].ToString());
            tablecells[i++] = xlb_Price;
            x += width;
            #endregion

            #region 金额列
            width = GetColWidth("金额", 70);
            DevExpress.XtraReports.UI.XRTableCell xlb_Amount = new DevExpress.XtraReports.UI.XRTableCell();
            xlb_Amount.Location = new System.Drawing.Point(x, 0);
            xlb_Amount.Name = "xlb_Amount";
            xlb_Amount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlb_Amount.ParentStyleUsing.UseBorders = false;
            xlb_Amount.Size = new System.Drawing.Size(width, 25);
            this.setcell(xlb_Amount, false, isHeader, isFooter, true, dr["Amount"].ToString());
            tablecells[i++] = xlb_Amount;
            x += width;
            #endregion

            DevExpress.XtraReports.UI.XRTable table = new DevExpress.XtraReports.UI.XRTable();
            // A fixed font that ignores the parent style, since UseFont is turned off just below.
            table.Font = new System.Drawing.Font("Times New Roman", 10F);
            table.Location = new System.Drawing.Point(0, 0);
            table.Name = "table";
            table.ParentStyleUsing.UseBackColor = false;
            table.ParentStyleUsing.UseFont = false;
            // The table is exactly as wide as the sum of its cells, taken from the final x.
            table.Size = new System.Drawing.Size(x, 25);

            // 创建表格行
            DevExpress.XtraReports.UI.XRTableRow tablerow = new DevExpress.XtraReports.UI.XRTableRow();
            tablerow.Name = "tablerow";
            tablerow.Size = new System.Drawing.Size(x, 25);
            // 添加tablecell
            tablerow.Controls.AddRange(tablecells);
            // 添加行到表格
            table.Controls.Add(tablerow);

            // Only one of the two bands is ever passed in, so the table lands in either the detail
            // band or the page header.
            if (detail != null) detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { table });
            if (pheader != null) pheader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { table });
        }

        /// <summary>
        /// For a non-header row, the first cell gets all four borders, the others get top, right
        /// and bottom, and the text is always centred, whatever isnum and isfooter say. For a
        /// header row, the first cell gets left, right and bottom, the others right and bottom, and
        /// numeric cells are right-aligned. Non-numeric header cells are centred when isfooter is
        /// set and left-aligned otherwise.
        /// </summary>
        private void setcell(DevExpress.XtraReports.UI.XRTableCell xlb, 
            bool isfirst,
            bool isheader,
            bool isfooter,
            bool isnum,
            string text
            )
        {
            #region 格线显示控制
            if (!isheader) // 不是表头的格式
            {
                if (isfirst)
                {
                    xlb.Borders = DevExpress.XtraPrinting.BorderSide.All;
                }
                else
                {
                    xlb.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                }
                xlb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xlb.Text = text;
            }
            else // 表头格式
            {
                if (isfooter) // 是表尾格式
                {
                    if (isfirst)
                    {
                        xlb.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                    }
                    else
                    {
                        xlb.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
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
                else // 不是表尾格式
                {
                    if (isfirst)
                    {
                        xlb.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                    }
                    else
                    {
                        xlb.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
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
            #endregion
        }
        #endregion


        #region 获取列显示宽度
        /// <summary>
        /// Returns ColWidth from the first dtSet row whose ColName matches. With no settings or no
        /// match it returns the default, so GetColWidth("颜色", 60) gives 60.
        /// </summary>
        private int GetColWidth(string colname, int defaultwidth)
        {
            if (dtSet != null && dtSet.Rows.Count > 0)
            {
                // The name is put between quotes in the filter expression, and every caller passes
                // a fixed literal.
                DataRow[] drs = dtSet.Select("ColName = '" + colname + "'");
                if (drs.Length > 0)
                {
                    defaultwidth = Convert.ToInt32(drs[0]["ColWidth"]);
                }
            }
            return defaultwidth;
        }
        #endregion

        #region - 传递参数 -
        //数据集
        public void PassParameters(DataTable dt)
        {
            // Does nothing when DataSource is not a DataSet. Clear empties every table in the set,
            // and Merge then copies the rows of dt into Detail_H.
            DataSet ds = this.DataSource as DataSet;
            if (ds != null) {
                ds.Clear();
                ds.Tables["Detail_H"].Merge(dt);
                // Lets PageHeader_BeforePrint rebuild the header from the new data on the next
                // print.
                flag = false;
            }
        }
        #endregion

        /// <summary>
        /// Set once the page header table has been built, so later pages reuse those controls
        /// instead of building them again.
        /// </summary>
        private bool flag = false;

        #region - 页面页眉 -
        private void PageHeader_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The header is built only once per data load, from the first row with IsHeader true.
            // At least one such row must exist, or drs[0] throws.
            if (!flag)
            {
                flag = true;
                DataSet ds = this.DataSource as DataSet;
                DataRow[] drs = ds.Tables["Detail_H"].Select("IsHeader = true");
                CreateTableRow(null, this.PageHeader, drs[0]);
            }
        }
        #endregion

        #region - 详细 -
        //设置不重复在页面页眉上输出数据行(将IsHeader=true的数据显示在页面页眉区)
        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Because DataMember is "Detail_H", the current row is a view over a Detail_H row, and
            // its Row gives the underlying DataRow.
            DataRow dr = ((DataRowView)this.GetCurrentRow()).Row;
            //IsHeader=true的记录不再打印
            if (Convert.ToBoolean(dr["IsHeader"]) == true)
            {
                // Cancelling stops the detail band from printing for the header row, so that row
                // appears only in the page header.
                e.Cancel = true;//跳过
            }
            else
            {
                // Every other row rebuilds the detail band's cells with its own values just before
                // the band prints.
                CreateTableRow(this.Detail, null, dr);
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates both bands, hooks their BeforePrint handlers and binds the report to a new
        /// D25040_H with DataMember "Detail_H". PassParameters, HasData and both handlers depend on
        /// this binding.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.ds = new D25040_H();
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
            // 
            // R25040_H_Detail
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader});
            this.DataMember = "Detail_H";
            this.DataSource = this.ds;
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
