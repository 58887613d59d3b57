/*
 * Builds a DevExpress report whose page header and detail rows are tables generated at print time
 * from rows of the bound "Detail_H" table. PassParameters loads a DataTable into the bound data
 * set and clears the header flag. The first PageHeader BeforePrint then builds the header table
 * once from the row marked IsHeader. Each Detail BeforePrint rebuilds the detail table from the
 * current row and suppresses header rows. Column widths come from GetColWidth, which looks them up
 * in the table ReadPrintHorizontal loads and otherwise uses built-in defaults; setcell picks
 * borders and alignment for each kind of row.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Data;
using DevExpress.XtraReports.UI;

namespace DevReport.R040.M040 {
    public class R40140_H_Detail :DevExpress.XtraReports.UI.XtraReport {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private D40140_H ds;

        /// <summary>
        /// True only when the data source is a DataSet whose "Detail_H" table exists and has at
        /// least one row; any other source, null included, gives false.
        /// </summary>
        public bool HasData {
            get {
                DataSet source = this.DataSource as DataSet;
                if(source != null && source.Tables["Detail_H"] != null &&
                    source.Tables["Detail_H"].Rows.Count > 0) {
                    return true;
                }
                return false;
            }
        }
        #region private DataTable dtSet = null;  控制列表宽度
        /// <summary>
        /// Stays null until ReadPrintHorizontal runs, and GetColWidth then returns every default
        /// width unchanged.
        /// </summary>
        private DataTable dtSet = null;
        #endregion

        private bool flag = false;　//是否已添加表头标题

        private System.ComponentModel.IContainer components = null;

        public R40140_H_Detail() {
            InitializeComponent();
        }

        #region　public void ReadPrintHorizontal() 读取XML文件中列表宽度
        public void ReadPrintHorizontal() {
            
            // The XML file is read from the application's startup folder; DataSet.ReadXml throws
            // if the file is missing.
            string filename = System.Windows.Forms.Application.StartupPath + "\\PrintHorizontal.xml";
            DataSet ds = new DataSet();
            ds.ReadXml(filename);
            // Keeps only the width settings for report 40020, as the header report R40140_H does.
            // ToTable copies the filtered rows, so dtSet no longer depends on the DataSet that was read.
            ds.Tables[0].DefaultView.RowFilter = "ReportName = '40020'";
            dtSet = ds.Tables[0].DefaultView.ToTable();
        }
        #endregion

        #region　private void CreateTableRow(DevExpress.XtraReports.UI.DetailBand detail,
        private void CreateTableRow(DevExpress.XtraReports.UI.DetailBand detail,
            DevExpress.XtraReports.UI.PageHeaderBand pheader,DataRow dr) {
            // Both bands are cleared first because this method runs once per printed row, and
            // without the clear each call would stack another table on the band.
            if(detail != null) {
                detail.Controls.Clear();
            }
            if(pheader != null) {
                pheader.Controls.Clear();
            }

            bool IsHeader = Convert.ToBoolean(dr["IsHeader"]);
            bool IsFooter = Convert.ToBoolean(dr["IsFooter"]);
            int ColNum = Convert.ToInt32(dr["ColNum"]);

            int left=0;
            int width = 0;

            ArrayList myList = new ArrayList();
            // Sized for the goods name, color and total cells plus one cell per size column, so
            // the array is filled exactly.
            XRTableCell[] cells = new XRTableCell[ColNum + 3];
            int index = 0;
            #region 款名
            width = GetColWidth("款名", 120);
            XRTableCell xlb_GoodName = new XRTableCell();
            xlb_GoodName.Location = new System.Drawing.Point(left, 0);
            xlb_GoodName.Name = "xlb_GoodsName";
            xlb_GoodName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlb_GoodName.ParentStyleUsing.UseBorders = false;
            xlb_GoodName.Size = new System.Drawing.Size(width, 25);
            setcell(xlb_GoodName, true, IsHeader, IsFooter, false, dr["GoodsName"].ToString());
            cells[index++] = xlb_GoodName;
            left = left + width;
            #endregion

            #region 款色
            width = GetColWidth("颜色", 50);
            XRTableCell xlb_Color = new XRTableCell();
            xlb_Color.Location = new System.Drawing.Point(left, 0);
            xlb_Color.Name = "xlb_Color";
            xlb_Color.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlb_Color.ParentStyleUsing.UseBorders = false;
            xlb_Color.Size = new System.Drawing.Size(width, 25);
            setcell(xlb_Color, false, IsHeader, IsFooter, false, dr["Color"].ToString());
            cells[index++] = xlb_Color;
            left = left + width;
            #endregion

            #region 合码
            // Moves left on by the color width a second time without adding a cell, so the size
            // cells start that much further right and the table width below includes the span.
            left = left + width;
            #endregion

            #region 尺码
            // Default size width shares 480 among the size columns, capped at 45: ColNum 12 gives
            // 480/12 = 40, while ColNum 8 gives 60, capped to 45. A stored "尺码" width replaces
            // this for every size cell.
            width = GetColWidth("尺码", Math.Min(480 / ColNum, 45));
            for(int i = 1; i <= ColNum; i++) {
                XRTableCell xlb_Number = new XRTableCell();
                xlb_Number.Location = new System.Drawing.Point(left, 0);
                xlb_Number.Name = "xlb_Quantity" + i.ToString();
                xlb_Number.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
                xlb_Number.ParentStyleUsing.UseBorders = false;
                xlb_Number.Size = new System.Drawing.Size(width, 25);
                // Cell i reads column "Quantity" + i, so the row must have Quantity1 through
                // QuantityN for N = ColNum.
                setcell(xlb_Number, false, IsHeader, IsFooter, true, dr["Quantity" + i.ToString()].ToString());
                cells[index++] = xlb_Number;
                left = left + width;
            }
            #endregion

            #region 总数
            width = GetColWidth("合计", 40);
            XRTableCell xlb_Quantity = new XRTableCell();
            xlb_Quantity.Location = new System.Drawing.Point(left, 0);
            xlb_Quantity.Name = "xlb_Quantity";
            xlb_Quantity.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlb_Quantity.ParentStyleUsing.UseBorders = false;
            xlb_Quantity.Size = new System.Drawing.Size(width, 25);
            setcell(xlb_Quantity, false, IsHeader, IsFooter, true, dr["Quantity"].ToString());
            cells[index++] = xlb_Quantity;
            #endregion

            #region 装饰
            XRTable table = new XRTable();
            table.Font = new Font("Times New Roman", 10F);
            table.Location = new System.Drawing.Point(0, 0);
            table.Name = "table";
            table.ParentStyleUsing.UseBackColor = false;
            table.ParentStyleUsing.UseFont = false;
            // Table and row widths are taken from the running left offset built up by the cells
            // above.
            table.Size = new Size(left, 25);
            XRTableRow tableRow = new XRTableRow();
            tableRow.Name = "tablerow";
            tableRow.Size = new Size(left, 25);
            
            tableRow.Controls.AddRange(cells);

            table.Controls.Add(tableRow);
            // Callers pass only one band, so the finished table lands in either the detail band or
            // the page header.
            if(detail != null) {
                detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    table
                });
            }
            if(pheader != null) {
                pheader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    table
                });
            }

            #endregion


        }
        #endregion

        #region　private void setcell(DevExpress.XtraReports.UI.XRTableCell xlb, bool isfirst, bool isheader, bool isfooter, bool isnum, string text)
        /// <summary>
        /// Only the first cell draws a left border; later cells draw right borders, which close off
        /// each neighbour on the left. Header cells also get a top border and centred text. Footer
        /// and body cells right-align numbers, while footer text is centred and body text is
        /// left-aligned.
        /// </summary>
        private void setcell(DevExpress.XtraReports.UI.XRTableCell xlb, 
            bool isfirst,
            bool isheader,
            bool isfooter, 
            bool isnum, 
            string text) 
        {
            if(isheader) {
                if(isfirst) {
                    xlb.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                }
                else {
                    xlb.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                }
                xlb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xlb.Text = text;
            }
            else {
                if(isfooter) {
                    if(isfirst) {
                        xlb.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
                    }
                    else {
                        xlb.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom; ;
                    }
                    if(isnum) {
                        xlb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    }
                    else {
                        xlb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    }
                    xlb.Text = text ;
                }
                else {
                    if(isfirst) {
                        xlb.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                    }
                    else {
                        xlb.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                    }
                    if(isnum) {
                        xlb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    }
                    else {
                        xlb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    }
                    xlb.Text = text;
                }
                
            }

        }
        #endregion

        /// <summary>
        /// 找到列表宽度
        /// </summary>
        private int GetColWidth(string colname,int defaultwidth) {
            // Example: if dtSet has a row with ColName '款名' and ColWidth 150, GetColWidth("款名",
            // 120) returns 150. When there is no match, an empty table or a null table, the
            // default comes back; only the first match is used.
            if(dtSet != null) {
                if(dtSet.Rows.Count > 0) { 
                    DataRow[] drset = dtSet.Select("ColName = '" + colname + "'");
                    if(drset.Length > 0) {
                        defaultwidth = Convert.ToInt32(drset[0]["ColWidth"]);
                    }
                }
            }
            return defaultwidth;
        }
        #region　传递参数至报表
        /// <summary>
        /// Clear empties every table in the data set before the new rows are merged into
        /// "Detail_H". Resetting flag lets the next page header rebuild its columns from the new
        /// header row. If the data source is not a DataSet, nothing changes.
        /// </summary>
        public void PassParameters(DataTable dt) {
            DataSet ds = this.DataSource as DataSet;
            if(ds != null) {
                ds.Clear();
                ds.Tables["Detail_H"].Merge(dt);
                flag = false;
            }
        }
        #endregion

        private void PageHeader_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            // The header table is built only on the first page header after PassParameters. Later
            // pages reuse the controls left in the band, because nothing clears them in between.
            // drs[0] requires at least one row with IsHeader true.
            if(!flag) {
                flag = true;
                DataSet ds  = this.DataSource as DataSet;
                DataRow[] drs = ds.Tables["Detail_H"].Select("IsHeader = true");
                CreateTableRow(null,PageHeader, drs[0]);
            }
        }

        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            object obj = this.GetCurrentRow();
            DataRow dr = ((DataRowView)obj).Row;
            // Header rows are cancelled here so they appear only through the page header, not as
            // detail lines.
            if(Convert.ToBoolean(dr["IsHeader"])) {
                e.Cancel = true;
                return;
            }
            else {
                // Every other row, footer rows included, rebuilds the detail band's table; setcell
                // applies the footer styling from the row's IsFooter value.
                CreateTableRow(Detail, null, ((DataRowView)obj).Row);
            }
        }

        protected override void Dispose(bool disposing) {
            // Disposes the designer container only when called from Dispose, not from a finalizer,
            // then lets the base report release its own resources.
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 设计器生成的代码
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.ds = new D40140_H();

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
            // R40140_H_Detail
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,this.PageHeader});
            this.DataMember = "Detail_H";
            this.DataSource = this.ds;
            this.PageColor = System.Drawing.Color.White;
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
