/*
 * Builds a sheet report in which each goods line spreads its quantities across one column per
 * size. The sheetID constructor loads the sheet into the typed dataset ds through remote data
 * access. InitData then turns the Detail rows into Detail_H blocks and fills the Group table the
 * report iterates, and InitHeader writes the page-header cells. At print time Detail_BeforePrint
 * filters Detail_H to the current group and hands it to an R40140_H_Detail subreport.
 * CreateTableRow, setcell and GetColWidth lay one row out as cells, with widths from the table
 * ReadPrintHorizontal loads or fixed defaults.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using DevExpress.XtraReports.UI;
using ClientSys;
using RemotingUtility;
using ClientUtility;
using System.Windows.Forms;
namespace DevReport.R040.M040
{
	/// <summary>
	/// 横向打印
	/// </summary>
	public class R40140_H : DevExpress.XtraReports.UI.XtraReport 
	{
        #region s
        /// <summary>
        /// Band whose controls are cleared and rebuilt in Detail_BeforePrint for every Group row,
        /// so anything placed on it in the designer does not survive printing.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        /// <summary>
        /// Bound in the designer to Master.TelOut; InitHeader also sets its Text to the status name
        /// looked up from Master.StatusID.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellStatusID;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell133;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell134;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableCell cellPrintDate;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTableCell cellStoName;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTable xrTable7;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell70;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell71;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell cellUser;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell cellAuditorName;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell72;
        /// <summary>
        /// The designer binds this to Master.Quantity, and InitHeader adds further bindings to
        /// Master.Quantity and Sheet.Quantity using the "1001" format.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellQuantitySum;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        /// <summary>
        /// Typed dataset shared by every method here: the server result lands in Master and Detail,
        /// and InitData derives BBType, Group and Detail_H from Detail. It is also the report's
        /// DataSource, with DataMember "Group".
        /// </summary>
        private D40140_H ds;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.XRTableCell cellNetPrice;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
        /// <summary>
        /// InitHeader always writes the fixed caption held in refSheetTypeName here, whatever
        /// RefSheetTypeID the detail rows carry.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellRelSheetStatus;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell54;
        private DevExpress.XtraReports.UI.XRTableCell cellRefSheetCode;
        /// <summary>
        /// Groups the Group rows by BBTypeID in descending order and breaks the page after each
        /// group header, as set in InitializeComponent.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        /// <summary>
        /// Bound to Group.BBTypeName, so it shows the major type of the group currently printing.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellBBTypeName;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
		/// <summary>
		/// Remote data access created by both parameterized constructors; InitData depends on it
		/// being set before it runs.
		/// </summary>
		private IRDataAccess da = null;

		private string sheetID = "-1";
		/// <summary>
		/// Column-width overrides filled by ReadPrintHorizontal; while it is null or empty,
		/// GetColWidth returns each caller's default width.
		/// </summary>
		private DataTable dtSet = null;
		#endregion

		#region 设计代码
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// 构造函数
		/// </summary>
		public R40140_H()
		{
			// Builds the layout only: no data access is created, nothing is loaded and InitHeader
			// is not called, so ds stays empty.
			InitializeComponent();
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="sheetID">主项ID</param>
		public R40140_H(string sheetID)
		{
			InitializeComponent();
			// Must come before InitData, which calls da.LoadDS.
			da = User.RemotingFactory.CreatePDataAccess();
			// A wider paper size leaves room for the variable number of size columns.
			this.PaperKind = System.Drawing.Printing.PaperKind.Standard10x11;

			this.sheetID = sheetID;
			// InitData has to run first, because InitHeader reads row 0 of Master and Detail,
			// which only exist after the load.
			InitData();
			InitHeader();
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="ds">主项数据集</param>
		public R40140_H(DataSet ds)
		{
			// Takes already loaded data instead of querying the server.
			InitializeComponent();
			da = User.RemotingFactory.CreatePDataAccess();
			this.PaperKind = System.Drawing.Printing.PaperKind.Standard10x11;

			// InitData is skipped on this path, so the Group and Detail_H rows must already be in
			// the passed dataset, or the report has nothing to iterate or print.
			this.ds.Merge(ds);
			InitHeader();
		}

		

		/// <summary>
		/// 初始化报表标题
		/// </summary>
		public void InitHeader()
		{
			// These are composite patterns that go straight into bindings and summaries here.
			// InitData strips them to bare format specifiers instead.
			string strSumFormat = ClientUtility.SysOptionManage.GetSumFormat("1001");
			string strPriceF = ClientUtility.SysOptionManage.GetSumFormat("1002");
			string strAmtF = ClientUtility.SysOptionManage.GetSumFormat("1003");
			string strDiscF = ClientUtility.SysOptionManage.GetSumFormat("1004");
			// Only the summary format is set here; the value comes from the Sheet.Amount binding
			// added further down.
			this.cellNetPrice.Summary.FormatString = strAmtF;
			this.cellQuantitySum.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                               new DevExpress.XtraReports.UI.XRBinding("Text", ds, "Master.Quantity",strSumFormat)});

			// Row 0 of Detail supplies the source-sheet fields. With no detail rows this throws,
			// and since InitHeader has no try block, the exception escapes the constructor.
			DataRow dr = ds.Tables["Detail"].Rows[0];
			this.cellRefSheetCode.Text = dr["RefSheetCode"].ToString();
			string refSheetTypeID = dr["RefSheetTypeID"].ToString();

			this.cellQuantitySum.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                 new DevExpress.XtraReports.UI.XRBinding("Text", ds, "Sheet.Quantity",strSumFormat)});
			this.cellNetPrice.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                               new DevExpress.XtraReports.UI.XRBinding("Text", ds, "Sheet.Amount",strAmtF)});
			this.cellPrintDate.Text = System.DateTime.Now.ToString();
			cellUser.Text = User.UserName;
			// Lists every warehouse that appears in the detail rows, not just the one in Master.
			this.cellStoName.Text = GetStoName(ds.Tables["Detail"]);
			this.cellPrintDate.Text = System.DateTime.Now.ToString();
			// Converts the numeric status of the first Master row into display text through
			// DevPrint.GetStatusName.
			this.cellStatusID.Text = DevPrint.GetStatusName( ds.Tables["Master"].Rows[0]["StatusID"].ToString());
			this.cellUser.Text = User.UserName;

			string refSheetTypeName = "采购退货单";
			string undefine = ds.Tables["Detail"].Rows[0]["RefSheetTypeID"].ToString();

			this.cellRelSheetStatus.Text = refSheetTypeName;
			this.cellRefSheetCode.Text = ds.Tables["Detail"].Rows[0]["RefSheetCode"].ToString();
		}

		/// <summary>
		/// 初始化数据
		/// </summary>
		private void InitData()
		{
			// Any exception in this method is caught and its message shown. Detail_H then keeps whatever
			// rows were added before the failure, and the report still prints.
			try
			{
				// Substring(3, Length - 4) drops three leading characters and one trailing one, so
				// a pattern such as "{0:f2}" (length 6) becomes Substring(3, 2) = "f2", usable
				// with decimal.ToString.
				string strSumF = ClientUtility.SysOptionManage.GetSumFormat("1001");
				strSumF = strSumF.Substring(3,strSumF.Length - 4);
				string strPriceF = ClientUtility.SysOptionManage.GetSumFormat("1002");
				strPriceF = strPriceF.Substring(3,strPriceF.Length - 4);
				string strAmtF = ClientUtility.SysOptionManage.GetSumFormat("1003");
				strAmtF = strAmtF.Substring(3,strAmtF.Length - 4);
				string strDiscF = ClientUtility.SysOptionManage.GetSumFormat("1004");
				strDiscF = strDiscF.Substring(3,strDiscF.Length - 4);
				// Parameter names and values are parallel lists and must stay in the same order.
				ArrayList parameters = new ArrayList();
				parameters.Add("@SheetID");

				ArrayList paravalues = new ArrayList();
				paravalues.Add(sheetID);

                // Merge matches the returned tables to ds's tables by name, so the procedure's
                // result table names must match the typed dataset schema.
                ds.Merge(da.LoadDS(User.HostName, "Rpt_Horizontal_40140", parameters, paravalues));
				

				DataTable dt = ds.Tables["BBType"];
                // Distinct major types found in Detail, one row per BBTypeID/Name/Code
                // combination.
                dt.Merge(ds.Tables["Detail"].DefaultView.ToTable(true, new string[] { "BBTypeID", "BBTypeName", "BBTypeCode" }));

				//按大类、小类、品牌、尺码组 分组
				DataTable dts = this.ds.Tables["Detail"].DefaultView.ToTable(true, new string[] { "BBTypeID", "BBTypeName", "BBTypeCode", "BSTypeID", "BSTypeCode", "BSTypeName", "BrandID", "BrandCode", "BrandName", "SizeGroupID", "SizeGroupCode", "SizeGroupName", "GroupClass" });
				// Each distinct combination here becomes one Group row, which the report prints as
				// one detail band. It also becomes one block in Detail_H, tied to that row through
				// GroupClass.
				ds.Tables["Group"].Merge(dts);

				//转换数据源
				int detailID = 0;
				// Each pass writes one block to Detail_H: a caption row, one row per distinct
				// GroupClassSizeCode, then a totals row. detailID keeps growing across blocks, so
				// block order follows row order.
				for (int i = 0; i < dts.Rows.Count; i++)
				{
					string currGroupClass = dts.Rows[i]["GroupClass"].ToString();
					// This filter stays on Detail's DefaultView, so both sizeC and dtDetail below
					// see only this group's lines.
					ds.Tables["Detail"].DefaultView.RowFilter = "GroupClass = '" + currGroupClass + "'";
					// Distinct size codes of this group, sorted by ShowOrder. Position s maps to
					// column Quantity{s+1}; for example, sizes S, M, L with ShowOrder 1, 2, 3 land
					// in Quantity1, Quantity2, Quantity3.
					DataTable sizeC = ds.Tables["Detail"].DefaultView.ToTable(true, new string[] { "SizeCode", "ShowOrder" });
					sizeC.DefaultView.Sort = " ShowOrder asc ";
					sizeC = sizeC.DefaultView.ToTable();
					// Stored as ColNum on every row of the block so the renderer knows how many
					// size columns to draw.
					int sizeC_Count = sizeC.Rows.Count;

					#region 头行
					// Caption row: the Detail_H columns hold display text, so column titles go
					// into the same fields that carry values on the goods rows.
					DataRow drh = ds.Tables["Detail_H"].NewRow();
					drh["DetailID"] = detailID++;
					// SheetID -1 and an empty GroupClassSizeCode keep caption rows from matching
					// the merge lookup below when detail lines carry a non-empty key.
					drh["SheetID"] = -1;
					drh["GoodsCode"] = "款号";
					drh["GoodsName"] = "款名";
					drh["Unit"] = "单位";
					drh["Color"] = "颜色";
					drh["IsHeader"] = true;
					drh["IsFooter"] = false;
					drh["GroupClass"] = dts.Rows[i]["GroupClass"];
					drh["GroupClassSizeCode"] = "";
					drh["BBTypeID"] = dts.Rows[i]["BBTypeID"];
					drh["BBTypeName"] = dts.Rows[i]["BBTypeName"];
					drh["BBTypeCode"] = dts.Rows[i]["BBTypeCode"];
					drh["BSTypeID"] = dts.Rows[i]["BSTypeID"];
					drh["BSTypeCode"] = dts.Rows[i]["BSTypeCode"];
					drh["BSTypeName"] = dts.Rows[i]["BSTypeName"];
					drh["BrandID"] = dts.Rows[i]["BrandID"];
					drh["BrandCode"] = dts.Rows[i]["BrandCode"];
					drh["BrandName"] = dts.Rows[i]["BrandName"];
					drh["SizeGroupID"] = dts.Rows[i]["SizeGroupID"];
					drh["SizeGroupCode"] = dts.Rows[i]["SizeGroupCode"];
					drh["SizeGroupName"] = dts.Rows[i]["SizeGroupName"];
					drh["Quantity"] = "合计";
					drh["DiscPrice"] = "净价格";
					drh["Amount"] = "金额";
					// Size codes become the captions of the size columns, in ShowOrder order.
					for (int s = 0; s < sizeC.Rows.Count; s++)
					{
						drh["Quantity" + (s + 1).ToString()] = sizeC.Rows[s]["SizeCode"];
					}
					drh["ColNum"] = sizeC_Count;
					ds.Tables["Detail_H"].Rows.Add(drh);
					#endregion

					//每条记录（单据行）按照款号合并尺码
					DataTable dtDetail = ds.Tables["Detail"].DefaultView.ToTable();

					// dtDetail holds only the lines that pass the GroupClass filter set above.
					for (int j = 0; j < dtDetail.Rows.Count; j++)
					{
						// GroupClassSizeCode is the merge key; the lookup searches all of
						// Detail_H, so the key must be unique across groups to avoid adding into
						// another block's row.
						DataRow[] rows = ds.Tables["Detail_H"].Select("GroupClassSizeCode = '" + dtDetail.Rows[j]["GroupClassSizeCode"].ToString() + "'");
						// The first line with a key creates the row. DiscPrice, Price and Discount
						// come from this first line only, and later lines with the same key add
						// only quantity and amount.
						if (rows.Length == 0)
						{
							DataRow dr = ds.Tables["Detail_H"].NewRow();

							dr["DetailID"] = detailID++;
							dr["SheetID"] = dtDetail.Rows[j]["SheetID"];
							dr["GoodsCode"] = dtDetail.Rows[j]["GoodsCode"];
							dr["GoodsName"] = dtDetail.Rows[j]["GoodsName"];
							dr["Unit"] = dtDetail.Rows[j]["Unit"];
							dr["Color"] = dtDetail.Rows[j]["Color"];
							dr["IsHeader"] = false;
							dr["IsFooter"] = false;
							dr["GroupClass"] = dtDetail.Rows[j]["GroupClass"];
							dr["GroupClassSizeCode"] = dtDetail.Rows[j]["GroupClassSizeCode"];

							dr["BBTypeID"] = dtDetail.Rows[j]["BBTypeID"];
							dr["BBTypeName"] = dtDetail.Rows[j]["BBTypeName"];
							dr["BBTypeCode"] = dtDetail.Rows[j]["BBTypeCode"];
							dr["BSTypeID"] = dtDetail.Rows[j]["BSTypeID"];
							dr["BSTypeCode"] = dtDetail.Rows[j]["BSTypeCode"];
							dr["BSTypeName"] = dtDetail.Rows[j]["BSTypeName"];
							dr["BrandID"] = dtDetail.Rows[j]["BrandID"];
							dr["BrandCode"] = dtDetail.Rows[j]["BrandCode"];
							dr["BrandName"] = dtDetail.Rows[j]["BrandName"];
							dr["SizeGroupID"] = dtDetail.Rows[j]["SizeGroupID"];
							dr["SizeGroupCode"] = dtDetail.Rows[j]["SizeGroupCode"];
							dr["SizeGroupName"] = dtDetail.Rows[j]["SizeGroupName"];

							// Numbers are stored as formatted strings using the stripped patterns
							// from above.
							dr["DiscPrice"] = Convert.ToDecimal(dtDetail.Rows[j]["DiscPrice"]).ToString(strPriceF);
							dr["Price"] = Convert.ToDecimal(dtDetail.Rows[j]["Price"]).ToString(strPriceF);
							dr["Amount"] = Convert.ToDecimal(dtDetail.Rows[j]["Amount"]).ToString(strAmtF);
							dr["Quantity"] = Convert.ToDecimal(dtDetail.Rows[j]["Quantity"]).ToString(strSumF);
							dr["Discount"] = Convert.ToDecimal(dtDetail.Rows[j]["Discount"]).ToString(strDiscF);

							// Only the column whose size matches this line is filled; the other
							// size columns stay DBNull until a later line of the same key supplies
							// them.
							for (int k = 0; k < sizeC.Rows.Count; k++)
							{
								if (dtDetail.Rows[j]["SizeCode"].ToString() == sizeC.Rows[k]["SizeCode"].ToString())
									dr["Quantity" + (k + 1).ToString()] = Convert.ToDecimal(dtDetail.Rows[j]["Quantity"]).ToString(strSumF);
							}
							dr["ColNum"] = sizeC_Count;
							ds.Tables["Detail_H"].Rows.Add(dr);
						}
						else
						{
							// Worked example: a first line of size M with quantity 2 set Quantity2
							// = "2" and Quantity = "2". A second line of size L with quantity 3
							// adds Quantity3 = 0 + 3 and Quantity = 2 + 3 = 5.
							for (int k = 0; k < sizeC.Rows.Count; k++)
							{
								if (dtDetail.Rows[j]["SizeCode"].ToString() == sizeC.Rows[k]["SizeCode"].ToString())
								{
									// An empty size cell counts as 0; otherwise the stored text is
									// parsed back to decimal before adding.
									rows[0]["Quantity" + (k + 1).ToString()] = (rows[0]["Quantity" + (k + 1).ToString()] == DBNull.Value ? 0 : Convert.ToDecimal(rows[0]["Quantity" + (k + 1).ToString()])) + Convert.ToDecimal(dtDetail.Rows[j]["Quantity"]);
									rows[0]["Quantity"] = Convert.ToDecimal(rows[0]["Quantity"]) + Convert.ToDecimal(dtDetail.Rows[j]["Quantity"]);
									rows[0]["Amount"] = Convert.ToDecimal(rows[0]["Amount"]) + Convert.ToDecimal(dtDetail.Rows[j]["Amount"]);

									// After adding, the sums are written back as formatted text,
									// keeping every value column in display form.
									rows[0]["Quantity" + (k + 1).ToString()] = Convert.ToDecimal(rows[0]["Quantity" + (k + 1).ToString()]).ToString(strSumF);
									rows[0]["Quantity"] = Convert.ToDecimal(rows[0]["Quantity"]).ToString(strSumF);
									rows[0]["Amount"] = Convert.ToDecimal(rows[0]["Amount"]).ToString(strAmtF);
								}
							}
						}
					}

					#region 尾行
					// Totals row for the block; its size columns are left empty and only the
					// overall quantity and amount are filled.
					DataRow drf = ds.Tables["Detail_H"].NewRow();
					drf["DetailID"] = detailID++;
					drf["SheetID"] = -1;
					drf["GoodsCode"] = "合计";
					drf["GoodsName"] = "";
					drf["Unit"] = "";
					drf["Color"] = "";
					drf["IsHeader"] = false;
					drf["IsFooter"] = true;
					drf["GroupClass"] = dts.Rows[i]["GroupClass"];
					drf["GroupClassSizeCode"] = "";
					drf["BBTypeID"] = dts.Rows[i]["BBTypeID"];
					drf["BBTypeName"] = dts.Rows[i]["BBTypeName"];
					drf["BBTypeCode"] = dts.Rows[i]["BBTypeCode"];
					drf["BSTypeID"] = dts.Rows[i]["BSTypeID"];
					drf["BSTypeCode"] = dts.Rows[i]["BSTypeCode"];
					drf["BSTypeName"] = dts.Rows[i]["BSTypeName"];
					drf["BrandID"] = dts.Rows[i]["BrandID"];
					drf["BrandCode"] = dts.Rows[i]["BrandCode"];
					drf["BrandName"] = dts.Rows[i]["BrandName"];
					drf["SizeGroupID"] = dts.Rows[i]["SizeGroupID"];
					drf["SizeGroupCode"] = dts.Rows[i]["SizeGroupCode"];
					drf["SizeGroupName"] = dts.Rows[i]["SizeGroupName"];
					// Sums are taken over the raw Detail values of this group, not over the
					// formatted text in Detail_H.
					drf["Amount"] = dtDetail.Compute("sum(Amount)", "");
					drf["Quantity"] = dtDetail.Compute("sum(Quantity)", "");

					drf["Amount"] = Convert.ToDecimal(drf["Amount"]).ToString(strAmtF);
					drf["Quantity"] = Convert.ToDecimal(drf["Quantity"]).ToString(strSumF);
					drf["ColNum"] = sizeC_Count;
					ds.Tables["Detail_H"].Rows.Add(drf);
					#endregion
				}
			}
			catch (Exception ex)
			{
				// Only the message is shown and the method returns normally, so the constructor
				// goes on to InitHeader.
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// 读XML文档
		/// </summary>
		public void ReadPrintHorizontal()
		{
			// The file must sit next to the executable; ReadXml throws if it is missing or
			// malformed.
			string xmlPath = Application.StartupPath + @"\PrintHorizontal.xml";

			DataSet ds = new DataSet();
			ds.ReadXml(xmlPath);
			// Only the first table is read, keeping the rows whose ReportName is '40020'. The
			// result becomes dtSet, the source of GetColWidth overrides.
			ds.Tables[0].DefaultView.RowFilter = "ReportName = '40020'";

			dtSet = ds.Tables[0].DefaultView.ToTable();
		}

		/// <summary>
		/// 获取仓库串
		/// </summary>
		/// <param name="dtDetail">详细信息表</param>
		private string GetStoName(DataTable dtDetail)
		{
			// The distinct StoCode/StoName pairs are joined as "code name" separated by commas.
			// For example, A01 Main and B02 East give "A01 Main,B02 East", and an empty table
			// gives "".
			DataTable dt = new DataView(dtDetail).ToTable(true,new string[] {"StoCode","StoName"});
			string s = "";
			foreach (DataRow dr in dt.Rows)
			{
				s += dr["StoCode"] + " " + dr["StoName"] + ",";
			}
			return s.Trim(',');
		}

		/// <summary>
		/// 详细信息节开始打印事件
		/// </summary>
		private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			// The band is rebuilt for every Group row, so the previous group's labels and
			// subreport must be removed first.
			this.Detail.Controls.Clear();

			// The current row is a DataRowView over the Group table, since the report's DataMember
			// is "Group".
			object currRow = this.GetCurrentRow();

			DataRow dr = ((DataRowView)currRow).Row;

			// This leaves Detail_H's DefaultView showing only the current group's caption, goods
			// and totals rows.
			this.ds.Tables["Detail_H"].DefaultView.RowFilter = "GroupClass = '" + dr["GroupClass"].ToString() + "'";

			// 品牌
			XRLabel lBrand = new XRLabel();
			// The three labels sit side by side at x = 0, 266 and 532, each 242 wide with a
			// 24-unit gap, above the subreport at y = 40.
			lBrand.Location = new Point(0, 8);
			lBrand.Name = "lBrand";
			lBrand.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			lBrand.Size = new System.Drawing.Size(242, 25);
			lBrand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			lBrand.Borders = DevExpress.XtraPrinting.BorderSide.None;
			
			// 小类
			XRLabel lbBsType = new XRLabel();
			lbBsType.Location = new Point(266, 8);
			lbBsType.Name = "lbBsType";
			lbBsType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			lbBsType.Size = new System.Drawing.Size(242, 25);
			lbBsType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			lbBsType.Borders = DevExpress.XtraPrinting.BorderSide.None;

			// 尺码组
			XRLabel lbSizeGroup = new XRLabel();
			lbSizeGroup.Location = new Point(532, 8);
			lbSizeGroup.Name = "lbSizeGroup";
			lbSizeGroup.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			lbSizeGroup.Size = new System.Drawing.Size(242, 25);
			lbSizeGroup.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			lbSizeGroup.Borders = DevExpress.XtraPrinting.BorderSide.None;

			lBrand.Text = "品牌：" + dr["BrandName"].ToString();
			lbBsType.Text = "小类：" + dr["BSTypeName"].ToString();
			lbSizeGroup.Text = "尺码组：" + dr["SizeGroupName"].ToString();

            Subreport subreport = new Subreport();
            subreport.Location = new Point(0, 40);

            Detail.Controls.AddRange(new XRControl[] { subreport, lbSizeGroup, lbBsType, lBrand });

            // A new subreport instance is used per group, so no rows carry over from the previous
            // group.
            R40140_H_Detail showRep = new R40140_H_Detail();
            subreport.ReportSource = showRep;
            // ToTable copies the filtered view, so the subreport gets a standalone table
            // unaffected by later filter changes.
            showRep.PassParameters(ds.Tables["Detail_H"].DefaultView.ToTable());

            // Cancelling skips the whole band for a group whose subreport reports no data.
            e.Cancel = !showRep.HasData;
            
		}

		/// <summary>
		/// 创建表格行
		/// </summary>
		/// <param name="dr">数据行</param>
		private void CreateTableRow(DataRow dr)
		{
			// Replaces whatever the band held with a single table row built from one Detail_H row.
			this.Detail.Controls.Clear();

			bool IsHeader = Convert.ToBoolean(dr["IsHeader"]);
			bool IsFooter = Convert.ToBoolean(dr["IsFooter"]);
			// ColNum gives the number of size columns; Detail_H must have columns Quantity1 to
			// QuantityN for every value used here.
			int sizeCount = Convert.ToInt32(dr["ColNum"]);	//尺码数

			int tableWidth = 0;		//整张表的宽度
			int colWidth = 0;		//设置单元格宽度
			ArrayList colWidths = new ArrayList();

			// Sized exactly: four leading cells, sizeCount size cells and two trailing cells equal
			// sizeCount + 6.
			XRTableCell[] chx = new XRTableCell[sizeCount + 6];
			int cnt = 0;
			//款号：120
			colWidth = GetColWidth("款号", 120);
			XRTableCell xlb_GoodsCode = new XRTableCell();
			xlb_GoodsCode.Location = new Point(tableWidth, 0);
			xlb_GoodsCode.Name = "xlb_GoodsCode";
			xlb_GoodsCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xlb_GoodsCode.Size = new System.Drawing.Size(colWidth, 25);
			// Only this first cell is flagged as first, so only it gets a left border and the
			// other cells share it.
			setcell(xlb_GoodsCode, true, IsHeader, IsFooter, false, dr["GoodsCode"].ToString());
			chx[cnt++] = xlb_GoodsCode;
			tableWidth += colWidth;

			//款名：120
			colWidth = GetColWidth("款名", 120);
			XRTableCell xlb_GoodsName = new XRTableCell();
			xlb_GoodsName.Location = new Point(tableWidth, 0);
			xlb_GoodsName.Name = "xlb_GoodsName";
			xlb_GoodsName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xlb_GoodsName.ParentStyleUsing.UseBorders = false;
			xlb_GoodsName.Size = new System.Drawing.Size(colWidth, 25);
			setcell(xlb_GoodsName, false, IsHeader, IsFooter, false, dr["GoodsName"].ToString());
			chx[cnt++] = xlb_GoodsName;
			tableWidth += colWidth;

			//颜色：60
			colWidth = GetColWidth("颜色", 60);
			XRTableCell xlb_Color = new XRTableCell();
			xlb_Color.Location = new Point(tableWidth, 0);
			xlb_Color.Name = "xlb_Color";
			xlb_Color.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xlb_Color.ParentStyleUsing.UseBorders = false;
			xlb_Color.Size = new System.Drawing.Size(colWidth, 25);
			setcell(xlb_Color, false, IsHeader, IsFooter, false, dr["Color"].ToString());
			chx[cnt++] = xlb_Color;
			tableWidth += colWidth;

			//合计：70
			colWidth = GetColWidth("合计", 70);
			XRTableCell xlb_Quantity = new XRTableCell();
			xlb_Quantity.Location = new Point(tableWidth, 0);
			xlb_Quantity.Name = "xlb_Quantity";
			xlb_Quantity.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xlb_Quantity.ParentStyleUsing.UseBorders = false;
			xlb_Quantity.Size = new System.Drawing.Size(colWidth, 25);
			setcell(xlb_Quantity, false, IsHeader, IsFooter, true, dr["Quantity"].ToString());
			chx[cnt++] = xlb_Quantity;
			tableWidth += colWidth;

			//尺码：45*5 or 45*6
			colWidth = GetColWidth("尺码", 45);
			for (int i = 1; i <= sizeCount; i++)
			{
				XRTableCell xlb_i = new XRTableCell();
				xlb_i.Location = new Point(tableWidth, 0);
				xlb_i.Name = "xlb_Quantity" + i.ToString();
				xlb_i.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
				xlb_i.ParentStyleUsing.UseBorders = false;
				xlb_i.Size = new System.Drawing.Size(colWidth, 25);
				setcell(xlb_i, false, IsHeader, IsFooter, true, dr["Quantity" + i.ToString()].ToString());
				chx[cnt++] = xlb_i;
				tableWidth += colWidth;
			}

			//净价
			colWidth = GetColWidth("单价", 70);
			XRTableCell xlb_DiscPrice = new XRTableCell();
			xlb_DiscPrice.Location = new Point(tableWidth, 0);
			xlb_DiscPrice.Name = "xlb_DiscPrice";
			xlb_DiscPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xlb_DiscPrice.ParentStyleUsing.UseBorders = false;
			xlb_DiscPrice.Size = new System.Drawing.Size(colWidth, 25);
			setcell(xlb_DiscPrice, false, IsHeader, IsFooter, true, dr["DiscPrice"].ToString());
			chx[cnt++] = xlb_DiscPrice;
			tableWidth += colWidth;

			//金额
			colWidth = GetColWidth("金额", 70);
			XRTableCell xlb_Amount = new XRTableCell();
			xlb_Amount.Location = new Point(tableWidth, 0);
			xlb_Amount.Name = "xlb_Amount";
			xlb_Amount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xlb_Amount.ParentStyleUsing.UseBorders = false;
			xlb_Amount.Size = new System.Drawing.Size(colWidth, 25);
			setcell(xlb_Amount, false, IsHeader, IsFooter, true, dr["Amount"].ToString());
			chx[cnt++] = xlb_Amount;
			tableWidth += colWidth;

			// Table and row widths both take the summed cell widths, so the cells fill the row
			// exactly.
			XRTable tablex = new XRTable();
			tablex.Font = new Font("Times New Roman", 10F);
			tablex.Location = new Point(0, 0);
			tablex.Name = "table";
			tablex.ParentStyleUsing.UseBackColor = false;
			tablex.ParentStyleUsing.UseFont = false;
			tablex.Size = new System.Drawing.Size(tableWidth, 25);

			XRTableRow tablerow = new XRTableRow();
			tablerow.Name = "tablerow";
			tablerow.Size = new System.Drawing.Size(tableWidth, 25);
			tablerow.Controls.AddRange(chx);
			tablex.Controls.Add(tablerow);
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                                                  tablex});
		}

		/// <summary>
		/// 设置单元格样式
		/// </summary>
		/// <param name="xlb">单元格</param>
		/// <param name="isfirst">是否首列</param>
		/// <param name="isheader">是否为头行</param>
		/// <param name="isfooter">是否为尾行</param>
		/// <param name="isnum">是否为数值列</param>
		/// <param name="text">显示内容</param>
		private void setcell(XRTableCell xlb, bool isfirst, bool isheader, bool isfooter, bool isnum, string text)
		{
			// Caption and goods rows get top and right borders (plus left on the first cell).
			// Totals rows also get a bottom border, which closes the block.
			if (isheader)
			{
				if (isfirst)
				{
					xlb.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
				}
				else
				{
					xlb.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
				}
				// Caption text is always centred, whether the column is numeric or not.
				xlb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

				xlb.Text = text;
			}
			else
			{
				if (isfooter)
				{
					if (isfirst)
					{
						xlb.Borders = DevExpress.XtraPrinting.BorderSide.All;
					}
					else
					{
						xlb.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top;
					}
					// In totals rows numbers are right-aligned and text is centred; goods rows
					// below left-align text instead.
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
						xlb.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
					}
					else
					{
						xlb.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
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
		/// 获取列宽
		/// </summary>
		private int GetColWidth(string colname, int defaultwidth)
		{
			// Falls back to defaultwidth when no XML table is loaded, it is empty, or no row
			// matches colname.
			if (dtSet != null)
			{
				if (dtSet.Rows.Count > 0)
				{
					DataRow[] drs = dtSet.Select("ColName = '" + colname + "'");
					if (drs.Length > 0)
					{
						// The first matching row wins; ColWidth must convert to an integer, or
						// this throws.
						defaultwidth = Convert.ToInt32(drs[0]["ColWidth"]);
					}
				}
			}

			return defaultwidth;
		}

		/// <summary>
		/// 释放图形对象
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Releases the designer container when disposing, then lets the base report release
			// its own resources.
			if (disposing && (components != null)) 
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// 初始化界面
		/// </summary>
		private void InitializeComponent()
		{
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.ds = new DevReport.R040.M040.D40140_H();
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
            this.xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow15 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow17 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellStatusID = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow18 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell133 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell134 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellPrintDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell44 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRelSheetStatus = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell54 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRefSheetCode = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow19 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellStoName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow20 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell42 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell43 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable7 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow27 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell70 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell71 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellUser = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellAuditorName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow28 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell72 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellQuantitySum = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellNetPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.GroupHeader4 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellBBTypeName = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Height = 25;
            this.Detail.Name = "Detail";
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // ds
            // 
            this.ds.DataSetName = "D35020_H";
            this.ds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            this.xrTableRow14,
            this.xrTableRow15,
            this.xrTableRow18,
            this.xrTableRow19,
            this.xrTableRow20});
            this.xrTable3.Size = new System.Drawing.Size(650, 215);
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
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Italic);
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
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "Suppliers.CompanyName", "")});
            this.xrTableCell7.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell7.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell7.ParentStyleUsing.UseBorders = false;
            this.xrTableCell7.ParentStyleUsing.UseFont = false;
            this.xrTableCell7.Size = new System.Drawing.Size(650, 24);
            this.xrTableCell7.Text = "采购退货单";
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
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
            this.xrTableCell10.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTableCell10.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell10.ParentStyleUsing.UseBorders = false;
            this.xrTableCell10.Size = new System.Drawing.Size(120, 24);
            this.xrTableCell10.StyleName = "SupplierInfo";
            this.xrTableCell10.Text = "供应商编号：";
            this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.ds, "Master.RelCode", "")});
            this.xrTableCell11.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTableCell11.Location = new System.Drawing.Point(108, 0);
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(12, 2, 0, 0, 100F);
            this.xrTableCell11.ParentStyleUsing.UseBorderColor = false;
            this.xrTableCell11.ParentStyleUsing.UseBorders = false;
            this.xrTableCell11.ParentStyleUsing.UseBorderWidth = false;
            this.xrTableCell11.Size = new System.Drawing.Size(239, 24);
            this.xrTableCell11.Text = "xrTableCell11";
            this.xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTableCell12.Location = new System.Drawing.Point(359, 0);
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell12.ParentStyleUsing.UseBorders = false;
            this.xrTableCell12.ParentStyleUsing.UseForeColor = false;
            this.xrTableCell12.Size = new System.Drawing.Size(117, 24);
            this.xrTableCell12.StyleName = "SupplierInfo";
            this.xrTableCell12.Text = "到货编号：";
            this.xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.ds, "Master.SheetCode", "")});
            this.xrTableCell13.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTableCell13.Location = new System.Drawing.Point(476, 0);
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 0, 0, 100F);
            this.xrTableCell13.ParentStyleUsing.UseBorderColor = false;
            this.xrTableCell13.ParentStyleUsing.UseBorders = false;
            this.xrTableCell13.ParentStyleUsing.UseBorderWidth = false;
            this.xrTableCell13.Size = new System.Drawing.Size(174, 24);
            this.xrTableCell13.Text = "cellSheetCode";
            this.xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow14
            // 
            this.xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell14,
            this.xrTableCell15,
            this.xrTableCell16,
            this.xrTableCell18});
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableRow14.Size = new System.Drawing.Size(650, 24);
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTableCell14.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell14.ParentStyleUsing.UseBorders = false;
            this.xrTableCell14.Size = new System.Drawing.Size(120, 24);
            this.xrTableCell14.StyleName = "SupplierInfo";
            this.xrTableCell14.Text = "供应商名称：";
            this.xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.ds, "Master.RelName", "")});
            this.xrTableCell15.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTableCell15.Location = new System.Drawing.Point(108, 0);
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Padding = new DevExpress.XtraPrinting.PaddingInfo(12, 2, 0, 0, 100F);
            this.xrTableCell15.ParentStyleUsing.UseBorderColor = false;
            this.xrTableCell15.ParentStyleUsing.UseBorders = false;
            this.xrTableCell15.ParentStyleUsing.UseBorderWidth = false;
            this.xrTableCell15.Size = new System.Drawing.Size(239, 24);
            this.xrTableCell15.Text = "cellRelName";
            this.xrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTableCell16.Location = new System.Drawing.Point(359, 0);
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell16.ParentStyleUsing.UseBorders = false;
            this.xrTableCell16.ParentStyleUsing.UseForeColor = false;
            this.xrTableCell16.Size = new System.Drawing.Size(108, 24);
            this.xrTableCell16.StyleName = "SupplierInfo";
            this.xrTableCell16.Text = "单据日期：";
            this.xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.ds, "Master.SheetDate", "{0:yyyy-MM-dd}")});
            this.xrTableCell18.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTableCell18.Location = new System.Drawing.Point(467, 0);
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Padding = new DevExpress.XtraPrinting.PaddingInfo(12, 2, 0, 0, 100F);
            this.xrTableCell18.ParentStyleUsing.UseBorderColor = false;
            this.xrTableCell18.ParentStyleUsing.UseBorders = false;
            this.xrTableCell18.ParentStyleUsing.UseBorderWidth = false;
            this.xrTableCell18.Size = new System.Drawing.Size(183, 24);
            this.xrTableCell18.Text = "cellSheetDate";
            this.xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow15
            // 
            this.xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell19,
            this.xrTableCell20,
            this.xrTableCell21,
            this.xrTableCell22});
            this.xrTableRow15.Name = "xrTableRow15";
            this.xrTableRow15.Size = new System.Drawing.Size(650, 24);
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTableCell19.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell19.ParentStyleUsing.UseBorders = false;
            this.xrTableCell19.Size = new System.Drawing.Size(120, 24);
            this.xrTableCell19.StyleName = "SupplierInfo";
            this.xrTableCell19.Text = "供应商地址：";
            this.xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.ds, "Master.Address", "")});
            this.xrTableCell20.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTableCell20.Location = new System.Drawing.Point(108, 0);
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Padding = new DevExpress.XtraPrinting.PaddingInfo(12, 2, 0, 0, 100F);
            this.xrTableCell20.ParentStyleUsing.UseBorderColor = false;
            this.xrTableCell20.ParentStyleUsing.UseBorders = false;
            this.xrTableCell20.ParentStyleUsing.UseBorderWidth = false;
            this.xrTableCell20.Size = new System.Drawing.Size(239, 24);
            this.xrTableCell20.Text = "cellAddress";
            this.xrTableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTableCell21.Location = new System.Drawing.Point(359, 0);
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell21.ParentStyleUsing.UseBorders = false;
            this.xrTableCell21.ParentStyleUsing.UseForeColor = false;
            this.xrTableCell21.Size = new System.Drawing.Size(108, 24);
            this.xrTableCell21.StyleName = "SupplierInfo";
            this.xrTableCell21.Text = "制单人：";
            this.xrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.ds, "Master.MakerName", "")});
            this.xrTableCell22.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTableCell22.Location = new System.Drawing.Point(467, 0);
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Padding = new DevExpress.XtraPrinting.PaddingInfo(12, 2, 0, 0, 100F);
            this.xrTableCell22.ParentStyleUsing.UseBorderColor = false;
            this.xrTableCell22.ParentStyleUsing.UseBorders = false;
            this.xrTableCell22.ParentStyleUsing.UseBorderWidth = false;
            this.xrTableCell22.Size = new System.Drawing.Size(183, 24);
            this.xrTableCell22.Text = "cellMakerName";
            this.xrTableCell22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow17
            // 
            this.xrTableRow17.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell23,
            this.cellStatusID,
            this.xrTableCell25,
            this.xrTableCell26});
            this.xrTableRow17.Name = "xrTableRow17";
            this.xrTableRow17.Size = new System.Drawing.Size(650, 25);
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTableCell23.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell23.ParentStyleUsing.UseBorders = false;
            this.xrTableCell23.Size = new System.Drawing.Size(120, 25);
            this.xrTableCell23.StyleName = "SupplierInfo";
            this.xrTableCell23.Text = "供应商电话：";
            this.xrTableCell23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // cellStatusID
            // 
            this.cellStatusID.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.ds, "Master.TelOut", "")});
            this.cellStatusID.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cellStatusID.Location = new System.Drawing.Point(108, 0);
            this.cellStatusID.Name = "cellStatusID";
            this.cellStatusID.Padding = new DevExpress.XtraPrinting.PaddingInfo(12, 2, 0, 0, 100F);
            this.cellStatusID.Size = new System.Drawing.Size(239, 25);
            this.cellStatusID.Text = "cellTelOut";
            this.cellStatusID.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell25
            // 
            this.xrTableCell25.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTableCell25.Location = new System.Drawing.Point(359, 0);
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell25.ParentStyleUsing.UseBorders = false;
            this.xrTableCell25.Size = new System.Drawing.Size(108, 25);
            this.xrTableCell25.Text = "单据状态：";
            this.xrTableCell25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell26
            // 
            this.xrTableCell26.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.ds, "Master.StatusName", "")});
            this.xrTableCell26.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTableCell26.Location = new System.Drawing.Point(467, 0);
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.Padding = new DevExpress.XtraPrinting.PaddingInfo(12, 2, 0, 0, 100F);
            this.xrTableCell26.ParentStyleUsing.UseBorderColor = false;
            this.xrTableCell26.ParentStyleUsing.UseBorders = false;
            this.xrTableCell26.ParentStyleUsing.UseBorderWidth = false;
            this.xrTableCell26.Size = new System.Drawing.Size(183, 25);
            this.xrTableCell26.Text = "cellStatusName";
            this.xrTableCell26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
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
            this.xrTableCell27.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTableCell27.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell27.ParentStyleUsing.UseBorders = false;
            this.xrTableCell27.Size = new System.Drawing.Size(120, 25);
            this.xrTableCell27.StyleName = "SupplierInfo";
            this.xrTableCell27.Text = "供应商电话：";
            this.xrTableCell27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell28
            // 
            this.xrTableCell28.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.ds, "Master.RelTel", "")});
            this.xrTableCell28.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTableCell28.Location = new System.Drawing.Point(108, 0);
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.Padding = new DevExpress.XtraPrinting.PaddingInfo(12, 2, 0, 0, 100F);
            this.xrTableCell28.Size = new System.Drawing.Size(239, 25);
            this.xrTableCell28.Text = "cellPrintCount";
            this.xrTableCell28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell30
            // 
            this.xrTableCell30.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTableCell30.Location = new System.Drawing.Point(359, 0);
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell30.ParentStyleUsing.UseBorders = false;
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
            this.cellPrintDate.Size = new System.Drawing.Size(183, 25);
            this.cellPrintDate.Text = "cellPrintDate";
            this.cellPrintDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell44,
            this.cellRelSheetStatus,
            this.xrTableCell54,
            this.cellRefSheetCode});
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Size = new System.Drawing.Size(650, 25);
            this.xrTableRow12.StyleName = "SupplierTitle";
            // 
            // xrTableCell44
            // 
            this.xrTableCell44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
            this.xrTableCell44.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell44.Name = "xrTableCell44";
            this.xrTableCell44.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell44.Size = new System.Drawing.Size(120, 25);
            this.xrTableCell44.Text = "源单据状态：";
            this.xrTableCell44.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // cellRelSheetStatus
            // 
            this.cellRelSheetStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
            this.cellRelSheetStatus.Location = new System.Drawing.Point(120, 0);
            this.cellRelSheetStatus.Name = "cellRelSheetStatus";
            this.cellRelSheetStatus.Padding = new DevExpress.XtraPrinting.PaddingInfo(12, 2, 0, 0, 100F);
            this.cellRelSheetStatus.ParentStyleUsing.UseTextAlignment = false;
            this.cellRelSheetStatus.Size = new System.Drawing.Size(227, 25);
            this.cellRelSheetStatus.Text = "cellRelSheetStatusName";
            this.cellRelSheetStatus.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell54
            // 
            this.xrTableCell54.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
            this.xrTableCell54.Location = new System.Drawing.Point(347, 0);
            this.xrTableCell54.Name = "xrTableCell54";
            this.xrTableCell54.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 2, 0, 0, 100F);
            this.xrTableCell54.Size = new System.Drawing.Size(139, 25);
            this.xrTableCell54.Text = "源单据编码：";
            this.xrTableCell54.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // cellRefSheetCode
            // 
            this.cellRefSheetCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
            this.cellRefSheetCode.Location = new System.Drawing.Point(486, 0);
            this.cellRefSheetCode.Name = "cellRefSheetCode";
            this.cellRefSheetCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 2, 0, 0, 100F);
            this.cellRefSheetCode.Size = new System.Drawing.Size(164, 25);
            this.cellRefSheetCode.Text = "cellRefSheetCode";
            this.cellRefSheetCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Size = new System.Drawing.Size(650, 24);
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Size = new System.Drawing.Size(650, 24);
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Size = new System.Drawing.Size(650, 24);
            // 
            // xrTableRow19
            // 
            this.xrTableRow19.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell32,
            this.cellStoName});
            this.xrTableRow19.Name = "xrTableRow19";
            this.xrTableRow19.Size = new System.Drawing.Size(650, 25);
            // 
            // xrTableCell32
            // 
            this.xrTableCell32.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTableCell32.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell32.ParentStyleUsing.UseBorders = false;
            this.xrTableCell32.Size = new System.Drawing.Size(120, 25);
            this.xrTableCell32.StyleName = "SupplierInfo";
            this.xrTableCell32.Text = "仓库";
            this.xrTableCell32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // cellStoName
            // 
            this.cellStoName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.ds, "Master.StoName", "")});
            this.cellStoName.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cellStoName.Location = new System.Drawing.Point(108, 0);
            this.cellStoName.Name = "cellStoName";
            this.cellStoName.Padding = new DevExpress.XtraPrinting.PaddingInfo(12, 2, 0, 0, 100F);
            this.cellStoName.ParentStyleUsing.UseBorderColor = false;
            this.cellStoName.ParentStyleUsing.UseBorders = false;
            this.cellStoName.ParentStyleUsing.UseBorderWidth = false;
            this.cellStoName.Size = new System.Drawing.Size(183, 25);
            this.cellStoName.Text = "cellStoName";
            this.cellStoName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow20
            // 
            this.xrTableRow20.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell34,
            this.xrTableCell35});
            this.xrTableRow20.Name = "xrTableRow20";
            this.xrTableRow20.Size = new System.Drawing.Size(650, 25);
            this.xrTableRow20.StyleName = "areInfo";
            // 
            // xrTableCell34
            // 
            this.xrTableCell34.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTableCell34.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell34.Name = "xrTableCell34";
            this.xrTableCell34.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell34.ParentStyleUsing.UseBorders = false;
            this.xrTableCell34.Size = new System.Drawing.Size(120, 25);
            this.xrTableCell34.StyleName = "SupplierInfo";
            this.xrTableCell34.Text = "供应商联系人：";
            this.xrTableCell34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell35
            // 
            this.xrTableCell35.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.ds, "Master.RelContactName", "")});
            this.xrTableCell35.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTableCell35.Location = new System.Drawing.Point(108, 0);
            this.xrTableCell35.Name = "xrTableCell35";
            this.xrTableCell35.Padding = new DevExpress.XtraPrinting.PaddingInfo(12, 2, 0, 0, 100F);
            this.xrTableCell35.Size = new System.Drawing.Size(285, 25);
            this.xrTableCell35.Text = "cellRelContent";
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
            this.xrTableCell42.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTableCell42.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell42.Name = "xrTableCell42";
            this.xrTableCell42.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell42.ParentStyleUsing.UseBorders = false;
            this.xrTableCell42.Size = new System.Drawing.Size(120, 25);
            this.xrTableCell42.StyleName = "SupplierInfo";
            this.xrTableCell42.Text = "联系人电话：";
            this.xrTableCell42.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell43
            // 
            this.xrTableCell43.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.ds, "Master.RelContactTel", "")});
            this.xrTableCell43.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTableCell43.Location = new System.Drawing.Point(108, 0);
            this.xrTableCell43.Name = "xrTableCell43";
            this.xrTableCell43.Padding = new DevExpress.XtraPrinting.PaddingInfo(12, 2, 0, 0, 100F);
            this.xrTableCell43.Size = new System.Drawing.Size(239, 25);
            this.xrTableCell43.Text = "cellRelContactTel";
            this.xrTableCell43.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTable7
            // 
            this.xrTable7.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.xrTable7.Location = new System.Drawing.Point(0, 0);
            this.xrTable7.Name = "xrTable7";
            this.xrTable7.ParentStyleUsing.UseBackColor = false;
            this.xrTable7.ParentStyleUsing.UseFont = false;
            this.xrTable7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow28,
            this.xrTableRow5});
            this.xrTable7.Size = new System.Drawing.Size(650, 50);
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
            this.xrTableCell70.Size = new System.Drawing.Size(80, 25);
            // 
            // xrTableCell71
            // 
            this.xrTableCell71.Location = new System.Drawing.Point(80, 0);
            this.xrTableCell71.Name = "xrTableCell71";
            this.xrTableCell71.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell71.Size = new System.Drawing.Size(570, 25);
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell4,
            this.cellUser,
            this.xrTableCell8,
            this.cellAuditorName});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Size = new System.Drawing.Size(650, 25);
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTableCell4.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell4.Size = new System.Drawing.Size(100, 25);
            this.xrTableCell4.Text = "操作员：";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // cellUser
            // 
            this.cellUser.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cellUser.Location = new System.Drawing.Point(75, 0);
            this.cellUser.Name = "cellUser";
            this.cellUser.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.cellUser.Size = new System.Drawing.Size(150, 25);
            this.cellUser.Text = "cellUser";
            this.cellUser.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTableCell8.Location = new System.Drawing.Point(375, 0);
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell8.Size = new System.Drawing.Size(108, 25);
            this.xrTableCell8.Text = "审核人：";
            this.xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // cellAuditorName
            // 
            this.cellAuditorName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.ds, "Master.AuditorName", "")});
            this.cellAuditorName.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cellAuditorName.Location = new System.Drawing.Point(483, 0);
            this.cellAuditorName.Name = "cellAuditorName";
            this.cellAuditorName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.cellAuditorName.Size = new System.Drawing.Size(147, 25);
            this.cellAuditorName.Text = "cellAuditorName";
            this.cellAuditorName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow28
            // 
            this.xrTableRow28.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell72,
            this.cellQuantitySum,
            this.xrTableCell33,
            this.cellNetPrice});
            this.xrTableRow28.Name = "xrTableRow28";
            this.xrTableRow28.Size = new System.Drawing.Size(650, 25);
            // 
            // xrTableCell72
            // 
            this.xrTableCell72.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTableCell72.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell72.Name = "xrTableCell72";
            this.xrTableCell72.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell72.Size = new System.Drawing.Size(140, 25);
            this.xrTableCell72.Text = "数量总计：";
            this.xrTableCell72.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // cellQuantitySum
            // 
            this.cellQuantitySum.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.ds, "Master.Quantity", "{0:f}")});
            this.cellQuantitySum.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cellQuantitySum.Location = new System.Drawing.Point(100, 0);
            this.cellQuantitySum.Name = "cellQuantitySum";
            this.cellQuantitySum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.cellQuantitySum.Size = new System.Drawing.Size(100, 25);
            this.cellQuantitySum.Text = "cellQuantitySum";
            this.cellQuantitySum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell33
            // 
            this.xrTableCell33.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTableCell33.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell33.Size = new System.Drawing.Size(100, 25);
            this.xrTableCell33.Text = "净金额：";
            this.xrTableCell33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // cellNetPrice
            // 
            this.cellNetPrice.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cellNetPrice.Location = new System.Drawing.Point(0, 0);
            this.cellNetPrice.Name = "cellNetPrice";
            this.cellNetPrice.Size = new System.Drawing.Size(117, 25);
            this.cellNetPrice.Text = "0";
            this.cellNetPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3});
            this.PageHeader.Height = 190;
            this.PageHeader.Name = "PageHeader";
            // 
            // GroupHeader4
            // 
            this.GroupHeader4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.GroupHeader4.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("BBTypeID", DevExpress.XtraReports.UI.XRColumnSortOrder.Descending)});
            this.GroupHeader4.Height = 24;
            this.GroupHeader4.Name = "GroupHeader4";
            this.GroupHeader4.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
            // 
            // xrTable1
            // 
            this.xrTable1.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.xrTable1.Location = new System.Drawing.Point(0, 0);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.ParentStyleUsing.UseFont = false;
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.Size = new System.Drawing.Size(650, 24);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2,
            this.cellBBTypeName});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Size = new System.Drawing.Size(650, 24);
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTableCell2.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell2.ParentStyleUsing.UseFont = false;
            this.xrTableCell2.Size = new System.Drawing.Size(95, 24);
            this.xrTableCell2.Text = "大类：";
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // cellBBTypeName
            // 
            this.cellBBTypeName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.ds, "Group.BBTypeName", "")});
            this.cellBBTypeName.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cellBBTypeName.Location = new System.Drawing.Point(95, 0);
            this.cellBBTypeName.Name = "cellBBTypeName";
            this.cellBBTypeName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.cellBBTypeName.Size = new System.Drawing.Size(555, 24);
            this.cellBBTypeName.Text = "cellBBTypeName";
            this.cellBBTypeName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable7});
            this.ReportFooter.Height = 50;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell6,
            this.xrTableCell17,
            this.xrTableCell29});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Size = new System.Drawing.Size(650, 25);
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell6.Size = new System.Drawing.Size(200, 25);
            this.xrTableCell6.Text = "退货人：";
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Location = new System.Drawing.Point(200, 0);
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell17.Size = new System.Drawing.Size(217, 25);
            this.xrTableCell17.Text = "审核人：";
            this.xrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell29
            // 
            this.xrTableCell29.Location = new System.Drawing.Point(417, 0);
            this.xrTableCell29.Multiline = true;
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell29.Size = new System.Drawing.Size(233, 25);
            this.xrTableCell29.Text = "合计件数：";
            this.xrTableCell29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // R40140_H
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.GroupHeader4,
            this.ReportFooter});
            this.DataMember = "Group";
            this.DataSource = this.ds;
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 38);
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion
	}
}
