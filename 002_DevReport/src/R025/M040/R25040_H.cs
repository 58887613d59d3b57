/*
 * Prints a transfer-out sheet (调拨发出单) as a DevExpress report whose detail lines are laid out
 * horizontally, with one column per size. The sheet-ID constructor loads the sheet's tables
 * through a remote data-access object. InitData then turns each distinct group of Detail rows into
 * Detail_H rows: a row of size captions, one line per GroupClassSizeCode with its quantities
 * spread over Quantity1..QuantityN, and a total row. InitHeader fills the header and footer cells
 * that are not plain bindings. The report iterates the Group table, and for each group
 * Detail_BeforePrint filters Detail_H to that GroupClass and passes the copy to an R25040_H_Detail
 * subreport. CreateRow, CreateTableRow, setlable, setcell and GetColWidth build a single
 * horizontal row from a Detail_H row, taking widths from dtSet, which ReadPrintHorizontal fills.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using RemotingUtility;
using System.Data;
using System.Windows.Forms;
using ClientUtility;

namespace DevReport.R025.M040
{
	/// <summary>
	/// R25040_H 的总结说明。
	/// </summary>
    public class R25040_H : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Has no designer controls of its own; Detail_BeforePrint replaces its contents for every
        /// Group row.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;

        /// <summary>
        /// Remote data-access object, created only by the sheet-ID constructor; it stays null after
        /// the parameterless one, which never calls InitData.
        /// </summary>
        IRDataAccess da = null;
        string sheetID = "-1";
        /// <summary>
        /// Column-width settings for report 25040, filled by ReadPrintHorizontal; while it is null
        /// or empty, GetColWidth returns each caller's default width.
        /// </summary>
        DataTable dtSet = null;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        /// <summary>
        /// Printing time, set in InitHeader from the local clock when the report is built, not
        /// bound to data.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellPrintDate;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRTable xrTable7;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell70;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell71;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell72;
        /// <summary>
        /// Quantity total bound to Sheet.Quantity; InitHeader adds a second Text binding that
        /// carries the quantity format (key 1001).
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellQuantitySum;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell83;
        /// <summary>
        /// Despite its name it shows the Sheet.Amount total, which InitHeader binds again with the
        /// amount format (key 1003).
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellPrice_8;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell48;
        /// <summary>
        /// Shows the logged-in client user's name rather than a data-set field.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellUser;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell49;
        private DevExpress.XtraReports.UI.XRTableCell cellAuditorName;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        /// <summary>
        /// Status text that DevPrint.GetStatusName resolves from the first Sheet row's StatusID.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellStateName;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell53;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell52;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        /// <summary>
        /// Filled only when the first Detail row's RefSheetTypeID is 25030; otherwise it is left
        /// blank.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellRefSheetType;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell cellRefSheetCode;
        /// <summary>
        /// Typed data set that receives the query results and the generated Group and Detail_H
        /// rows; it is also the report's DataSource, with DataMember Group.
        /// </summary>
        private D25040_H ds;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Designer constructor: it only builds the layout, loads no data and leaves da null.
        /// </summary>
        public R25040_H()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// Builds a report for one sheet that is ready to print. InitData must run before
        /// InitHeader, because InitHeader reads the first Detail and Sheet rows that InitData's
        /// query puts into ds.
        /// </summary>
        public R25040_H(string sheetID)
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            // Obtains the remote data-access object that InitData's LoadDS call uses.
            da=ClientSys.User.RemotingFactory.CreatePDataAccess();
            this.sheetID=sheetID;

            // Replaces the A4 paper kind that InitializeComponent assigns.
            PaperKind=System.Drawing.Printing.PaperKind.Standard10x11;
            
            InitData();
            // Runs outside InitData's try/catch: if the query failed or returned no Detail or
            // Sheet rows, a Rows[0] access in InitHeader throws out of the constructor.
            InitHeader();
        }

        public void InitHeader()
        {
            // Reference sheet information comes from the first Detail row only; the values in the
            // other rows are not read.
            DataRow dr=this.ds.Tables["Detail"].Rows[0];

            this.cellRefSheetCode.Text=dr["RefSheetCode"].ToString();
            string RefSheetTypeID=dr["RefSheetTypeID"].ToString();
           
            // Only type 25030 gets a caption (调拨请求); any other ID, including -1, leaves the cell
            // empty.
            if(RefSheetTypeID!="-1" && RefSheetTypeID=="25030")
            {
                this.cellRefSheetType.Text="调拨请求";
            }

            //小计
            string formatString = ClientUtility.SysOptionManage.GetSumFormat("1001");

            // Key 1003 is the amount format, the same one InitData uses for Amount. Unlike in
            // InitData, the whole composite string is kept here, because a binding takes a format
            // such as the designer's "{0:yyyy-MM-dd}".
            string priceFormatString = ClientUtility.SysOptionManage.GetSumFormat("1003");

            // Adds a formatted Text binding to Sheet.Quantity alongside the unformatted one set in
            // InitializeComponent.
            this.cellQuantitySum.DataBindings.Add(
                new XRBinding("Text",this.ds,"Sheet.Quantity",formatString));

            this.cellPrice_8.DataBindings.Add(
                new XRBinding("Text",this.ds,"Sheet.Amount",priceFormatString));



            // Client-side local time at the moment the report object is built, in the current
            // culture's default format.
            this.cellPrintDate.Text=System.DateTime.Now.ToString();
            // Needs at least one Sheet row; with none, Rows[0] throws.
            this.cellStateName.Text=DevPrint.GetStatusName(ds.Tables["Sheet"].Rows[0]["StatusID"].ToString());
            this.cellUser.Text=ClientSys.User.UserName;


        }

        // 构造表格
        public void InitData()
        {
            // Pivots the sheet's Detail rows into Detail_H, group by group. Any exception is shown
            // in a message box and swallowed, so the constructor goes on to InitHeader with
            // whatever ds holds at that point.
            try
            {
                string QuantityFormat=ClientUtility.SysOptionManage.GetSumFormat("1001");
                // Removes the first three characters and the last one from the composite format,
                // leaving the inner specifier that decimal.ToString needs: "{0:n2}" (length 6)
                // becomes Substring(3, 2) = "n2". A string shorter than four characters throws and
                // lands in the catch.
                QuantityFormat=QuantityFormat.Substring(3,QuantityFormat.Length-4);

                // Key 1002 is the unit-price format; 1001 is quantity and 1003 is amount, and each
                // is stripped the same way.
                string PriceFormat=ClientUtility.SysOptionManage.GetSumFormat("1002");
                PriceFormat=PriceFormat.Substring(3,PriceFormat.Length-4);

                string AmountFormat=ClientUtility.SysOptionManage.GetSumFormat("1003");
                AmountFormat=AmountFormat.Substring(3,AmountFormat.Length-4);


                // Parameter names and values are parallel lists, so @SheetID pairs with sheetID by
                // position.
                ArrayList fieldList=new ArrayList();
                fieldList.Add("@SheetID");
                
                ArrayList valueList=new ArrayList();
                valueList.Add(this.sheetID);
                
                // Runs Rpt_Horizontal_25040 for the client's host name and merges the returned
                // tables into ds. Detail, Sheet, BBType, Group and Detail_H are then accessed by
                // name, so each must exist after the merge.
                ds.Merge(da.LoadDS(ClientSys.User.HostName,"Rpt_Horizontal_25040",fieldList,valueList));

                DataTable t_BBType=ds.Tables["BBType"];

                // ToTable(true, …) keeps distinct rows, so BBType gains one row per distinct
                // BBTypeID, BBTypeName and BBTypeCode combination in Detail.
                t_BBType.Merge((ds.Tables["Detail"]as DataTable).DefaultView.ToTable(true,"BBTypeID","BBTypeName","BBTypeCode"));

                // One row per distinct combination of big type, small type, brand, size group and
                // GroupClass. Each row drives one pass of the loop below and, once merged into
                // Group, one print of the Detail band.
                DataTable dt=(ds.Tables["Detail"]as DataTable).DefaultView.ToTable(true,
                    "BBTypeID","BBTypeName","BBTypeCode",
                    "BSTypeID","BSTypeCode","BSTypeName",
                    "BrandID","BrandCode","BrandName",
                    "SizeGroupID","SizeGroupCode","SizeGroupName",
                    "GroupClass");

                // Group is the report's DataMember, so these rows are the records that the Detail
                // band and GroupHeader3 (grouped by BBTypeID, with a page break before each)
                // iterate.
                this.ds.Tables["Group"].Merge(dt);

                // Running row number shared by the header, data and total rows of every group,
                // which keeps DetailID unique across all of Detail_H.
                int DetailID=0;
                for(int n=0;n<dt.Rows.Count;n++)
                {
                    string GroupClass=dt.Rows[n]["GroupClass"].ToString();

                    // Narrows the Detail view to this group; both dt_Size and dt_Detail below are
                    // taken from the filtered view.
                    this.ds.Tables["Detail"].DefaultView.RowFilter="GroupClass = '"+GroupClass+"'";

                    // Distinct (SizeName, ShowOrder) pairs in the group; a size that appears with
                    // two ShowOrder values yields two entries.
                    DataTable dt_Size=(ds.Tables["Detail"]as DataTable).DefaultView.ToTable(true,"SizeName","ShowOrder");
                    dt_Size.DefaultView.Sort=" ShowOrder asc ";
                    // Materialized in size order (as R40140_H does): the loops below index
                    // dt_Size.Rows, which otherwise keep the order the sizes first appear in Detail.
                    dt_Size = dt_Size.DefaultView.ToTable();

                    // Number of size columns for this group. It is written to ColNum on all three
                    // row kinds so that the printing code knows how many QuantityN columns to
                    // read.
                    int RowCount=dt_Size.Rows.Count;

                    // Header row: text captions in the fixed columns and size names in
                    // Quantity1..QuantityN, flagged IsHeader.
                    DataRow dr=ds.Tables["Detail_H"].NewRow();
                    dr["DetailID"]=DetailID++;
                    // SheetID -1 marks a generated row; the total row uses the same value.
                    dr["SheetID"]=-1;
                    dr["GoodsCode"]="款号";
                    dr["GoodsName"]="款名";
                    dr["Unit"]="单位";
                    dr["Color"]="颜色";

                    dr["IsHeader"]=true;
                    dr["IsFooter"]=false;


                    dr["GroupClass"]=dt.Rows[n]["GroupClass"];
                    dr["GroupClassSizeCode"]="";
                    dr["BBTypeID"]=dt.Rows[n]["BBTypeID"];
                    dr["BBTypeName"]=dt.Rows[n]["BBTypeName"];
                    dr["BBTypeCode"]=dt.Rows[n]["BBTypeCode"];
                    dr["BSTypeID"]=dt.Rows[n]["BSTypeID"];
                    dr["BSTypeCode"]=dt.Rows[n]["BSTypeCode"];
                    dr["BSTypeName"]=dt.Rows[n]["BSTypeName"];
                    dr["BrandID"]=dt.Rows[n]["BrandID"];
                    dr["BrandCode"]=dt.Rows[n]["BrandCode"];
                    dr["BrandName"]=dt.Rows[n]["BrandName"];
                    dr["SizeGroupID"]=dt.Rows[n]["SizeGroupID"];
                    dr["SizeGroupCode"]=dt.Rows[n]["SizeGroupCode"];
                    dr["SizeGroupName"]=dt.Rows[n]["SizeGroupName"];                   

                    dr["Price"]="零售价";
                    dr["Amount"]="零售金额";
                    dr["Quantity"]="合计";                      

                    // Size m (0-based, in ShowOrder order) goes to column Quantity(m+1): with
                    // sizes S, M and L, Quantity1=S, Quantity2=M and Quantity3=L.
                    for(int m=0;m<dt_Size.Rows.Count;m++)
                    {
                        string Quantity_Field="Quantity"+(m+1).ToString();
                        dr[Quantity_Field]=dt_Size.Rows[m]["SizeName"];                       
                    }

                    // ColNum tells CreateRow and CreateTableRow how many size cells to emit for
                    // this row.
                    dr["ColNum"]=RowCount;
                    ds.Tables["Detail_H"].Rows.Add(dr);

                    // Snapshot of this group's filtered Detail rows, reused below for the line
                    // rows and the group sums.
                    DataTable dt_Detail=ds.Tables["Detail"].DefaultView.ToTable();
                    for(int i=0;i<dt_Detail.Rows.Count;i++)
                    {
                        // Looks for an existing Detail_H line with the same GroupClassSizeCode.
                        // The search covers all of Detail_H, not just this group's rows.
                        DataRow[] drs=ds.Tables["Detail_H"].Select(
                            "GroupClassSizeCode = '"
                            +dt_Detail.Rows[i]["GroupClassSizeCode"].ToString()+"'");

                        // First occurrence of the code: a new line is created with formatted
                        // Price, Amount and Quantity, and the quantity is placed under its size
                        // column.
                        if(drs.Length==0)
                        {
                            DataRow drx=ds.Tables["Detail_H"].NewRow();
                            drx["DetailID"]=DetailID++;
                            drx["SheetID"]=dt_Detail.Rows[i]["SheetID"];
                            drx["GoodsCode"]=dt_Detail.Rows[i]["GoodsCode"];
                            drx["GoodsName"]=dt_Detail.Rows[i]["GoodsName"];
                            drx["Unit"]=dt_Detail.Rows[i]["Unit"];
                            drx["Color"]=dt_Detail.Rows[i]["Color"];

                            drx["IsHeader"]=false;
                            drx["IsFooter"]=false;

                            drx["GroupClass"]=dt_Detail.Rows[i]["GroupClass"];
                            drx["GroupClassSizeCode"]=dt_Detail.Rows[i]["GroupClassSizeCode"];
                            drx["BBTypeID"]=dt_Detail.Rows[i]["BBTypeID"];
                            drx["BBTypeName"]=dt_Detail.Rows[i]["BBTypeName"];
                            drx["BBTypeCode"]=dt_Detail.Rows[i]["BBTypeCode"];
                            drx["BSTypeID"]=dt_Detail.Rows[i]["BSTypeID"];
                            drx["BSTypeCode"]=dt_Detail.Rows[i]["BSTypeCode"];
                            drx["BSTypeName"]=dt_Detail.Rows[i]["BSTypeName"];
                            drx["BrandID"]=dt_Detail.Rows[i]["BrandID"];
                            drx["BrandCode"]=dt_Detail.Rows[i]["BrandCode"];
                            drx["BrandName"]=dt_Detail.Rows[i]["BrandName"];
                            drx["SizeGroupID"]=dt_Detail.Rows[i]["SizeGroupID"];
                            drx["SizeGroupCode"]=dt_Detail.Rows[i]["SizeGroupCode"];
                            drx["SizeGroupName"]=dt_Detail.Rows[i]["SizeGroupName"];

                            // Detail_H holds display strings, so values are formatted when stored;
                            // the accumulation branch below parses them back with
                            // Convert.ToDecimal.
                            drx["Price"]=Convert.ToDecimal(dt_Detail.Rows[i]["Price"]).ToString(PriceFormat);
                            drx["Amount"]=Convert.ToDecimal(dt_Detail.Rows[i]["Amount"]).ToString(AmountFormat);
                            drx["Quantity"]=Convert.ToDecimal(dt_Detail.Rows[i]["Quantity"]).ToString(QuantityFormat);

                            // Only the column whose size name matches receives a value; the other
                            // size columns of the line stay DBNull.
                            for(int m=0;m<dt_Size.Rows.Count;m++)
                            {
                                string Quantity_Field="Quantity"+(m+1).ToString();
                                if(dt_Detail.Rows[i]["SizeName"].ToString()==
                                    dt_Size.Rows[m]["SizeName"].ToString())
                                {
                                    drx[Quantity_Field]=
                                        Convert.ToDecimal(dt_Detail.Rows[i]["Quantity"]).ToString(QuantityFormat);
                                }
                            }

                            drx["ColNum"]=RowCount;
                            ds.Tables["Detail_H"].Rows.Add(drx);
                        }
                        else
                        {
                            // Later occurrence of the same code: this row's quantity is added to
                            // the matching size column, and its quantity and amount are added to
                            // the line totals. Price keeps the value from the first row.
                            for(int m=0;m<dt_Size.Rows.Count;m++)
                            {
                                string Quantity_Field="Quantity"+(m+1).ToString();
                                if(dt_Detail.Rows[i]["SizeName"].ToString()==
                                    dt_Size.Rows[m]["SizeName"].ToString())
                                {
                                    // The size cell adds this row's quantity to what that
                                    // column already holds for the line.
                                    drs[0][Quantity_Field]=(drs[0][Quantity_Field]==DBNull.Value?0:Convert.ToDecimal(drs[0][Quantity_Field]))+Convert.ToDecimal(dt_Detail.Rows[i]["Quantity"]);
                                    // Totals are updated inside the size match; dt_Size is built
                                    // from the same filtered rows, so every detail row's size
                                    // finds a column. Example: a line at Quantity 2 and Amount
                                    // 100, plus a row of 3 pieces worth 150, becomes Quantity 5
                                    // and Amount 250.
                                    drs[0]["Quantity"] = Convert.ToDecimal(drs[0]["Quantity"])+Convert.ToDecimal(dt_Detail.Rows[i]["Quantity"]);
                                    drs[0]["Amount"] = Convert.ToDecimal(drs[0]["Amount"])+Convert.ToDecimal(dt_Detail.Rows[i]["Amount"]);
                                    // The decimal sums are immediately reformatted, so every cell
                                    // on the line ends up as a formatted string again.
                                    drs[0][Quantity_Field] = Convert.ToDecimal(drs[0][Quantity_Field]).ToString(QuantityFormat);
                                    drs[0]["Quantity"]=Convert.ToDecimal(drs[0]["Quantity"]).ToString(QuantityFormat);
                                    drs[0]["Amount"]=Convert.ToDecimal(drs[0]["Amount"]).ToString(AmountFormat);
                                }
                            }
                        }  
                        
                    }   
      

                    // Total row for the group, flagged IsFooter; GoodsCode carries the 合计 caption
                    // and the other text columns are blank.
                    DataRow dr_tatal=ds.Tables["Detail_H"].NewRow();
                    dr_tatal["DetailID"]=DetailID++;
                    dr_tatal["SheetID"]=-1;
                    dr_tatal["GoodsCode"]="合计";
                    dr_tatal["GoodsName"]="";
                    dr_tatal["Unit"]="";
                    dr_tatal["Color"]="";

                    dr_tatal["IsHeader"]=false;
                    dr_tatal["IsFooter"]=true;


                    dr_tatal["GroupClass"]=dt.Rows[n]["GroupClass"];
                    dr_tatal["GroupClassSizeCode"]="";
                    dr_tatal["BBTypeID"]=dt.Rows[n]["BBTypeID"];
                    dr_tatal["BBTypeName"]=dt.Rows[n]["BBTypeName"];
                    dr_tatal["BBTypeCode"]=dt.Rows[n]["BBTypeCode"];
                    dr_tatal["BSTypeID"]=dt.Rows[n]["BSTypeID"];
                    dr_tatal["BSTypeCode"]=dt.Rows[n]["BSTypeCode"];
                    dr_tatal["BSTypeName"]=dt.Rows[n]["BSTypeName"];
                    dr_tatal["BrandID"]=dt.Rows[n]["BrandID"];
                    dr_tatal["BrandCode"]=dt.Rows[n]["BrandCode"];
                    dr_tatal["BrandName"]=dt.Rows[n]["BrandName"];
                    dr_tatal["SizeGroupID"]=dt.Rows[n]["SizeGroupID"];
                    dr_tatal["SizeGroupCode"]=dt.Rows[n]["SizeGroupCode"];
                    dr_tatal["SizeGroupName"]=dt.Rows[n]["SizeGroupName"];

                    
                    // Sums the raw Amount and Quantity of this group's Detail rows rather than the
                    // formatted Detail_H strings. The total row's Price and size columns are left
                    // empty.
                    dr_tatal["Amount"]=dt_Detail.Compute("sum(Amount)","");
                    dr_tatal["Quantity"]=dt_Detail.Compute("sum(Quantity)","");


                    dr_tatal["Amount"]=Convert.ToDecimal(dr_tatal["Amount"]).ToString(AmountFormat);
                    dr_tatal["Quantity"]=Convert.ToDecimal(dr_tatal["Quantity"]).ToString(QuantityFormat);

                    // Same column count as the group's header row, so the total row lines up under
                    // the same size cells.
                    dr_tatal["ColNum"]=RowCount;
                    ds.Tables["Detail_H"].Rows.Add(dr_tatal);

                }                   
                       
                
            }
            catch (Exception ex)
            {
                // Only the message is shown; the report is still constructed with whatever rows
                // were built before the failure.
                MessageBox.Show(ex.Message);
            }

        }

        // 构造表格行
        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Runs once for each Group row. Clearing first stops the previous group's captions and
            // subreport from piling up in the band.
            this.Detail.Controls.Clear();
            // Current record of the report's DataMember, which is a Group row wrapped in a
            // DataRowView.
            object o=this.GetCurrentRow();
            DataRow dr=((DataRowView)o).Row;



            // Leaves Detail_H's default view filtered to this group; the subreport receives a copy
            // of that view below.
            this.ds.Tables["Detail_H"].DefaultView.RowFilter="GroupClass = '"+dr["GroupClass"].ToString()+"'";

            XRLabel xLabel = new XRLabel();
            XRLabel bsxLabel = new XRLabel();
            XRLabel brandxLabel = new XRLabel();

            // The three captions (brand 品牌, small type 小类, size group 尺码组) sit at x 0, 266 and 532
            // on y 8. Each is 242 wide, leaving a 24-unit gap between them.
            brandxLabel.Location = new System.Drawing.Point(0, 8);
            brandxLabel.Name = "lBrand";
            brandxLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            brandxLabel.Size = new System.Drawing.Size(242, 25);
            brandxLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            bsxLabel.Location = new System.Drawing.Point(266, 8);
            bsxLabel.Name = "lbBsType";
            bsxLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            bsxLabel.Size = new System.Drawing.Size(242, 25);
            bsxLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            xLabel.Location = new System.Drawing.Point(532, 8);
            xLabel.Name = "lbSizeGroup";
            xLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xLabel.Size = new System.Drawing.Size(242, 25);
            xLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;


            brandxLabel.Text="品牌："+dr["BrandName"].ToString();
            bsxLabel.Text="小类："+dr["BSTypeName"].ToString();
            xLabel.Text="尺码组："+dr["SizeGroupName"].ToString();


            DevExpress.XtraReports.UI.Subreport xrSubreport = new DevExpress.XtraReports.UI.Subreport();

            // Placed at y 40, just below the captions, which end at y 33.
            xrSubreport.Location = new System.Drawing.Point(0, 40);
            this.Detail.Controls.AddRange(new XRControl[] { xrSubreport,xLabel,bsxLabel,brandxLabel });
            
            R25040_H_Detail subReport = new R25040_H_Detail();
            xrSubreport.ReportSource = subReport;
            // ToTable copies the filtered rows, so the subreport's data does not change when the
            // filter moves on to the next group.
            subReport.PassParameters(this.ds.Tables["Detail_H"].DefaultView.ToTable());

            // Cancelling suppresses the band for a group whose subreport reports no data, so no
            // captions are printed without lines.
            e.Cancel=!subReport.HasData;
            
            
        }



        public void ReadPrintHorizontal()
            
        {
           // Reads column widths from PrintHorizontal.xml in the application's startup folder; if
           // the file is missing, ReadXml throws to the caller.
           string fileName = Application.StartupPath + "\\PrintHorizontal.xml";

            // This local ds hides the report's ds field; the report's own data set is not touched
            // here.
            DataSet ds=new DataSet();
            ds.ReadXml(fileName);
            // Filters only the file's first table and keeps the rows for report 25040 in dtSet,
            // where GetColWidth looks them up.
            ds.Tables[0].DefaultView.RowFilter="ReportName = '25040'";
            dtSet=ds.Tables[0].DefaultView.ToTable();
            
        }

        // 横向行
        private void CreateRow(DataRow dr)
        {
            // Lays out one Detail_H row as absolutely positioned labels and replaces the band's
            // contents. Columns run code, name, color, total quantity, ColNum size cells, price,
            // amount; l is the running x position.
            this.Detail.Controls.Clear();
            bool isHeader=Convert.ToBoolean(dr["IsHeader"]);
            bool isFooter=Convert.ToBoolean(dr["IsFooter"]);

            int ColNum=Convert.ToInt32(dr["ColNum"]);
            int l=0;
            int w=0;
            // With default widths and 3 sizes: code spans 0–120, name 120–240, color 240–300 and
            // total 300–370. The sizes start at 370, 415 and 460, price at 505 and amount at 575,
            // ending at 645.
            w=this.GetColWidth("款号",120); //120

            XRLabel xlb_GoodsCode = new XRLabel();
            xlb_GoodsCode.Location = new System.Drawing.Point(l, 0);
            xlb_GoodsCode.Name = "xlb_GoodsCode";
            xlb_GoodsCode.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xlb_GoodsCode.Size = new System.Drawing.Size(w, 25);
            // Only the first column passes isfirst=true, which gives it the left border that
            // closes the grid on the left.
            this.setlable(xlb_GoodsCode,true,isHeader,isFooter,false,dr["GoodsCode"].ToString());

            this.Detail.Controls.AddRange(new XRControl[] { xlb_GoodsCode });
            l+=w;
            w=this.GetColWidth("款名",120); //120

            XRLabel xlb_GoodsName = new XRLabel();
            xlb_GoodsName.Location = new System.Drawing.Point(l, 0);
            xlb_GoodsName.Name = "xlb_GoodsName";
            xlb_GoodsName.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xlb_GoodsName.ParentStyleUsing.UseBorders = false;
            xlb_GoodsName.Size = new System.Drawing.Size(w, 25);
            this.setlable(xlb_GoodsName,false,isHeader,isFooter,false,dr["GoodsName"].ToString());

            this.Detail.Controls.AddRange(new XRControl[] { xlb_GoodsName });
            l+=w;

            w=this.GetColWidth("颜色",60);

            XRLabel xlb_Color = new XRLabel();
            xlb_Color.Location = new System.Drawing.Point(l, 0);
            xlb_Color.Name = "xlb_Color";
            xlb_Color.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xlb_Color.ParentStyleUsing.UseBorders = false;
            xlb_Color.Size = new System.Drawing.Size(w, 25);
            this.setlable(xlb_Color,false,isHeader,isFooter,false,dr["Color"].ToString());

            this.Detail.Controls.AddRange(new XRControl[] { xlb_Color });
            l+=w;

            w=this.GetColWidth("合计",70);

            XRLabel xlb_Quantity = new XRLabel();
            xlb_Quantity.Location = new System.Drawing.Point(l, 0);
            xlb_Quantity.Name = "xlb_Quantity";
            xlb_Quantity.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xlb_Quantity.ParentStyleUsing.UseBorders = false;
            xlb_Quantity.Size = new System.Drawing.Size(w, 25);
            this.setlable(xlb_Quantity,false,isHeader,isFooter,true,dr["Quantity"].ToString());

            this.Detail.Controls.AddRange(new XRControl[] { xlb_Quantity });
            l+=w;

            // All size columns share one width, looked up under the 尺码 caption.
            w=this.GetColWidth("尺码",45);

            // 3,按照尺码数显示尺码数据
            for(int i = 1; i<=ColNum; i++)
            {
                XRLabel xlb_b_Quantity = new XRLabel();

                xlb_b_Quantity.Location = new System.Drawing.Point(l, 0);
                xlb_b_Quantity.Name = "xlb_Quantity" + i.ToString();

                xlb_b_Quantity.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
                xlb_b_Quantity.ParentStyleUsing.UseBorders = false;

                xlb_b_Quantity.Size = new System.Drawing.Size(w, 25);

                // Reads Quantity1 through Quantity{ColNum}, so Detail_H must define at least
                // ColNum such columns.
                this.setlable(xlb_b_Quantity,false,isHeader,isFooter,true,dr["Quantity" + i.ToString()].ToString());
                this.Detail.Controls.AddRange(new XRControl[] { xlb_b_Quantity });
                l+=w;
            }

            w=this.GetColWidth("单价",70);

            XRLabel xlb_Price_1 = new XRLabel();
            xlb_Price_1.Location = new System.Drawing.Point(l, 0);
            xlb_Price_1.Name = "xlb_Price";
            xlb_Price_1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xlb_Price_1.ParentStyleUsing.UseBorders = false;
            xlb_Price_1.Size = new System.Drawing.Size(w, 25);
            this.setlable(xlb_Price_1,false,isHeader,isFooter,true,dr["Price"].ToString());

            this.Detail.Controls.AddRange(new XRControl[] { xlb_Price_1});
            l+=w;

            w=this.GetColWidth("金额",70);

            XRLabel xlb_Amount_1 = new XRLabel();
            xlb_Amount_1.Location = new System.Drawing.Point(l, 0);
            xlb_Amount_1.Name = "xlb_Amount";
            xlb_Amount_1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xlb_Amount_1.ParentStyleUsing.UseBorders = false;
            xlb_Amount_1.Size = new System.Drawing.Size(w, 25);
            this.setlable(xlb_Amount_1,false,isHeader,isFooter,true,dr["Amount"].ToString());

            this.Detail.Controls.AddRange(new XRControl[] { xlb_Amount_1});
        }

        /// <summary>
        /// Picks borders and alignment by row kind. Each cell draws its top and right edges and the
        /// first cell adds the left one, so neighbours share lines; footer cells also draw the
        /// bottom edge, closing the group's grid. Header text is centered; numbers align right;
        /// other text aligns left in body rows and is centered in the footer.
        /// </summary>
        private void setlable(XRLabel xlb,bool isfirst,bool isheader,bool isfooter,bool isnum,string text)
        {
            if(isheader==true)
            {
                if(isfirst==true)
                {
                    xlb.Borders=DevExpress.XtraPrinting.BorderSide.Top 
                        | DevExpress.XtraPrinting.BorderSide.Right 
                        | DevExpress.XtraPrinting.BorderSide.Left;
                }
                else
                {
                    xlb.Borders=DevExpress.XtraPrinting.BorderSide.Top 
                        | DevExpress.XtraPrinting.BorderSide.Right ;

                }                                          

                xlb.TextAlignment=DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xlb.Text=text;
            }
            else
            {
                if(isfooter==true)
                {
                    if(isfirst==true)
                    {
                        // All gives the first footer cell its left and bottom edges as well,
                        // closing the grid's lower-left corner.
                        xlb.Borders=DevExpress.XtraPrinting.BorderSide.All ;
                    }
                    else
                    {
                        xlb.Borders=DevExpress.XtraPrinting.BorderSide.Top 
                            | DevExpress.XtraPrinting.BorderSide.Right 
                            | DevExpress.XtraPrinting.BorderSide.Bottom;
                    }  

                    // Numeric columns (total, sizes, price, amount) align right so that digits
                    // line up.
                    if(isnum==true)
                    {
                        xlb.TextAlignment=DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    }
                    else
                    {
                        xlb.TextAlignment=DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    }
                    
                    xlb.Text=text;
                }
                else
                {
                    if(isfirst==true)
                    {
                        xlb.Borders=DevExpress.XtraPrinting.BorderSide.Top 
                            | DevExpress.XtraPrinting.BorderSide.Right 
                            | DevExpress.XtraPrinting.BorderSide.Left;
                    }
                    else
                    {
                        xlb.Borders=DevExpress.XtraPrinting.BorderSide.Top 
                            | DevExpress.XtraPrinting.BorderSide.Right ;
                     
                    }

                    if(isnum==true)
                    {
                        xlb.TextAlignment=DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    }
                    else
                    {
                        xlb.TextAlignment=DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    }
                    xlb.Text=text;
                }


            }

        }

        // 2-LEVEL 横纵混合 将表格内容改为表格结构
        private void CreateTableRow(DataRow dr)
        {
            // Same column layout as CreateRow, but the cells belong to one single-row XRTable
            // rather than being loose labels.
            this.Detail.Controls.Clear();
            bool isHeader=Convert.ToBoolean(dr["IsHeader"]);
            bool isFooter=Convert.ToBoolean(dr["IsFooter"]);
            int ColNum=Convert.ToInt32(dr["ColNum"]);

            int l=0;
            int w=0;
            w=this.GetColWidth("款号",120); //120
            // Six fixed cells (code, name, color, total, price, amount) plus one per size. tdn
            // fills the array in column order, so it is exactly full at the end.
            XRTableCell[] tdList=new XRTableCell[ColNum+6];
            int tdn=0;

            XRTableCell xlb_GoodsCode_c=new XRTableCell();
            xlb_GoodsCode_c.Location = new System.Drawing.Point(l, 0);
            xlb_GoodsCode_c.Name = "xlb_GoodsCode";
            xlb_GoodsCode_c.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xlb_GoodsCode_c.Size = new System.Drawing.Size(w, 25);
            this.setcell(xlb_GoodsCode_c,true,isHeader,isFooter,false,dr["GoodsCode"].ToString());
            tdList[tdn++]=xlb_GoodsCode_c;
            l+=w;

            w=this.GetColWidth("款名",120); //120

            XRTableCell xlb_GoodsName_c=new XRTableCell();
            xlb_GoodsName_c.Location = new System.Drawing.Point(l, 0);
            xlb_GoodsName_c.Name = "xlb_GoodsName";
            xlb_GoodsName_c.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xlb_GoodsName_c.ParentStyleUsing.UseBorders = false;
            xlb_GoodsName_c.Size = new System.Drawing.Size(w, 25);
            this.setcell(xlb_GoodsName_c,false,isHeader,isFooter,false,dr["GoodsName"].ToString());
            tdList[tdn++]=xlb_GoodsName_c;

            l+=w;

            w=this.GetColWidth("颜色",60);

            XRTableCell xlb_Color_c=new XRTableCell();
            xlb_Color_c.Location = new System.Drawing.Point(l, 0);
            xlb_Color_c.Name = "xlb_Color";
            xlb_Color_c.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xlb_Color_c.ParentStyleUsing.UseBorders = false;
            xlb_Color_c.Size = new System.Drawing.Size(w, 25);
            this.setcell(xlb_Color_c,false,isHeader,isFooter,false,dr["Color"].ToString());
            tdList[tdn++]=xlb_Color_c;



            l+=w;

            w=this.GetColWidth("合计",70);


            XRTableCell xlb_Quantity_c=new XRTableCell();
            xlb_Quantity_c.Location = new System.Drawing.Point(l, 0);
            xlb_Quantity_c.Name = "xlb_Quantity";
            xlb_Quantity_c.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xlb_Quantity_c.ParentStyleUsing.UseBorders = false;
            xlb_Quantity_c.Size = new System.Drawing.Size(w, 25);
            this.setcell(xlb_Quantity_c,false,isHeader,isFooter,true,dr["Quantity"].ToString());
            tdList[tdn++]=xlb_Quantity_c;

            l+=w;

            w=this.GetColWidth("尺码",45);


            // 3,按照尺码数显示尺码数据
            for(int i = 1; i<=ColNum; i++)
            {

                XRTableCell xlb_Quantity_n=new XRTableCell();
                xlb_Quantity_n.Location = new System.Drawing.Point(l, 0);
                xlb_Quantity_n.Name = "xlb_Quantity"+i.ToString();
                xlb_Quantity_n.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
                xlb_Quantity_n.ParentStyleUsing.UseBorders = false;
                xlb_Quantity_n.Size = new System.Drawing.Size(w, 25);
                // Size cells read Quantity1..QuantityColNum in order, matching the size captions
                // in the group's header row.
                this.setcell(xlb_Quantity_n,false,isHeader,isFooter,true,dr["Quantity"+i.ToString()].ToString());
                tdList[tdn++]=xlb_Quantity_n;

                l+=w;
                
            }


            w=this.GetColWidth("单价",70);

            XRTableCell xlb_Price_c=new XRTableCell();
            xlb_Price_c.Location = new System.Drawing.Point(l, 0);
            xlb_Price_c.Name = "xlb_Price";
            xlb_Price_c.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xlb_Price_c.ParentStyleUsing.UseBorders = false;
            xlb_Price_c.Size = new System.Drawing.Size(w, 25);
            this.setcell(xlb_Price_c,false,isHeader,isFooter,true,dr["Price"].ToString());
            tdList[tdn++]=xlb_Price_c;

            l+=w;

            w=this.GetColWidth("金额",70);

            XRTableCell xlb_Amount_c=new XRTableCell();
            xlb_Amount_c.Location = new System.Drawing.Point(l, 0);
            xlb_Amount_c.Name = "xlb_Amount";
            xlb_Amount_c.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xlb_Amount_c.ParentStyleUsing.UseBorders = false;
            xlb_Amount_c.Size = new System.Drawing.Size(w, 25);
            this.setcell(xlb_Amount_c,false,isHeader,isFooter,true,dr["Amount"].ToString());
            tdList[tdn++]=xlb_Amount_c;


            l+=w;



            // Table and row take the summed width l; each cell keeps the width assigned above.
            XRTable xtb_r=new XRTable();
            xtb_r.Font = new System.Drawing.Font("Times New Roman", 10F);
            xtb_r.Location = new System.Drawing.Point(0, 0);
            xtb_r.Name = "table";
            xtb_r.ParentStyleUsing.UseBackColor = false;
            xtb_r.ParentStyleUsing.UseFont = false;
            xtb_r.Size = new System.Drawing.Size(l, 25);




            XRTableRow xtr_r=new XRTableRow();
            xtr_r.Name="tablerow";
            xtr_r.Size=new System.Drawing.Size(l,25);


            
            // Cells are added in tdList order, which is their left-to-right order in the row.
            xtr_r.Controls.AddRange(tdList);
            xtb_r.Controls.Add(xtr_r);

            this.Detail.Controls.AddRange(new XRControl[]{xtb_r});
        }

        /// <summary>
        /// Applies the same border and alignment rules as setlable to a table cell; keep the two in
        /// step so that both layouts look alike.
        /// </summary>
        private void setcell(XRTableCell xlb,bool isfirst,bool isheader,bool isfooter,bool isnum,string text)
        {
            if(isheader==true)
            {
                if(isfirst==true)
                {
                    xlb.Borders=DevExpress.XtraPrinting.BorderSide.Top 
                        | DevExpress.XtraPrinting.BorderSide.Right 
                        | DevExpress.XtraPrinting.BorderSide.Left;
                }
                else
                {
                    xlb.Borders=DevExpress.XtraPrinting.BorderSide.Top 
                        | DevExpress.XtraPrinting.BorderSide.Right ;

                }                                          

                xlb.TextAlignment=DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xlb.Text=text;
            }
            else
            {
                if(isfooter==true)
                {
                    if(isfirst==true)
                    {
                        xlb.Borders=DevExpress.XtraPrinting.BorderSide.All ;
                    }
                    else
                    {
                        xlb.Borders=DevExpress.XtraPrinting.BorderSide.Top 
                            | DevExpress.XtraPrinting.BorderSide.Right 
                            | DevExpress.XtraPrinting.BorderSide.Bottom;
                    }  

                    if(isnum==true)
                    {
                        xlb.TextAlignment=DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    }
                    else
                    {
                        xlb.TextAlignment=DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    }

                    xlb.Text=text;
                }
                else
                {
                    if(isfirst==true)
                    {
                        xlb.Borders=DevExpress.XtraPrinting.BorderSide.Top 
                            | DevExpress.XtraPrinting.BorderSide.Right 
                            | DevExpress.XtraPrinting.BorderSide.Left;
                    }
                    else
                    {
                        xlb.Borders=DevExpress.XtraPrinting.BorderSide.Top 
                            | DevExpress.XtraPrinting.BorderSide.Right ;

                    }

                    if(isnum==true)
                    {
                        xlb.TextAlignment=DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    }
                    else
                    {
                        xlb.TextAlignment=DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    }
                    xlb.Text=text;
                }


            }
        }

        // 取得列宽
        private int GetColWidth(string colname,int defaultwidth)
        {
            // Returns the ColWidth of the first dtSet row whose ColName matches, otherwise
            // defaultwidth. If ReadPrintHorizontal has not run, dtSet is null and every caller
            // gets its default, for example 120 for 款号.
            if(dtSet!=null)
            {
                if(dtSet.Rows.Count>0)
                {
                    // colname is one of the fixed captions passed by CreateRow and CreateTableRow,
                    // such as 款号, 尺码 or 金额.
                    DataRow[] drs=dtSet.Select("ColName = '"+colname+"'");
                    if(drs.Length>0)
                    {
                        // A ColWidth that is not numeric makes Convert.ToInt32 throw.
                        defaultwidth =Convert.ToInt32(drs[0]["ColWidth"]);
                        
                    }
                }
            }



            return defaultwidth;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The shown InitializeComponent never assigns components, so the null check keeps this
            // call from failing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.ds = new DevReport.R025.M040.D25040_H();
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
            // 
            // Detail
            // 
            this.Detail.Height = 42;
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
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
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
            this.xrTableCell7.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell7.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell7.ParentStyleUsing.UseBorders = false;
            this.xrTableCell7.ParentStyleUsing.UseFont = false;
            this.xrTableCell7.Size = new System.Drawing.Size(650, 24);
            this.xrTableCell7.Text = "调拨发出单";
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
            this.GroupHeader3.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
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
            this.xrTableCell3.ParentStyleUsing.UseBorders = false;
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
            xrSummary2.FormatString = "{0:f}";
            this.cellPrice_8.Summary = xrSummary2;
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
            // R25040_H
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

        }
        #endregion
    }
}
