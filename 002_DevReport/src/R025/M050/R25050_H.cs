/*
 * Prints one sheet with its item lines pivoted, so that each goods-and-colour line spreads its
 * quantities across size columns. The sheetID constructor loads the sheet through remote data
 * access into the typed dataset ds. InitData then reshapes the flat Detail rows into Detail_H: for
 * each GroupClass it writes one caption row of size names, one row per GroupClassSizeCode with
 * quantities summed into Quantity1..N, and one totals row. InitHeader afterwards fills the header
 * and footer cells that the designer bindings do not cover. The report runs over the Group table,
 * and for each Group row Detail_BeforePrint rebuilds the Detail band with three labels and a
 * subreport fed that group's Detail_H rows. Column widths may come from PrintHorizontal.xml
 * through ReadPrintHorizontal and GetColWidth, which the CreateRow and CreateTableRow layout
 * builders also use.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using RemotingUtility;
using DevExpress.XtraReports.Design;
using System.Drawing.Printing;
using DevExpress.XtraReports.Native.Printing;
using DevExpress.Utils.Drawing;
using ClientUtility;
using ClientSys;
using DevReport.R025.M045;


namespace DevReport.R025.M050
{
    public class R25050_H : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// The band's controls are not fixed. Detail_BeforePrint, CreateRow and CreateTableRow each
        /// clear this band and add new controls for the row being printed.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell1;
        private XRPageInfo xrPageInfo1;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell7;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell9;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableRow xrTableRow18;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell30;
        /// <summary>
        /// Holds the construction time written by InitHeader, not the time the page is actually
        /// printed.
        /// </summary>
        private XRTableCell cellPrintDate;
        private XRTableRow xrTableRow20;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell35;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell42;
        private XRTableCell xrTableCell43;
        private GroupHeaderBand GroupHeader3;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private ReportFooterBand ReportFooter;
        private XRTable xrTable7;
        private XRTableRow xrTableRow27;
        private XRTableCell xrTableCell70;
        private XRTableCell xrTableCell71;
        private XRTableRow xrTableRow28;
        private XRTableCell xrTableCell72;
        private XRTableCell cellQuantitySum;
        private XRTableCell xrTableCell83;
        private XRTableCell cellPrice_8;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell48;
        private XRTableCell cellUser;
        private XRTableCell xrTableCell49;
        private XRTableCell cellAuditorName;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell19;
        private XRTableCell cellStateName;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell53;
        private XRTableCell xrTableCell52;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell14;
        private XRTableCell cellRefSheetType;
        private XRTableCell xrTableCell16;
        private XRTableCell cellRefSheetCode;
        /// <summary>
        /// Shared by the designer bindings, InitData, InitHeader and Detail_BeforePrint. Its
        /// DefaultView row filters persist between these calls, so each reader sets the filter it
        /// needs before reading.
        /// </summary>
        D25050_H ds;
        /// <summary>
        /// Stays null in the parameterless constructor, so only instances built with a sheet ID can
        /// load data.
        /// </summary>
        RemotingUtility.IRDataAccess da = null;
        string sheetID = "-1";
        /// <summary>
        /// Stays null until ReadPrintHorizontal runs. While it is null, GetColWidth returns every
        /// caller's default width.
        /// </summary>
        DataTable dtSet = null;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds only the designer layout: no data is loaded and da stays null, so InitData and
        /// InitHeader must not be called on such an instance.
        /// </summary>
        public R25050_H()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the full set-up in order: layout, data access, sheet ID, paper size, then the data
        /// load and header fill.
        /// </summary>
        public R25050_H(string sheetID)
        {
            InitializeComponent();
            da = User.RemotingFactory.CreatePDataAccess();
            this.sheetID = sheetID;
            // InitializeComponent has just set PaperKind to A4, so this line replaces it for every
            // sheet-based instance.
            this.PaperKind = System.Drawing.Printing.PaperKind.Standard10x11;

            // InitData must run before InitHeader, because InitHeader reads the first Detail and
            // Sheet rows that only the merge inside InitData provides.
            InitData();
            //设置未 Grid 绑定的信息
            InitHeader();
        }

        /// <summary>
        /// Fills the page-header and footer cells from the loaded sheet and the session. It rebinds
        /// the two total cells with the configured sum formats.
        /// </summary>
        public void InitHeader()
        {
            // Reads Rows, not DefaultView, so the GroupClass row filter that InitData leaves on
            // Detail's view does not affect which row is first. A sheet with no detail rows makes
            // this index throw.
            System.Data.DataRow dr = ds.Tables["Detail"].Rows[0];
            cellRefSheetCode.Text = dr["RefSheetCode"].ToString();
            // Only RefSheetTypeID "25040" gets a type caption. A value of -1, or any other value,
            // leaves cellRefSheetType empty.
            if (dr["RefSheetTypeID"].ToString() != "-1")
            {
                if (dr["RefSheetTypeID"].ToString() == "25040")
                {
                    cellRefSheetType.Text = "调拨发出单";
                }
            }

            // The full composite format strings are kept here, unlike in InitData, because
            // XRBinding expects the same placeholder form as the designer's "{0:yyyy-MM-dd}".
            string sist = ClientUtility.SysOptionManage.GetSumFormat("1001");
            string sif = ClientUtility.SysOptionManage.GetSumFormat("1003");

            // Option 1001 formats the total quantity and option 1003 formats the total amount,
            // matching the options InitData uses for Quantity and Amount cells.
            cellQuantitySum.DataBindings.AddRange(
                new XRBinding[] { new XRBinding("Text", ds, "Sheet.Quantity", sist) });
            cellPrice_8.DataBindings.AddRange(
                new XRBinding[] { new XRBinding("Text", ds, "Sheet.Amount", sif) });

            cellPrintDate.Text = System.DateTime.Now.ToString();
            // The status comes from the first Sheet row, so an empty Sheet table throws here.
            cellStateName.Text = DevPrint.GetStatusName(ds.Tables["Sheet"].Rows[0]["StatusID"].ToString());
            cellUser.Text = User.UserName;

        }

        /// <summary>
        /// Builds Detail_H, the pivoted table that the detail subreport prints. Any exception is
        /// reported in a message box rather than rethrown, so the constructor still goes on to
        /// InitHeader with whatever was built.
        /// </summary>
        public void InitData()
        {

            try
            {
                #region 合并数据集
                // Substring(3, Length - 4) drops the first three characters and the last one. For
                // example, "{0:N2}" (length 6) becomes Substring(3, 2) = "N2", a form
                // decimal.ToString accepts. A string shorter than four characters throws and ends
                // the build through the catch.
                string str1 = ClientUtility.SysOptionManage.GetSumFormat("1001");
                str1 = str1.Substring(3, str1.Length - 4);
                // Option 1002 is used only for Price cells, 1001 for quantities and 1003 for
                // amounts.
                string str1g = ClientUtility.SysOptionManage.GetSumFormat("1002");
                str1g = str1g.Substring(3, str1g.Length - 4);
                string str2 = ClientUtility.SysOptionManage.GetSumFormat("1003");
                str2 = str2.Substring(3, str2.Length - 4);

                
                // HostParas and LocalParas are parallel lists: the parameter name and its value
                // sit at the same index.
                ArrayList HostParas = new ArrayList();
                HostParas.Add("@SheetID");

                ArrayList LocalParas = new ArrayList();
                LocalParas.Add(sheetID);
                
                // Merging into the typed ds keeps its predefined tables, such as Group, BBType and
                // Detail_H, alongside the loaded rows.
                ds.Merge(da.LoadDS(User.HostName, "Rpt_Horizontal_25050", HostParas, LocalParas));

                DataTable dt1 = ds.Tables["BBType"];
                // ToTable(true, …) keeps one row per distinct BBTypeID, BBTypeName and BBTypeCode
                // combination.
                dt1.Merge(ds.Tables["Detail"].DefaultView.ToTable(true, new string[] { "BBTypeID", "BBTypeName", "BBTypeCode" }));
                // One row per distinct combination of these columns. Because GroupClass is
                // included, each combination later becomes one Group row and one block of Detail_H
                // rows.
                DataTable dt2 = ds.Tables["Detail"].DefaultView.ToTable(true, new string[] { "BBTypeID", "BBTypeName", "BBTypeCode", "BSTypeID", "BSTypeCode", "BSTypeName", "BrandID", "BrandCode", "BrandName", "SizeGroupID", "SizeGroupCode", "SizeGroupName", "GroupClass" });

                // The report's DataMember is Group, so each row merged here prints one Detail
                // band.
                ds.Tables["Group"].Merge(dt2);

                // Keeps counting across all groups, so caption, data and totals rows get
                // consecutive DetailID values in the order they are built.
                int Index0 = 0;
                for (int i = 0; i < dt2.Rows.Count; i++)
                {
                    string groupclass = dt2.Rows[i]["GroupClass"].ToString();
                    // This filter stays on Detail's DefaultView, so every ToTable on that view in
                    // this pass, including dtmx below, sees only this GroupClass.
                    ds.Tables["Detail"].DefaultView.RowFilter = "GroupClass = '" + groupclass + "'";
                    // Distinct on SizeName and ShowOrder together, giving one candidate column per
                    // size of this group.
                    DataTable dtsize = ds.Tables["Detail"].DefaultView.ToTable(true, new string[] { "SizeName", "ShowOrder" });
                    dtsize.DefaultView.Sort = " ShowOrder asc ";
                    // Materialized in size order (as R25040_H does): the loops below index
                    // dtsize.Rows, which otherwise keep the order the sizes first appear in Detail.
                    dtsize = dtsize.DefaultView.ToTable();

                    // Stored as ColNum on every row of the block. The layout builders read exactly
                    // that many QuantityN columns, so Detail_H must define at least colnum of them
                    // or the assignment below throws.
                    int colnum = dtsize.Rows.Count;

                    // The caption row has SheetID -1, IsHeader true and an empty
                    // GroupClassSizeCode, and its data columns hold column captions instead of
                    // values.
                    System.Data.DataRow rh = ds.Tables["Detail_H"].NewRow();
                    rh["DetailID"] = Index0++;
                    rh["SheetID"] = -1;
                    rh["GoodsCode"] = "款号";
                    rh["GoodsName"] = "款名";
                    rh["Unit"] = "单位";
                    rh["Color"] = "颜色";
                    rh["IsHeader"] = true;
                    rh["IsFooter"] = false;
                    rh["GroupClass"] = dt2.Rows[i]["GroupClass"];
                    rh["GroupClassSizeCode"] = "";
                    rh["BBTypeID"] = dt2.Rows[i]["BBTypeID"];
                    rh["BBTypeName"] = dt2.Rows[i]["BBTypeName"];
                    rh["BBTypeCode"] = dt2.Rows[i]["BBTypeCode"];
                    rh["BSTypeID"] = dt2.Rows[i]["BSTypeID"];
                    rh["BSTypeCode"] = dt2.Rows[i]["BSTypeCode"];
                    rh["BSTypeName"] = dt2.Rows[i]["BSTypeName"];
                    rh["BrandID"] = dt2.Rows[i]["BrandID"];
                    rh["BrandCode"] = dt2.Rows[i]["BrandCode"];
                    rh["BrandName"] = dt2.Rows[i]["BrandName"];
                    rh["SizeGroupID"] = dt2.Rows[i]["SizeGroupID"];
                    rh["SizeGroupCode"] = dt2.Rows[i]["SizeGroupCode"];
                    rh["SizeGroupName"] = dt2.Rows[i]["SizeGroupName"];
                    rh["Price"] = "零售价";
                    rh["Amount"] = "零售金额";
                    rh["Quantity"] = "合计";

                    // Writes the size names in ShowOrder order. For sizes S (1), M (2) and L (3),
                    // Quantity1 = "S", Quantity2 = "M" and Quantity3 = "L", so each data row's
                    // quantity for M lands in Quantity2.
                    for (int m = 0; m < dtsize.Rows.Count; m++)
                    {
                        string nameindex = "Quantity" + (m + 1).ToString();

                        rh[nameindex] = dtsize.Rows[m]["SizeName"];
                    }
                    rh["ColNum"] = colnum;
                    ds.Tables["Detail_H"].Rows.Add(rh);

                    // Snapshot of this group's Detail rows, used for both the pivot and the
                    // totals.
                    DataTable dtmx = ds.Tables["Detail"].DefaultView.ToTable();
                    for (int a = 0; a < dtmx.Rows.Count; a++)
                    {
                        // Searches the whole Detail_H table, not only this group's block. Caption
                        // and totals rows carry an empty code, so they match only a detail row
                        // with an empty GroupClassSizeCode.
                        System.Data.DataRow[] drsrc = ds.Tables["Detail_H"].Select(" GroupClassSizeCode = '" + dtmx.Rows[a]["GroupClassSizeCode"].ToString() + "'");
                        // First occurrence of this GroupClassSizeCode: a new data row is added,
                        // with its amounts stored as formatted text.
                        if (drsrc.Length == 0)
                        {
                            System.Data.DataRow dr = ds.Tables["Detail_H"].NewRow();
                            dr["DetailID"] = Index0++;
                            dr["SheetID"] = dtmx.Rows[a]["SheetID"];
                            dr["GoodsCode"] = dtmx.Rows[a]["GoodsCode"];
                            dr["GoodsName"] = dtmx.Rows[a]["GoodsName"];
                            dr["Unit"] = dtmx.Rows[a]["Unit"];
                            dr["Color"] = dtmx.Rows[a]["Color"];
                            dr["IsHeader"] = false;
                            dr["IsFooter"] = false;
                            dr["GroupClass"] = dtmx.Rows[a]["GroupClass"];
                            dr["GroupClassSizeCode"] = dtmx.Rows[a]["GroupClassSizeCode"];
                            dr["BBTypeID"] = dtmx.Rows[a]["BBTypeID"];
                            dr["BBTypeName"] = dtmx.Rows[a]["BBTypeName"];
                            dr["BBTypeCode"] = dtmx.Rows[a]["BBTypeCode"];
                            dr["BSTypeID"] = dtmx.Rows[a]["BSTypeID"];
                            dr["BSTypeCode"] = dtmx.Rows[a]["BSTypeCode"];
                            dr["BSTypeName"] = dtmx.Rows[a]["BSTypeName"];
                            dr["BrandID"] = dtmx.Rows[a]["BrandID"];
                            dr["BrandCode"] = dtmx.Rows[a]["BrandCode"];
                            dr["BrandName"] = dtmx.Rows[a]["BrandName"];
                            dr["SizeGroupID"] = dtmx.Rows[a]["SizeGroupID"];
                            dr["SizeGroupCode"] = dtmx.Rows[a]["SizeGroupCode"];
                            dr["SizeGroupName"] = dtmx.Rows[a]["SizeGroupName"];
                            // Price, Amount and Quantity are stored as formatted strings, ready
                            // for printing. The merge branch parses them back with
                            // Convert.ToDecimal, so the formats must produce text that parses.
                            dr["Price"] = Convert.ToDecimal(dtmx.Rows[a]["Price"]).ToString(str1g);
                            dr["Amount"] = Convert.ToDecimal(dtmx.Rows[a]["Amount"]).ToString(str2);
                            dr["Quantity"] = Convert.ToDecimal(dtmx.Rows[a]["Quantity"]).ToString(str1);

                            for (int m = 0; m < dtsize.Rows.Count; m++)
                            {
                                string nameindex = "Quantity" + (m + 1).ToString();
                                // Only the column whose caption equals this row's SizeName is
                                // filled. The other size columns stay DBNull and print as empty
                                // text.
                                if (dtmx.Rows[a]["SizeName"].ToString() == dtsize.Rows[m]["SizeName"].ToString())
                                {
                                    dr[nameindex] = Convert.ToDecimal(dtmx.Rows[a]["Quantity"]).ToString(str1);
                                }
                            }
                            dr["ColNum"] = colnum;
                            ds.Tables["Detail_H"].Rows.Add(dr);
                        }
                        else
                        {
                            // Later rows with the same code add into the existing row. Price is
                            // not touched, so the first row's price remains.
                            for (int m = 0; m < dtsize.Rows.Count; m++)
                            {
                                string nameindex = "Quantity" + (m + 1).ToString();
                                if (dtmx.Rows[a]["SizeName"].ToString() == dtsize.Rows[m]["SizeName"].ToString())
                                {
                                    // DBNull counts as 0. For example, a row that holds S=2
                                    // (Quantity1 "2", Quantity "2") meeting an M line of 3 gets
                                    // Quantity2 = 0 + 3 = 3 and Quantity = 2 + 3 = 5, and the two
                                    // amounts are added.
                                    drsrc[0][nameindex] = (drsrc[0][nameindex] == DBNull.Value ? 0 : Convert.ToDecimal(drsrc[0][nameindex])) + Convert.ToDecimal(dtmx.Rows[a]["Quantity"]);
                                    drsrc[0]["Quantity"] = Convert.ToDecimal(drsrc[0]["Quantity"]) + Convert.ToDecimal(dtmx.Rows[a]["Quantity"]);
                                    drsrc[0]["Amount"] = Convert.ToDecimal(drsrc[0]["Amount"]) + Convert.ToDecimal(dtmx.Rows[a]["Amount"]);

                                    // Formats the sums back to text so every data cell keeps the
                                    // same string form as a newly created row.
                                    drsrc[0][nameindex] = Convert.ToDecimal(drsrc[0][nameindex]).ToString(str1);
                                    drsrc[0]["Quantity"] = Convert.ToDecimal(drsrc[0]["Quantity"]).ToString(str1);
                                    drsrc[0]["Amount"] = Convert.ToDecimal(drsrc[0]["Amount"]).ToString(str2);
                                }
                            }
                        }

                    }

                    // The totals row has IsFooter true, which setlable and setcell use to draw the
                    // closing bottom border.
                    System.Data.DataRow rf = ds.Tables["Detail_H"].NewRow();
                    rf["DetailID"] = Index0++;
                    rf["SheetID"] = -1;
                    rf["GoodsCode"] = "合计";
                    rf["GoodsName"] = "";
                    rf["Unit"] = "";
                    rf["Color"] = "";
                    rf["IsHeader"] = false;
                    rf["IsFooter"] = true;
                    rf["GroupClass"] = dt2.Rows[i]["GroupClass"];
                    rf["GroupClassSizeCode"] = "";
                    rf["BBTypeID"] = dt2.Rows[i]["BBTypeID"];
                    rf["BBTypeName"] = dt2.Rows[i]["BBTypeName"];
                    rf["BBTypeCode"] = dt2.Rows[i]["BBTypeCode"];
                    rf["BSTypeID"] = dt2.Rows[i]["BSTypeID"];
                    rf["BSTypeCode"] = dt2.Rows[i]["BSTypeCode"];
                    rf["BSTypeName"] = dt2.Rows[i]["BSTypeName"];
                    rf["BrandID"] = dt2.Rows[i]["BrandID"];
                    rf["BrandCode"] = dt2.Rows[i]["BrandCode"];
                    rf["BrandName"] = dt2.Rows[i]["BrandName"];
                    rf["SizeGroupID"] = dt2.Rows[i]["SizeGroupID"];
                    rf["SizeGroupCode"] = dt2.Rows[i]["SizeGroupCode"];
                    rf["SizeGroupName"] = dt2.Rows[i]["SizeGroupName"];

                    // Compute sums the raw numeric Detail values before formatting. The footer's
                    // size columns are left DBNull, so only the overall Quantity and Amount totals
                    // appear.
                    rf["Amount"] = dtmx.Compute("sum(Amount)", "");
                    rf["Quantity"] = dtmx.Compute("sum(Quantity)", "");
                    rf["Amount"] = Convert.ToDecimal(rf["Amount"]).ToString(str2);
                    rf["Quantity"] = Convert.ToDecimal(rf["Quantity"]).ToString(str1);
                    rf["ColNum"] = colnum;
                    ds.Tables["Detail_H"].Rows.Add(rf);
                }
                #endregion
            }

            catch (Exception ex)
            {
                // Only the message text is shown. Detail_H keeps every row added before the
                // failure.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Loads the per-column width settings for this report into dtSet. ReadXml has no handler
        /// here, so a missing or malformed PrintHorizontal.xml throws to the caller.
        /// </summary>
        public void ReadPrintHorizontal()
        {
            string path = System.Windows.Forms.Application.StartupPath + @"\PrintHorizontal.xml";
            // This local DataSet named ds hides the report's ds field inside this method.
            DataSet ds = new DataSet();
            ds.ReadXml(path);

            // Keeps only rows whose ReportName is '25050'. GetColWidth then reads ColName and
            // ColWidth from them.
            ds.Tables[0].DefaultView.RowFilter = "ReportName = '25050'";

            dtSet = ds.Tables[0].DefaultView.ToTable();
        }
        /// <summary>
        /// Runs once for each Group row the report prints. It replaces the band's contents with
        /// captions and a subreport for that row's GroupClass.
        /// </summary>
        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The same band object serves every Group row, so the controls added for the previous
            // row are removed first.
            Detail.Controls.Clear();
            // The report's current row is a DataRowView over the Group table, which carries the
            // GroupClass and caption fields read below.
            object sender2 = this.GetCurrentRow();
            System.Data.DataRow dr = ((DataRowView)sender2).Row;

            // Sets the shared Detail_H view filter. The subreport receives a ToTable copy at the
            // end, so the filter set for the next group does not alter rows already handed over.
            ds.Tables["Detail_H"].DefaultView.RowFilter = "GroupClass = '" + dr["GroupClass"].ToString() + "'";

            XRLabel lbSizeGroup = new XRLabel();
            XRLabel lbBsType = new XRLabel();
            XRLabel lBrand = new XRLabel();
            #region
            // The three 242-wide labels sit at x = 0, 266 and 532, each 24 units after the
            // previous one ends, at y = 8. The subreport starts below them at y = 40.
            lBrand.Location = new Point(0, 8);
            lBrand.Name = "lBrand";
            lBrand.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lBrand.Size = new System.Drawing.Size(242, 25);
            lBrand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            lBrand.Borders = DevExpress.XtraPrinting.BorderSide.None;

            lbBsType.Location = new Point(266, 8);
            lbBsType.Name = "lbBsType";
            lbBsType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbBsType.Size = new System.Drawing.Size(242, 25);
            lbBsType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            lbBsType.Borders = DevExpress.XtraPrinting.BorderSide.None;

            lbSizeGroup.Location = new Point(532, 8);
            lbSizeGroup.Name = "lbSizeGroup";
            lbSizeGroup.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbSizeGroup.Size = new System.Drawing.Size(242, 25);
            lbSizeGroup.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            lbSizeGroup.Borders = DevExpress.XtraPrinting.BorderSide.None;

            lBrand.Text = "品牌：" + dr["BrandName"].ToString();
            lbBsType.Text = "小类：" + dr["BSTypeName"].ToString();
            lbSizeGroup.Text = "尺码组：" + dr["SizeGroupName"].ToString();


            Subreport report = new Subreport();

            report.Location = new Point(0, 40);

            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            report,
            lbSizeGroup,
            lbBsType,
            lBrand
            });

            // A new detail report instance is built for every Group row, so no row data is carried
            // between groups.
            R25050_H_Detail subReport = new R25050_H_Detail();
            report.ReportSource = subReport;

            // Passes only the rows of this GroupClass: its caption row, data rows and totals row
            // in DetailID order.
            subReport.PassParameters(ds.Tables["Detail_H"].DefaultView.ToTable());
            // When subReport.HasData is false the band is cancelled, and that group prints
            // nothing.
            e.Cancel = subReport.HasData == false;
            #endregion
        }
        /// <summary>
        /// Lays out one Detail_H row as labels placed left to right on the Detail band. The column
        /// order is GoodsCode, GoodsName, Color, total Quantity, Quantity1..ColNum, Price, Amount;
        /// Unit is not shown.
        /// </summary>
        private void CreateRow(DataRow dr)
        {
            Detail.Controls.Clear();

            // These flags choose borders and alignment in setlable. IsHeader is checked first, so
            // a row marked both header and footer is drawn as a header.
            bool isheader = Convert.ToBoolean(dr["IsHeader"]);
            bool isfooter = Convert.ToBoolean(dr["IsFooter"]);

            // ColNum is the size count InitData stored for this row's group, which sets how many
            // QuantityN columns are read.
            int colnums = Convert.ToInt32(dr["ColNum"]);

            int start = 0;
            int width = 0;

            #region 
            // With default widths, the fixed columns before the sizes take 120 + 120 + 60 + 70 =
            // 370. With 5 sizes at 45 each, Price starts at 595 and Amount at 665, and the row
            // ends at 735.
            width = GetColWidth("款号", 120);
            XRLabel xlb_GoodsCode = new XRLabel();
            xlb_GoodsCode.Location = new System.Drawing.Point(start, 0);
            xlb_GoodsCode.Name = "xlb_GoodsCode";
            xlb_GoodsCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlb_GoodsCode.Size = new System.Drawing.Size(width, 25);
            // Only this first column passes isfirst = true, so it alone draws the left edge of the
            // row.
            setlable(xlb_GoodsCode, true, isheader, isfooter, false, dr["GoodsCode"].ToString());
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xlb_GoodsCode });
            // start is the running x offset: each column is placed where the previous one ends.
            start = start + width;

            width = GetColWidth("款名", 120);
            XRLabel xlb_GoodsName = new XRLabel();
            xlb_GoodsName.Location = new System.Drawing.Point(start, 0);
            xlb_GoodsName.Name = "xlb_GoodsName";
            xlb_GoodsName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            // Turning off border inheritance keeps the sides setlable assigns instead of the
            // band's four-sided border.
            xlb_GoodsName.ParentStyleUsing.UseBorders = false;
            xlb_GoodsName.Size = new System.Drawing.Size(width, 25);
            setlable(xlb_GoodsName, false, isheader, isfooter, false, dr["GoodsName"].ToString());
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xlb_GoodsName });
            start = start + width;

            width = GetColWidth("颜色", 60);
            XRLabel xlb_Color = new XRLabel();
            xlb_Color.Location = new System.Drawing.Point(start, 0);
            xlb_Color.Name = "xlb_Color";
            xlb_Color.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlb_Color.ParentStyleUsing.UseBorders = false;
            xlb_Color.Size = new System.Drawing.Size(width, 25);
            setlable(xlb_Color, false, isheader, isfooter, false, dr["Color"].ToString());
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xlb_Color });
            start = start + width;

            width = GetColWidth("合计", 70);
            XRLabel xlb_Quantity = new XRLabel();
            xlb_Quantity.Location = new System.Drawing.Point(start, 0);
            xlb_Quantity.Name = "xlb_Quantity";
            xlb_Quantity.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlb_Quantity.ParentStyleUsing.UseBorders = false;
            xlb_Quantity.Size = new System.Drawing.Size(width, 25);
            setlable(xlb_Quantity, false, isheader, isfooter, true, dr["Quantity"].ToString());
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xlb_Quantity });
            start = start + width;

            // All size columns share one width, looked up under the caption "尺码".
            width = GetColWidth("尺码", 45);

            // i runs from 1 to ColNum to match Quantity1..N from InitData. On a caption row these
            // hold size names; on the totals row they are DBNull and print empty.
            for (int i = 1; i <= colnums; i++)
            {
                XRLabel xlb_Quantityi = new XRLabel();
                xlb_Quantityi.Location = new System.Drawing.Point(start, 0);
                xlb_Quantityi.Name = "xlb_Quantity" + i.ToString();
                xlb_Quantityi.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
                xlb_Quantityi.ParentStyleUsing.UseBorders = false;
                xlb_Quantityi.Size = new System.Drawing.Size(width, 25);
                setlable(xlb_Quantityi, false, isheader, isfooter, true, dr["Quantity" + i.ToString()].ToString());
                this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xlb_Quantityi });
                start = start + width;
            }

            width = GetColWidth("单价", 70);
            XRLabel xlb_Price = new XRLabel();
            xlb_Price.Location = new System.Drawing.Point(start, 0);
            xlb_Price.Name = "xlb_Price";
            xlb_Price.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlb_Price.ParentStyleUsing.UseBorders = false;
            xlb_Price.Size = new System.Drawing.Size(width, 25);
            setlable(xlb_Price, false, isheader, isfooter, true, dr["Price"].ToString());
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xlb_Price });
            start = start + width;

            // The last column, so start is not advanced afterwards.
            width = GetColWidth("金额", 70);
            XRLabel xlb_Amount = new XRLabel();
            xlb_Amount.Location = new System.Drawing.Point(start, 0);
            xlb_Amount.Name = "xlb_Amount";
            xlb_Amount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlb_Amount.ParentStyleUsing.UseBorders = false;
            xlb_Amount.Size = new System.Drawing.Size(width, 25);
            setlable(xlb_Amount, false, isheader, isfooter, true, dr["Amount"].ToString());
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xlb_Amount });

            #endregion
        }

        /// <summary>
        /// Sets one label's borders, alignment and text. Every row draws its top and right sides,
        /// and the first column adds the left side, so stacked rows form a grid. Only totals rows
        /// draw a bottom side, which closes each block.
        /// </summary>
        private void setlable(XRLabel xlb, bool isfirst, bool isheader, bool isfooter, bool isnum, string text)
        {
            // Caption rows are centred whatever the content, including numeric columns.
            if (isheader)
            {
                if (isfirst)
                {
                    xlb.Borders = DevExpress.XtraPrinting.BorderSide.Left
                        | DevExpress.XtraPrinting.BorderSide.Right
                        | DevExpress.XtraPrinting.BorderSide.Top;
                }
                else
                {
                    xlb.Borders = DevExpress.XtraPrinting.BorderSide.Right
                        | DevExpress.XtraPrinting.BorderSide.Top;
                }
                xlb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xlb.Text = text;
            }
            else
            {
                // Totals rows get the bottom border as well. Numbers are right-aligned and text
                // such as the "合计" caption is centred.
                if (isfooter)
                {
                    if (isfirst)
                    {
                        xlb.Borders = DevExpress.XtraPrinting.BorderSide.Left
                            | DevExpress.XtraPrinting.BorderSide.Right
                            | DevExpress.XtraPrinting.BorderSide.Bottom
                            | DevExpress.XtraPrinting.BorderSide.Top;
                    }
                    else
                    {
                        xlb.Borders = DevExpress.XtraPrinting.BorderSide.Right
                            | DevExpress.XtraPrinting.BorderSide.Bottom
                            | DevExpress.XtraPrinting.BorderSide.Top;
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
                    // Ordinary data rows right-align numbers and left-align text, with no bottom
                    // border; the next row's top side closes them.
                    if (isfirst)
                    {
                        xlb.Borders = DevExpress.XtraPrinting.BorderSide.Left
                            | DevExpress.XtraPrinting.BorderSide.Right
                            | DevExpress.XtraPrinting.BorderSide.Top;
                    }
                    else
                    {
                        xlb.Borders = DevExpress.XtraPrinting.BorderSide.Right
                            | DevExpress.XtraPrinting.BorderSide.Top;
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
        /// Builds the same columns as CreateRow, but as cells of a single-row XRTable, which is
        /// then the band's only control.
        /// </summary>
        private void CreateTableRow(DataRow dr)
        {
            Detail.Controls.Clear();

            bool isheader = Convert.ToBoolean(dr["IsHeader"]);
            bool isfooter = Convert.ToBoolean(dr["IsFooter"]);

            int colnums = Convert.ToInt32(dr["ColNum"]);

            int start = 0;
            int width = 0;


            ArrayList arroflb = new ArrayList();
            // There are six fixed cells (GoodsCode, GoodsName, Color, Quantity, Price, Amount)
            // plus one per size, so the array is filled exactly. For example, ColNum 5 gives 11
            // cells.
            XRTableCell[] cells = new XRTableCell[colnums + 6];
            int colindex = 0;

            #region 
            width = GetColWidth("款号", 120);
            XRTableCell xlb_GoodsCode = new XRTableCell();
            xlb_GoodsCode.Location = new System.Drawing.Point(start, 0);
            xlb_GoodsCode.Name = "xlb_GoodsCode";
            xlb_GoodsCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlb_GoodsCode.Size = new System.Drawing.Size(width, 25);
            setcell(xlb_GoodsCode, true, isheader, isfooter, false, dr["GoodsCode"].ToString());

            // colindex advances after each assignment, so the array order is the left-to-right
            // column order.
            cells[colindex++] = xlb_GoodsCode;

            start = start + width;

            width = GetColWidth("款名", 120);
            XRTableCell xlb_GoodsName = new XRTableCell();
            xlb_GoodsName.Location = new System.Drawing.Point(start, 0);
            xlb_GoodsName.Name = "xlb_GoodsName";
            xlb_GoodsName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlb_GoodsName.ParentStyleUsing.UseBorders = false;
            xlb_GoodsName.Size = new System.Drawing.Size(width, 25);
            setcell(xlb_GoodsName, false, isheader, isfooter, false, dr["GoodsName"].ToString());
            cells[colindex++] = xlb_GoodsName;
            start = start + width;

            width = GetColWidth("颜色", 60);
            XRTableCell xlb_Color = new XRTableCell();
            xlb_Color.Location = new System.Drawing.Point(start, 0);
            xlb_Color.Name = "xlb_Color";
            xlb_Color.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlb_Color.ParentStyleUsing.UseBorders = false;
            xlb_Color.Size = new System.Drawing.Size(width, 25);
            setcell(xlb_Color, false, isheader, isfooter, false, dr["Color"].ToString());
            cells[colindex++] = xlb_Color;
            start = start + width;

            width = GetColWidth("合计", 70);
            XRTableCell xlb_Quantity = new XRTableCell();
            xlb_Quantity.Location = new System.Drawing.Point(start, 0);
            xlb_Quantity.Name = "xlb_Quantity";
            xlb_Quantity.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlb_Quantity.ParentStyleUsing.UseBorders = false;
            xlb_Quantity.Size = new System.Drawing.Size(width, 25);
            setcell(xlb_Quantity, false, isheader, isfooter, true, dr["Quantity"].ToString());
            cells[colindex++] = xlb_Quantity;
            start = start + width;

            width = GetColWidth("尺码", 45);

            // Reads Quantity1..ColNum exactly as CreateRow does, one cell per size.
            for (int i = 1; i <= colnums; i++)
            {
                XRTableCell xlb_Quantityi = new XRTableCell();
                xlb_Quantityi.Location = new System.Drawing.Point(start, 0);
                xlb_Quantityi.Name = "xlb_Quantity" + i.ToString();
                xlb_Quantityi.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
                xlb_Quantityi.ParentStyleUsing.UseBorders = false;
                xlb_Quantityi.Size = new System.Drawing.Size(width, 25);
                setcell(xlb_Quantityi, false, isheader, isfooter, true, dr["Quantity" + i.ToString()].ToString());
                cells[colindex++] = xlb_Quantityi;
                start = start + width;
            }

            width = GetColWidth("单价", 70);
            XRTableCell xlb_Price = new XRTableCell();
            xlb_Price.Location = new System.Drawing.Point(start, 0);
            xlb_Price.Name = "xlb_Price";
            xlb_Price.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlb_Price.ParentStyleUsing.UseBorders = false;
            xlb_Price.Size = new System.Drawing.Size(width, 25);
            setcell(xlb_Price, false, isheader, isfooter, true, dr["Price"].ToString());
            cells[colindex++] = xlb_Price;
            start = start + width;

            width = GetColWidth("金额", 70);
            XRTableCell xlb_Amount = new XRTableCell();
            xlb_Amount.Location = new System.Drawing.Point(start, 0);
            xlb_Amount.Name = "xlb_Amount";
            xlb_Amount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlb_Amount.ParentStyleUsing.UseBorders = false;
            xlb_Amount.Size = new System.Drawing.Size(width, 25);
            setcell(xlb_Amount, false, isheader, isfooter, true, dr["Amount"].ToString());
            cells[colindex++] = xlb_Amount;
            start = start + width;
            #endregion
            // The table is sized from the final start value, so its width equals the sum of all
            // column widths, 735 in the five-size example.
            XRTable table = new XRTable();
            table.Font = new System.Drawing.Font("Times New Roman", 10F);
            table.Location = new System.Drawing.Point(0, 0);
            table.Name = "table";
            table.ParentStyleUsing.UseBackColor = false;
            table.ParentStyleUsing.UseFont = false;
            table.Size = new System.Drawing.Size(start, 25);
            XRTableRow rowf = new XRTableRow();
            rowf.Name = "tablerow";
            rowf.Size = new System.Drawing.Size(start, 25);
            // Cells are added in array order, which sets their left-to-right order in the row.
            rowf.Controls.AddRange(cells);
            table.Controls.Add(rowf);

            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { table });

        }

        /// <summary>
        /// Applies the same border and alignment rules as setlable to a table cell: top and right
        /// for every row, left for the first column, bottom only on totals rows.
        /// </summary>
        private void setcell(XRTableCell xlb, bool isfirst, bool isheader, bool isfooter, bool isnum, string text)
        {
            if (isheader)
            {
                if (isfirst)
                {
                    xlb.Borders = DevExpress.XtraPrinting.BorderSide.Left
                        | DevExpress.XtraPrinting.BorderSide.Right
                        | DevExpress.XtraPrinting.BorderSide.Top;
                }
                else
                {
                    xlb.Borders = DevExpress.XtraPrinting.BorderSide.Right
                        | DevExpress.XtraPrinting.BorderSide.Top;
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
                        xlb.Borders = DevExpress.XtraPrinting.BorderSide.Left
                            | DevExpress.XtraPrinting.BorderSide.Right
                            | DevExpress.XtraPrinting.BorderSide.Bottom
                            | DevExpress.XtraPrinting.BorderSide.Top;
                    }
                    else
                    {
                        xlb.Borders = DevExpress.XtraPrinting.BorderSide.Right
                            | DevExpress.XtraPrinting.BorderSide.Bottom
                            | DevExpress.XtraPrinting.BorderSide.Top;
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
                        xlb.Borders = DevExpress.XtraPrinting.BorderSide.Left
                            | DevExpress.XtraPrinting.BorderSide.Right
                            | DevExpress.XtraPrinting.BorderSide.Top;
                    }
                    else
                    {
                        xlb.Borders = DevExpress.XtraPrinting.BorderSide.Right
                            | DevExpress.XtraPrinting.BorderSide.Top;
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
        /// Returns the width configured for a column caption, or the caller's default when dtSet is
        /// null, empty or has no matching ColName.
        /// </summary>
        private int GetColWidth(string colname, int defaultwidth)
        {
            if (dtSet != null)
            {
                if (dtSet.Rows.Count > 0)
                {
                    // The caption is matched exactly against ColName. If several rows match, only
                    // the first is used.
                    DataRow[] drs = dtSet.Select("ColName = '" + colname + "'");
                    if (drs.Length > 0)
                    {
                        // ColWidth must convert to an int; a value that does not convert throws to
                        // the layout builder.
                        defaultwidth = Convert.ToInt32(drs[0]["ColWidth"]);
                    }
                }
            }
            return defaultwidth;

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer component container, if one was created, before the base
            // report cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer supported code, does not allow code to be modified by editor
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.ds = new DevReport.R025.M050.D25050_H();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow15 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow18 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellPrintDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell53 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell52 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellStateName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRefSheetType = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRefSheetCode = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow20 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell42 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell43 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrTable7 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow27 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell70 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell71 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow28 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell72 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellQuantitySum = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell83 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellPrice_8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell48 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellUser = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell49 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellAuditorName = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Detail.Height = 25;
            this.Detail.Name = "Detail";
            this.Detail.ParentStyleUsing.UseBorders = false;
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // ds
            // 
            this.ds.DataSetName = "D25040_H";
            this.ds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3});
            this.PageHeader.Height = 260;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrTable3
            // 
            this.xrTable3.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.xrTable3.Location = new System.Drawing.Point(0, 0);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.ParentStyleUsing.UseBackColor = false;
            this.xrTable3.ParentStyleUsing.UseFont = false;
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3,
            this.xrTableRow6,
            this.xrTableRow8,
            this.xrTableRow9,
            this.xrTableRow15,
            this.xrTableRow18,
            this.xrTableRow13,
            this.xrTableRow14,
            this.xrTableRow20,
            this.xrTableRow11});
            this.xrTable3.Size = new System.Drawing.Size(650, 237);
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Size = new System.Drawing.Size(650, 24);
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1});
            this.xrTableCell1.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell1.Size = new System.Drawing.Size(650, 24);
            this.xrTableCell1.Text = "xrTableCell1";
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new System.Drawing.Font("Times New Roman", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.xrPageInfo1.Format = "第{0 }页 共{1}页";
            this.xrPageInfo1.Location = new System.Drawing.Point(542, 0);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.ParentStyleUsing.UseFont = false;
            this.xrPageInfo1.Size = new System.Drawing.Size(98, 17);
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell7});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Size = new System.Drawing.Size(650, 24);
            this.xrTableRow6.StyleName = "SupplierTitle";
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", this.ds, "Suppliers.CompanyName", "")});
            this.xrTableCell7.Font = new System.Drawing.Font("Tahoma", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.xrTableCell7.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell7.ParentStyleUsing.UseBorders = false;
            this.xrTableCell7.ParentStyleUsing.UseFont = false;
            this.xrTableCell7.Size = new System.Drawing.Size(650, 24);
            this.xrTableCell7.Text = "调拨接收单";
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell9});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Size = new System.Drawing.Size(650, 16);
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell9.ParentStyleUsing.UseBorders = false;
            this.xrTableCell9.Size = new System.Drawing.Size(650, 16);
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell10,
            this.xrTableCell11,
            this.xrTableCell12,
            this.xrTableCell13});
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.ParentStyleUsing.UseBorders = false;
            this.xrTableRow9.Size = new System.Drawing.Size(650, 24);
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell10.ParentStyleUsing.UseBorders = false;
            this.xrTableCell10.ParentStyleUsing.UseFont = false;
            this.xrTableCell10.Size = new System.Drawing.Size(108, 24);
            this.xrTableCell10.StyleName = "SupplierInfo";
            this.xrTableCell10.Text = "发出仓库：";
            this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.ds, "Sheet.SendStorageName", "")});
            this.xrTableCell11.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTableCell11.Location = new System.Drawing.Point(108, 0);
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(12, 2, 0, 0, 100F);
            this.xrTableCell11.ParentStyleUsing.UseBorderColor = false;
            this.xrTableCell11.ParentStyleUsing.UseBorders = false;
            this.xrTableCell11.ParentStyleUsing.UseBorderWidth = false;
            this.xrTableCell11.ParentStyleUsing.UseFont = false;
            this.xrTableCell11.Size = new System.Drawing.Size(251, 24);
            this.xrTableCell11.Text = "xrTableCell11";
            this.xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Location = new System.Drawing.Point(359, 0);
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell12.ParentStyleUsing.UseBorders = false;
            this.xrTableCell12.ParentStyleUsing.UseFont = false;
            this.xrTableCell12.ParentStyleUsing.UseForeColor = false;
            this.xrTableCell12.Size = new System.Drawing.Size(108, 24);
            this.xrTableCell12.StyleName = "SupplierInfo";
            this.xrTableCell12.Text = "单据编号：";
            this.xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.ds, "Sheet.SheetCode", "")});
            this.xrTableCell13.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTableCell13.Location = new System.Drawing.Point(467, 0);
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(12, 2, 0, 0, 100F);
            this.xrTableCell13.ParentStyleUsing.UseBorderColor = false;
            this.xrTableCell13.ParentStyleUsing.UseBorders = false;
            this.xrTableCell13.ParentStyleUsing.UseBorderWidth = false;
            this.xrTableCell13.ParentStyleUsing.UseFont = false;
            this.xrTableCell13.Size = new System.Drawing.Size(183, 24);
            this.xrTableCell13.Text = "xrTableCell13";
            this.xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow15
            // 
            this.xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell21,
            this.xrTableCell22,
            this.xrTableCell32,
            this.xrTableCell33});
            this.xrTableRow15.Name = "xrTableRow15";
            this.xrTableRow15.Size = new System.Drawing.Size(650, 24);
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell21.Size = new System.Drawing.Size(108, 24);
            this.xrTableCell21.Text = "接收仓库：";
            this.xrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.ds, "Sheet.ReceiveStorageName", "")});
            this.xrTableCell22.Location = new System.Drawing.Point(108, 0);
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Padding = new DevExpress.XtraPrinting.PaddingInfo(12, 2, 0, 0, 100F);
            this.xrTableCell22.Size = new System.Drawing.Size(251, 24);
            this.xrTableCell22.Text = "xrTableCell22";
            this.xrTableCell22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell32
            // 
            this.xrTableCell32.Location = new System.Drawing.Point(359, 0);
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell32.Size = new System.Drawing.Size(108, 24);
            this.xrTableCell32.Text = "要货日期：";
            this.xrTableCell32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell33
            // 
            this.xrTableCell33.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.ds, "Sheet.SheetDate", "{0:yyyy-MM-dd}")});
            this.xrTableCell33.Location = new System.Drawing.Point(467, 0);
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.Padding = new DevExpress.XtraPrinting.PaddingInfo(12, 2, 0, 0, 100F);
            this.xrTableCell33.Size = new System.Drawing.Size(183, 24);
            this.xrTableCell33.Text = "xrTableCell33";
            this.xrTableCell33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow18
            // 
            this.xrTableRow18.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell27,
            this.xrTableCell28,
            this.xrTableCell30,
            this.cellPrintDate});
            this.xrTableRow18.Name = "xrTableRow18";
            this.xrTableRow18.Size = new System.Drawing.Size(650, 25);
            // 
            // xrTableCell27
            // 
            this.xrTableCell27.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell27.ParentStyleUsing.UseBorders = false;
            this.xrTableCell27.ParentStyleUsing.UseFont = false;
            this.xrTableCell27.Size = new System.Drawing.Size(108, 25);
            this.xrTableCell27.StyleName = "SupplierInfo";
            this.xrTableCell27.Text = "收货地址：";
            this.xrTableCell27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell28
            // 
            this.xrTableCell28.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.ds, "Sheet.Address", "")});
            this.xrTableCell28.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTableCell28.Location = new System.Drawing.Point(108, 0);
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.Padding = new DevExpress.XtraPrinting.PaddingInfo(12, 2, 0, 0, 100F);
            this.xrTableCell28.ParentStyleUsing.UseFont = false;
            this.xrTableCell28.Size = new System.Drawing.Size(251, 25);
            this.xrTableCell28.Text = "xrTableCell28";
            this.xrTableCell28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell30
            // 
            this.xrTableCell30.Location = new System.Drawing.Point(359, 0);
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell30.ParentStyleUsing.UseBorders = false;
            this.xrTableCell30.ParentStyleUsing.UseFont = false;
            this.xrTableCell30.Size = new System.Drawing.Size(108, 25);
            this.xrTableCell30.Text = "打印日期：";
            this.xrTableCell30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // cellPrintDate
            // 
            this.cellPrintDate.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cellPrintDate.Location = new System.Drawing.Point(467, 0);
            this.cellPrintDate.Name = "cellPrintDate";
            this.cellPrintDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(12, 2, 0, 0, 100F);
            this.cellPrintDate.ParentStyleUsing.UseBorderColor = false;
            this.cellPrintDate.ParentStyleUsing.UseBorders = false;
            this.cellPrintDate.ParentStyleUsing.UseBorderWidth = false;
            this.cellPrintDate.ParentStyleUsing.UseFont = false;
            this.cellPrintDate.Size = new System.Drawing.Size(183, 25);
            this.cellPrintDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow13
            // 
            this.xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell53,
            this.xrTableCell52,
            this.xrTableCell19,
            this.cellStateName});
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Size = new System.Drawing.Size(650, 25);
            // 
            // xrTableCell53
            // 
            this.xrTableCell53.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell53.Name = "xrTableCell53";
            this.xrTableCell53.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell53.Size = new System.Drawing.Size(108, 25);
            this.xrTableCell53.Text = "打印次数：";
            this.xrTableCell53.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell52
            // 
            this.xrTableCell52.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.ds, "Sheet.PrintCount", "")});
            this.xrTableCell52.Location = new System.Drawing.Point(108, 0);
            this.xrTableCell52.Name = "xrTableCell52";
            this.xrTableCell52.Padding = new DevExpress.XtraPrinting.PaddingInfo(12, 2, 0, 0, 100F);
            this.xrTableCell52.Size = new System.Drawing.Size(250, 25);
            this.xrTableCell52.Text = "xrTableCell52";
            this.xrTableCell52.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.Location = new System.Drawing.Point(358, 0);
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell19.ParentStyleUsing.UseFont = false;
            this.xrTableCell19.Size = new System.Drawing.Size(109, 25);
            this.xrTableCell19.Text = "单据状态：";
            this.xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // cellStateName
            // 
            this.cellStateName.Location = new System.Drawing.Point(467, 0);
            this.cellStateName.Name = "cellStateName";
            this.cellStateName.Padding = new DevExpress.XtraPrinting.PaddingInfo(12, 2, 0, 0, 100F);
            this.cellStateName.Size = new System.Drawing.Size(183, 25);
            this.cellStateName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow14
            // 
            this.xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell14,
            this.cellRefSheetType,
            this.xrTableCell16,
            this.cellRefSheetCode});
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableRow14.Size = new System.Drawing.Size(650, 25);
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell14.Size = new System.Drawing.Size(117, 25);
            this.xrTableCell14.Text = "原始单据类型：";
            this.xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // cellRefSheetType
            // 
            this.cellRefSheetType.Location = new System.Drawing.Point(117, 0);
            this.cellRefSheetType.Name = "cellRefSheetType";
            this.cellRefSheetType.Padding = new DevExpress.XtraPrinting.PaddingInfo(12, 2, 0, 0, 100F);
            this.cellRefSheetType.Size = new System.Drawing.Size(241, 25);
            this.cellRefSheetType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Location = new System.Drawing.Point(358, 0);
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell16.Size = new System.Drawing.Size(109, 25);
            this.xrTableCell16.Text = "原始编号：";
            this.xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // cellRefSheetCode
            // 
            this.cellRefSheetCode.Location = new System.Drawing.Point(467, 0);
            this.cellRefSheetCode.Name = "cellRefSheetCode";
            this.cellRefSheetCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(12, 2, 0, 0, 100F);
            this.cellRefSheetCode.Size = new System.Drawing.Size(183, 25);
            this.cellRefSheetCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow20
            // 
            this.xrTableRow20.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell34,
            this.xrTableCell35});
            this.xrTableRow20.Name = "xrTableRow20";
            this.xrTableRow20.Size = new System.Drawing.Size(650, 25);
            // 
            // xrTableCell34
            // 
            this.xrTableCell34.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell34.Name = "xrTableCell34";
            this.xrTableCell34.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell34.ParentStyleUsing.UseFont = false;
            this.xrTableCell34.Size = new System.Drawing.Size(108, 25);
            this.xrTableCell34.Text = "备注：";
            this.xrTableCell34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell35
            // 
            this.xrTableCell35.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.ds, "Sheet.Remark", "")});
            this.xrTableCell35.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTableCell35.Location = new System.Drawing.Point(108, 0);
            this.xrTableCell35.Name = "xrTableCell35";
            this.xrTableCell35.Padding = new DevExpress.XtraPrinting.PaddingInfo(12, 2, 0, 0, 100F);
            this.xrTableCell35.ParentStyleUsing.UseFont = false;
            this.xrTableCell35.Size = new System.Drawing.Size(542, 25);
            this.xrTableCell35.Text = "xrTableCell35";
            this.xrTableCell35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell42,
            this.xrTableCell43});
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Size = new System.Drawing.Size(650, 25);
            // 
            // xrTableCell42
            // 
            this.xrTableCell42.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell42.Name = "xrTableCell42";
            this.xrTableCell42.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell42.Size = new System.Drawing.Size(80, 25);
            // 
            // xrTableCell43
            // 
            this.xrTableCell43.Location = new System.Drawing.Point(80, 0);
            this.xrTableCell43.Name = "xrTableCell43";
            this.xrTableCell43.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell43.Size = new System.Drawing.Size(570, 25);
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.GroupHeader3.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("BBTypeID", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader3.Height = 41;
            this.GroupHeader3.Name = "GroupHeader3";
            this.GroupHeader3.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
            // 
            // xrTable1
            // 
            this.xrTable1.Location = new System.Drawing.Point(0, 8);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.Size = new System.Drawing.Size(650, 25);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2,
            this.xrTableCell3});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Size = new System.Drawing.Size(650, 25);
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell2.Size = new System.Drawing.Size(50, 25);
            this.xrTableCell2.Text = "大类：";
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.ds, "Group.BBTypeName", "")});
            this.xrTableCell3.Location = new System.Drawing.Point(50, 0);
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell3.Size = new System.Drawing.Size(600, 25);
            this.xrTableCell3.Text = "xrTableCell3";
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable7});
            this.ReportFooter.Height = 75;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrTable7
            // 
            this.xrTable7.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.xrTable7.Location = new System.Drawing.Point(0, 0);
            this.xrTable7.Name = "xrTable7";
            this.xrTable7.ParentStyleUsing.UseBackColor = false;
            this.xrTable7.ParentStyleUsing.UseFont = false;
            this.xrTable7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow27,
            this.xrTableRow28,
            this.xrTableRow12});
            this.xrTable7.Size = new System.Drawing.Size(650, 75);
            // 
            // xrTableRow27
            // 
            this.xrTableRow27.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell70,
            this.xrTableCell71});
            this.xrTableRow27.Name = "xrTableRow27";
            this.xrTableRow27.Size = new System.Drawing.Size(650, 25);
            // 
            // xrTableCell70
            // 
            this.xrTableCell70.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell70.Name = "xrTableCell70";
            this.xrTableCell70.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell70.Size = new System.Drawing.Size(83, 25);
            // 
            // xrTableCell71
            // 
            this.xrTableCell71.Location = new System.Drawing.Point(83, 0);
            this.xrTableCell71.Name = "xrTableCell71";
            this.xrTableCell71.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell71.Size = new System.Drawing.Size(567, 25);
            // 
            // xrTableRow28
            // 
            this.xrTableRow28.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell72,
            this.cellQuantitySum,
            this.xrTableCell83,
            this.cellPrice_8});
            this.xrTableRow28.Name = "xrTableRow28";
            this.xrTableRow28.Size = new System.Drawing.Size(650, 25);
            // 
            // xrTableCell72
            // 
            this.xrTableCell72.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTableCell72.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell72.Name = "xrTableCell72";
            this.xrTableCell72.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell72.Size = new System.Drawing.Size(83, 25);
            this.xrTableCell72.Text = "数量总计：";
            this.xrTableCell72.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // cellQuantitySum
            // 
            this.cellQuantitySum.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.ds, "Sheet.Quantity", "")});
            this.cellQuantitySum.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cellQuantitySum.Location = new System.Drawing.Point(83, 0);
            this.cellQuantitySum.Name = "cellQuantitySum";
            this.cellQuantitySum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.cellQuantitySum.Size = new System.Drawing.Size(342, 25);
            this.cellQuantitySum.Text = "cellQuantitySum";
            this.cellQuantitySum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell83
            // 
            this.xrTableCell83.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTableCell83.Location = new System.Drawing.Point(425, 0);
            this.xrTableCell83.Name = "xrTableCell83";
            this.xrTableCell83.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell83.Size = new System.Drawing.Size(117, 25);
            this.xrTableCell83.Text = "零售金额总计：";
            this.xrTableCell83.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // cellPrice_8
            // 
            this.cellPrice_8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.ds, "Sheet.Amount", "")});
            this.cellPrice_8.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cellPrice_8.Location = new System.Drawing.Point(542, 0);
            this.cellPrice_8.Name = "cellPrice_8";
            this.cellPrice_8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.cellPrice_8.ParentStyleUsing.UseBorders = false;
            this.cellPrice_8.Size = new System.Drawing.Size(108, 25);
            xrSummary1.FormatString = "{0:f}";
            this.cellPrice_8.Summary = xrSummary1;
            this.cellPrice_8.Text = "cellPrice_8";
            this.cellPrice_8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell48,
            this.cellUser,
            this.xrTableCell49,
            this.cellAuditorName});
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Size = new System.Drawing.Size(650, 25);
            // 
            // xrTableCell48
            // 
            this.xrTableCell48.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTableCell48.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell48.Name = "xrTableCell48";
            this.xrTableCell48.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell48.Size = new System.Drawing.Size(83, 25);
            this.xrTableCell48.Text = "操作员：";
            this.xrTableCell48.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // cellUser
            // 
            this.cellUser.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cellUser.Location = new System.Drawing.Point(83, 0);
            this.cellUser.Name = "cellUser";
            this.cellUser.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.cellUser.Size = new System.Drawing.Size(342, 25);
            this.cellUser.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell49
            // 
            this.xrTableCell49.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTableCell49.Location = new System.Drawing.Point(425, 0);
            this.xrTableCell49.Name = "xrTableCell49";
            this.xrTableCell49.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell49.Size = new System.Drawing.Size(117, 25);
            this.xrTableCell49.Text = "审核人：";
            this.xrTableCell49.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // cellAuditorName
            // 
            this.cellAuditorName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.ds, "Sheet.AuditorName", "")});
            this.cellAuditorName.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cellAuditorName.Location = new System.Drawing.Point(542, 0);
            this.cellAuditorName.Name = "cellAuditorName";
            this.cellAuditorName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.cellAuditorName.Size = new System.Drawing.Size(108, 25);
            this.cellAuditorName.Text = "cellAuditorName";
            this.cellAuditorName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // R25050_H
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.GroupHeader3,
            this.ReportFooter});
            this.DataMember = "Group";
            this.DataSource = this.ds;
            this.Margins = new System.Drawing.Printing.Margins(20, 20, 100, 100);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
