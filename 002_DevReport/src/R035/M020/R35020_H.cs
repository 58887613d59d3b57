/*
 * Builds a printable sales sheet report for one sheet ID, in which each goods row spreads its
 * per-size quantities across columns. The constructor loads the sheet's Master and Detail tables
 * through the remoting data access. InitData then pivots Detail into the Detail_H table: for every
 * distinct group combination it writes a title row holding the size codes, one row per
 * GroupClassSizeCode with quantities summed into size columns, and a total row. InitHeader fills
 * the header and footer cells from Master and Detail. While printing, the report walks the Group
 * table, and Detail_BeforePrint filters Detail_H to the current GroupClass and hands those rows to
 * a subreport.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using RemotingUtility;
using ClientUtility;
using ClientSys;
using System.Data;
using System.Windows.Forms;
namespace DevReport.R035.M020
{

	/// <summary>
	/// Report bound to the D35020_H dataset ds with DataMember "Group", so the Detail band repeats
	/// once per Group row; the pivoted Detail_H rows reach the page only through the subreport
	/// built in Detail_BeforePrint.
	/// </summary>
	public class R35020_H : DevExpress.XtraReports.UI.XtraReport
	{
		private DevExpress.XtraReports.UI.DetailBand Detail;
		/// <summary>
		/// Created only by the sheet-ID constructor; InitData calls LoadDS on it, so it must be set
		/// before InitData runs.
		/// </summary>
		private RemotingUtility.IRDataAccess da=null;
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
		private DevExpress.XtraReports.UI.XRTableCell cellStatusID;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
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
		private DevExpress.XtraReports.UI.XRTableCell cellQuantitySum;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell83;
		private DevExpress.XtraReports.UI.XRTableCell cellPriceSum_1;
		private string sheetID="-1";
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        /// <summary>
        /// Created in InitializeComponent before any data is loaded; InitData merges the loaded
        /// tables into it and adds rows to its Group, BBType and Detail_H tables.
        /// </summary>
        private D35020_H ds;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.XRTableCell cellNetPrice;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
        private DevExpress.XtraReports.UI.XRTableCell cellRelSheetStatus;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell54;
        private DevExpress.XtraReports.UI.XRTableCell cellRefSheetCode;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell cellBBTypeName;
        /// <summary>
        /// Column-width settings filtered to this report; stays null until ReadPrintHorizontal
        /// runs, and GetColWidth then returns its defaults.
        /// </summary>
        private DataTable dtSet = null;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
		private System.ComponentModel.IContainer components=null;
		
		/// <summary>
		/// Runs only the designer setup; no data is loaded and no header values are filled.
		/// </summary>
		public R35020_H()
		{
			InitializeComponent();
		}
		/// <summary>
		/// The order matters: InitializeComponent creates ds and the cells, da must exist before
		/// InitData loads data, and InitHeader reads Detail row 0, which InitData has merged in.
		/// </summary>
		public R35020_H(string sheetID)
		{			
			InitializeComponent();
			da = ClientSys.User.RemotingFactory.CreatePDataAccess();  
            // Overrides the paper size for this report.
            this.PaperKind = System.Drawing.Printing.PaperKind.Standard10x11;
			this.sheetID = sheetID;
			InitData();
			InitHeader();
		}

        public void InitHeader()
        {
            // These are the unstripped format strings, used as composite patterns in bindings, the
            // summary and string.Format, unlike the stripped copies in InitData.
            string quantityFormat = SysOptionManage.GetSumFormat("1001");
            string priceFormat = SysOptionManage.GetSumFormat("1002");
            string amountFormat = SysOptionManage.GetSumFormat("1003");
            string discFormat = SysOptionManage.GetSumFormat("1004");

            // The summary result of the sales-amount cell uses the amount format.
            this.cellNetPrice.Summary.FormatString = amountFormat;  //设置汇总格式
            // Binds the quantity total to Master.Quantity; another binding to Sheet.Quantity is
            // added a few lines below.
            this.cellQuantitySum.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text",this.ds,"Master.Quantity",quantityFormat )});
            // Requires at least one Detail row; with none, Rows[0] throws, and nothing in this
            // method catches it.
            DataRow dr = ds.Tables["Detail"].Rows[0];
            this.cellRefSheetCode.Text = dr["RefSheetCode"].ToString();
            string RefSheetTypeID = dr["RefSheetTypeID"].ToString();

            this.cellQuantitySum.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text",this.ds,"Sheet.Quantity",quantityFormat )});
            this.cellNetPrice.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text",this.ds,"Sheet.Amount",amountFormat )});
            // Records the moment the report is built, which is not the moment of printing.
            this.cellPrintDate.Text = System.DateTime.Now.ToString();
            this.cellUser.Text = ClientSys.User.UserName;
            // Lists every distinct store in Detail, not only the first row's store.
            this.cellStoName.Text = GetStoName(ds.Tables["Detail"]);
            this.cellPrintDate.Text = DateTime.Now.ToString();
            // Turns the Master status ID into a display name through DevPrint.
            this.cellStatusID.Text = DevPrint.GetStatusName(ds.Tables["Master"].Rows[0]["StatusID"].ToString());
            this.cellUser.Text = ClientSys.User.UserName;
            //统计汇总
            this.cellPriceSum_1.Text = string.Format(amountFormat, ds.Tables["Detail"].Compute("sum(RetailAmount)", ""));
            // Stays empty when the first Detail row's RefSheetTypeID is "-1"; otherwise type 35010
            // takes the first label and any other ID takes the second.
            string relType = "";
            string relSheetTypeID = ds.Tables["Detail"].Rows[0]["RefSheetTypeID"].ToString();
            if (relSheetTypeID != "-1")
            {
                relType = (relSheetTypeID == "35010" ? "销售订单" : "团购订单");
            }
            this.cellRelSheetStatus.Text = relType;

            // Overwrites the same value set from dr a few lines above.
            cellRefSheetCode.Text = ds.Tables["Detail"].Rows[0]["RefSheetCode"].ToString();
        }

		private void InitData()
		{
			try
			{
                // GetSumFormat seems to return a composite pattern; Substring(3, Length - 4) drops
                // the first three characters and the last one, so "{0:f}" becomes "f", which
                // decimal.ToString accepts.
                string quantityFormat = SysOptionManage.GetSumFormat("1001");
                quantityFormat = quantityFormat.Substring(3, quantityFormat.Length - 4);
                string priceFormat = SysOptionManage.GetSumFormat("1002");
                priceFormat = priceFormat.Substring(3, priceFormat.Length - 4);
                string amountFormat = SysOptionManage.GetSumFormat("1003");
                amountFormat = amountFormat.Substring(3, amountFormat.Length - 4);
                string discFormat = SysOptionManage.GetSumFormat("1004");
                discFormat = discFormat.Substring(3, discFormat.Length - 4);

                // The parameter names and values are parallel lists: index 0 of each pairs
                // @SheetID with sheetID.
                System.Collections.ArrayList paramList = new ArrayList();
				paramList.Add("@SheetID");
				System.Collections.ArrayList valueList =  new ArrayList();
				valueList.Add(sheetID);
				// Merges the tables returned by the stored procedure into ds, so the table names
				// used below (Master, Detail) must match what it returns.
				ds.Merge(da.LoadDS(ClientSys.User.HostName,"Rpt_Horizontal_35020", paramList,valueList));

				// Fills BBType with the distinct large-type ID, name and code triples found in
				// Detail.
				DataTable dt = ds.Tables["BBType"];
				dt.Merge(ds.Tables["Detail"].DefaultView.ToTable(true, new string[] { "BBTypeID", "BBTypeName", "BBTypeCode" }));//获取小类信息

				//将所有款按 小类，品牌，吊牌价，尺码组 出具Group样式分类
				DataTable dtGroup = ds.Tables["Detail"].DefaultView.ToTable(true, new string[] { "BBTypeID", "BBTypeName", "BBTypeCode", "BSTypeID", "BSTypeCode", "BSTypeName", "BrandID", "BrandCode", "BrandName", "SizeGroupID", "SizeGroupCode", "SizeGroupName", "GroupClass" });
				// Each distinct row here becomes one Group row, one pass of the Detail band when
				// printing, and one block of title, goods and total rows in Detail_H.
				ds.Tables["Group"].Merge(dtGroup);
				//循环小类，品牌，进行横排转换
				int DetailID = 0; int GroupClassColNum = 0;
				// DetailID keeps counting across groups, so every Detail_H row gets a unique,
				// increasing ID in the order it was built.
				for (int i = 0; i < dtGroup.Rows.Count; i++)
				{
					//当前需要转换横排的小类，品牌，吊牌价，尺码组
					string groupclass = dtGroup.Rows[i]["GroupClass"].ToString();
                    //获取尺码信息
                    ds.Tables["Detail"].DefaultView.RowFilter = "GroupClass = '" + groupclass + "'";
					// Distinct over both SizeCode and ShowOrder, taken from the view that the
					// RowFilter just limited to this GroupClass.
					DataTable dtSize = ds.Tables["Detail"].DefaultView.ToTable(true, new string[] { "SizeCode", "ShowOrder" });//获取横排尺码集合
					// Sorting alone only affects the view; the following materialization makes the
					// row order follow it.
					dtSize.DefaultView.Sort = " ShowOrder asc ";
					// Materialized in size order (as R40140_H does): the loops below index dtSize.Rows,
					// which otherwise keep the order the sizes first appear in Detail.
					dtSize = dtSize.DefaultView.ToTable();
					// The size count becomes the number of QuantityN columns used by every row of
					// this block, e.g. sizes S, M, L give 3.
					GroupClassColNum = dtSize.Rows.Count;//获取尺码集合数量
					//第一行的头部，的商品固定以及横排尺码表头
					DataRow TitleDr = ds.Tables["Detail_H"].NewRow();
					// Title and total rows use SheetID -1 and an empty GroupClassSizeCode, so the
					// Select below never matches them as goods rows.
					TitleDr["DetailID"] = DetailID++;
					TitleDr["SheetID"] = -1;
					TitleDr["GoodsCode"] = "款号";
					TitleDr["GoodsName"] = "款名";
					TitleDr["Unit"] = "单位";
					TitleDr["Color"] = "颜色";
					// IsHeader and IsFooter mark the row kind that setcell uses to choose borders
					// and alignment.
					TitleDr["IsHeader"] = true;
					TitleDr["IsFooter"] = false;
                    TitleDr["GroupClass"] = dtGroup.Rows[i]["GroupClass"];
					TitleDr["GroupClassSizeCode"] = "";
					TitleDr["BBTypeID"] = dtGroup.Rows[i]["BBTypeID"];
					TitleDr["BBTypeName"] = dtGroup.Rows[i]["BBTypeName"];
					TitleDr["BBTypeCode"] = dtGroup.Rows[i]["BBTypeCode"];
					TitleDr["BSTypeID"] = dtGroup.Rows[i]["BSTypeID"];
					TitleDr["BSTypeCode"] = dtGroup.Rows[i]["BSTypeCode"];
					TitleDr["BSTypeName"] = dtGroup.Rows[i]["BSTypeName"];
					TitleDr["BrandID"] = dtGroup.Rows[i]["BrandID"];
					TitleDr["BrandCode"] = dtGroup.Rows[i]["BrandCode"];
					TitleDr["BrandName"] = dtGroup.Rows[i]["BrandName"];
					TitleDr["SizeGroupID"] = dtGroup.Rows[i]["SizeGroupID"];
					TitleDr["SizeGroupCode"] = dtGroup.Rows[i]["SizeGroupCode"];
					TitleDr["SizeGroupName"] = dtGroup.Rows[i]["SizeGroupName"];
					// These columns hold text labels in title rows and formatted numbers in goods
					// rows, so Detail_H stores them as strings.
					TitleDr["Quantity"] = "合计";
					TitleDr["DiscPrice"] = "净价格";
					TitleDr["Price"] = "零售价";
					TitleDr["Discount"] = "折扣";
					TitleDr["Amount"] = "销售金额";
					TitleDr["RetailAmount"] = "零售金额";
					// Writes size codes into Quantity1..QuantityN in ShowOrder order; Detail_H
					// must have at least that many QuantityN columns, or the indexer throws and
					// the catch below reports it.
					for (int k = 0; k < dtSize.Rows.Count; k++)
						TitleDr["Quantity" + (k + 1).ToString()] = dtSize.Rows[k]["SizeCode"];//设置横排款的表头
					// ColNum tells the consumer of each row how many size columns to read.
					TitleDr["ColNum"] = GroupClassColNum;//列的数量
					// Adding the title row first places it ahead of the block's goods rows in
					// DetailID order.
					ds.Tables["Detail_H"].Rows.Add(TitleDr);

					//吊牌价，按尺码横排后的每一行
					DataTable dtGroupClassSizeCode = ds.Tables["Detail"].DefaultView.ToTable();
					// Still restricted by the GroupClass RowFilter, so only this group's Detail
					// rows are visited.
					for (int j = 0; j < dtGroupClassSizeCode.Rows.Count; j++)//每一个款
					{
						// GroupClassSizeCode is the merge key: Detail rows sharing it collapse
						// into one horizontal row. Earlier blocks' rows are searched too, so the
						// key must not repeat across groups.
						DataRow[] dr = ds.Tables["Detail_H"].Select("GroupClassSizeCode = '" + dtGroupClassSizeCode.Rows[j]["GroupClassSizeCode"].ToString() + "'");
						// The first row for a key creates the horizontal row; later rows with the
						// same key go to the else branch and add to it.
						if (dr.Length == 0)//新建一行横排
						{
							//当前款按照尺码横排的第一行
							DataRow dr_Detail = ds.Tables["Detail_H"].NewRow();
							// Descriptive fields, prices and discount come from the first Detail
							// row seen for this key; later rows only add quantity and amounts.
							dr_Detail["DetailID"] = DetailID++;
							dr_Detail["SheetID"] = dtGroupClassSizeCode.Rows[j]["SheetID"];
							dr_Detail["GoodsCode"] = dtGroupClassSizeCode.Rows[j]["GoodsCode"];
							dr_Detail["GoodsName"] = dtGroupClassSizeCode.Rows[j]["GoodsName"];
							dr_Detail["Unit"] = dtGroupClassSizeCode.Rows[j]["Unit"];
							dr_Detail["Color"] = dtGroupClassSizeCode.Rows[j]["Color"];
							dr_Detail["IsHeader"] = false;
							dr_Detail["IsFooter"] = false;
                            dr_Detail["GroupClass"] = dtGroupClassSizeCode.Rows[j]["GroupClass"];
                            dr_Detail["GroupClassSizeCode"] = dtGroupClassSizeCode.Rows[j]["GroupClassSizeCode"];
							dr_Detail["BBTypeID"] = dtGroupClassSizeCode.Rows[j]["BBTypeID"];
							dr_Detail["BBTypeName"] = dtGroupClassSizeCode.Rows[j]["BBTypeName"];
							dr_Detail["BBTypeCode"] = dtGroupClassSizeCode.Rows[j]["BBTypeCode"];
							dr_Detail["BSTypeID"] = dtGroupClassSizeCode.Rows[j]["BSTypeID"];
							dr_Detail["BSTypeCode"] = dtGroupClassSizeCode.Rows[j]["BSTypeCode"];
							dr_Detail["BSTypeName"] = dtGroupClassSizeCode.Rows[j]["BSTypeName"];
							dr_Detail["BrandID"] = dtGroupClassSizeCode.Rows[j]["BrandID"];
							dr_Detail["BrandCode"] = dtGroupClassSizeCode.Rows[j]["BrandCode"];
							dr_Detail["BrandName"] = dtGroupClassSizeCode.Rows[j]["BrandName"];
							dr_Detail["SizeGroupID"] = dtGroupClassSizeCode.Rows[j]["SizeGroupID"];
							dr_Detail["SizeGroupCode"] = dtGroupClassSizeCode.Rows[j]["SizeGroupCode"];
							dr_Detail["SizeGroupName"] = dtGroupClassSizeCode.Rows[j]["SizeGroupName"];
							dr_Detail["DiscPrice"] = Convert.ToDecimal(dtGroupClassSizeCode.Rows[j]["DiscPrice"]).ToString(priceFormat);
							dr_Detail["Price"] = Convert.ToDecimal(dtGroupClassSizeCode.Rows[j]["Price"]).ToString(priceFormat);
                            dr_Detail["Amount"] = Convert.ToDecimal(dtGroupClassSizeCode.Rows[j]["Amount"]).ToString(amountFormat);
                            // The row total starts as the first size's quantity and grows as later
                            // sizes are merged.
                            dr_Detail["Quantity"] = Convert.ToDecimal(dtGroupClassSizeCode.Rows[j]["Quantity"]).ToString(quantityFormat);
                            dr_Detail["Discount"] = Convert.ToDecimal(dtGroupClassSizeCode.Rows[j]["Discount"]).ToString(discFormat);
                            dr_Detail["RetailAmount"] = Convert.ToDecimal(dtGroupClassSizeCode.Rows[j]["RetailAmount"]).ToString(amountFormat);
                            // dtSize was built from these same rows, so the SizeCode matches
                            // exactly one column, the one whose header holds that size code.
                            for (int k = 0; k < dtSize.Rows.Count; k++)//每一个款可能款式有横排的单个尺码，设置到此行
							{
								string Quantity = "Quantity" + (k + 1).ToString();
								//如果此款的尺码包含的尺码，表头的横排尺码相同
								if (dtGroupClassSizeCode.Rows[j]["SizeCode"].ToString() == dtSize.Rows[k]["SizeCode"].ToString())
								{
                                    // E.g. sizes S, M, L with this row at M and quantity 3 give
                                    // Quantity2 = "3.00" under format "f".
                                    dr_Detail[Quantity] = Convert.ToDecimal(dtGroupClassSizeCode.Rows[j]["Quantity"]).ToString(quantityFormat);
								}
							}
							// Every row in a block carries the same ColNum as its title row.
							dr_Detail["ColNum"] = GroupClassColNum;//列的数量
							ds.Tables["Detail_H"].Rows.Add(dr_Detail);
						}
						else
						{
							//循环此商品的尺码，设置到横排的尺码中
							for (int k = 0; k < dtSize.Rows.Count; k++)
							{
								// Same size lookup as the new-row branch, but adding to the
								// existing row instead of setting it.
								string Quantity = "Quantity" + (k + 1).ToString();
								//如果此款的尺码包含的尺码，表头的横排尺码相同
								if (dtGroupClassSizeCode.Rows[j]["SizeCode"].ToString() == dtSize.Rows[k]["SizeCode"].ToString())
								{
									// An empty size cell counts as 0. E.g. an existing row with S
									// = 2 receiving M = 3 gets Quantity2 = 3 and Quantity 2 + 3 =
									// 5.
									dr[0][Quantity] = (dr[0][Quantity] == DBNull.Value ? 0 : Convert.ToDecimal(dr[0][Quantity])) + Convert.ToDecimal(dtGroupClassSizeCode.Rows[j]["Quantity"]);
                                    // The stored formatted strings are parsed back with
                                    // Convert.ToDecimal, so the formats must produce text that
                                    // decimal parsing accepts.
                                    dr[0]["Quantity"] = Convert.ToDecimal(dr[0]["Quantity"]) + Convert.ToDecimal(dtGroupClassSizeCode.Rows[j]["Quantity"]);
                                    dr[0]["Amount"] = Convert.ToDecimal(dr[0]["Amount"]) + Convert.ToDecimal(dtGroupClassSizeCode.Rows[j]["Amount"]);
                                    dr[0]["RetailAmount"] = Convert.ToDecimal(dr[0]["RetailAmount"]) + Convert.ToDecimal(dtGroupClassSizeCode.Rows[j]["RetailAmount"]);

                                    // Re-formats the running sums so that merged and unmerged rows
                                    // look the same.
                                    dr[0][Quantity] = Convert.ToDecimal(dr[0][Quantity]).ToString(quantityFormat);
                                    dr[0]["Quantity"] = Convert.ToDecimal(dr[0]["Quantity"]).ToString(quantityFormat);
                                    dr[0]["Amount"] = Convert.ToDecimal(dr[0]["Amount"]).ToString(amountFormat);
                                    dr[0]["RetailAmount"] = Convert.ToDecimal(dr[0]["RetailAmount"]).ToString(amountFormat);
                                }
							}
						}
					}
					// The total row closes the block; its size columns are left empty, so only the
					// row totals are shown.
					DataRow TotalDr = ds.Tables["Detail_H"].NewRow();
					TotalDr["DetailID"] = DetailID++;
					// SheetID -1 and an empty GroupClassSizeCode keep it out of the key lookup,
					// like the title row.
					TotalDr["SheetID"] = -1;
					TotalDr["GoodsCode"] = "合计";
					TotalDr["GoodsName"] = "";
					TotalDr["Unit"] = "";
					TotalDr["Color"] = "";
					TotalDr["IsHeader"] = false;
					TotalDr["IsFooter"] = true;
                    TotalDr["GroupClass"] = dtGroup.Rows[i]["GroupClass"];
                    TotalDr["GroupClassSizeCode"] = "";
					TotalDr["BBTypeID"] = dtGroup.Rows[i]["BBTypeID"];
					TotalDr["BBTypeName"] = dtGroup.Rows[i]["BBTypeName"];
					TotalDr["BBTypeCode"] = dtGroup.Rows[i]["BBTypeCode"];
					TotalDr["BSTypeID"] = dtGroup.Rows[i]["BSTypeID"];
					TotalDr["BSTypeCode"] = dtGroup.Rows[i]["BSTypeCode"];
					TotalDr["BSTypeName"] = dtGroup.Rows[i]["BSTypeName"];
					TotalDr["BrandID"] = dtGroup.Rows[i]["BrandID"];
					TotalDr["BrandCode"] = dtGroup.Rows[i]["BrandCode"];
					TotalDr["BrandName"] = dtGroup.Rows[i]["BrandName"];
					TotalDr["SizeGroupID"] = dtGroup.Rows[i]["SizeGroupID"];
					TotalDr["SizeGroupCode"] = dtGroup.Rows[i]["SizeGroupCode"];
					TotalDr["SizeGroupName"] = dtGroup.Rows[i]["SizeGroupName"];                 
                    // Sums over all of this group's Detail rows. The group came from Detail, so at
                    // least one row exists and Compute does not return DBNull here.
                    TotalDr["Amount"] = dtGroupClassSizeCode.Compute("sum(Amount)", "");
                    TotalDr["RetailAmount"] = dtGroupClassSizeCode.Compute("sum(RetailAmount)", "");
                    TotalDr["Quantity"] = dtGroupClassSizeCode.Compute("sum(Quantity)", "");

                    // The sums are formatted like the goods rows, e.g. 5 under "f" gives "5.00".
                    TotalDr["Amount"] = Convert.ToDecimal(TotalDr["Amount"]).ToString(amountFormat);
                    TotalDr["RetailAmount"] = Convert.ToDecimal(TotalDr["RetailAmount"]).ToString(amountFormat);
                    TotalDr["Quantity"] = Convert.ToDecimal(TotalDr["Quantity"]).ToString(quantityFormat);

					// Gives the total row the same column count as its title row.
					TotalDr["ColNum"] = GroupClassColNum;//列的数量
					// Rows are added in the order title, goods, total, and DetailID grows the same
					// way.
					ds.Tables["Detail_H"].Rows.Add(TotalDr);
				}
			}
			catch (Exception ex)
			{
				// A failure is only shown in a message box; the constructor goes on to InitHeader
				// with whatever Detail_H holds at that point.
				MessageBox.Show(ex.Message);
			}
		}

        //读取打印格式票面排序和列宽设置
        public void ReadPrintHorizontal()
        {
            // Reads the file from the application's startup folder; ReadXml throws if the file is
            // missing.
            string XmlPathName = Application.StartupPath + "\\PrintHorizontal.xml";
            // This local ds hides the report's dataset field, so the report's data is untouched.
            DataSet ds = new DataSet();
            ds.ReadXml(XmlPathName);
            // Keeps only the settings rows for report 35020 from the file's first table.
            ds.Tables[0].DefaultView.RowFilter = "ReportName = '35020'";
            // GetColWidth looks column widths up in this table.
            dtSet = ds.Tables[0].DefaultView.ToTable();
        }

        //获取门店编码和名称
        private string GetStoName(DataTable dtDetail)
        {
            // A fresh DataView ignores the GroupClass RowFilter that InitData leaves on Detail's
            // default view, so stores from all groups are listed.
            DataTable dtSto = new DataView(dtDetail).ToTable(true, new string[] { "StoCode", "StoName" });
            string stoname = "";
            foreach (DataRow dr in dtSto.Rows)
            {
                // Every pair ends with a comma, e.g. "01 A,02 B," before trimming.
                stoname += dr["StoCode"] + " " + dr["StoName"] + ",";
            }
            // Strips the trailing comma; with no rows, the result is an empty string.
            return stoname.Trim(',');
        }

        /// <summary>
        /// Runs once per Group row: it rebuilds the band's controls as three caption labels above a
        /// subreport that prints this group's Detail_H rows.
        /// </summary>
        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Removes the controls added for the previous group so they do not build up.
            Detail.Controls.Clear();
            // The current Group row supplies the GroupClass used in the filter and the caption
            // values.
            DataRow dr = ((DataRowView)this.GetCurrentRow()).Row;
            // Narrows Detail_H's default view to this group's title, goods and total rows before
            // they are copied below.
            ds.Tables["Detail_H"].DefaultView.RowFilter = "GroupClass = '" + dr["GroupClass"].ToString() + "'";
            // The three labels share y = 8 and width 242, at x = 0, 266 and 532.
            XRLabel lbBrand = new XRLabel();
            lbBrand.Location = new System.Drawing.Point(0, 8);
            lbBrand.Name = "lBrand";
            lbBrand.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbBrand.Size = new System.Drawing.Size(242, 25);
            lbBrand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            lbBrand.Borders = DevExpress.XtraPrinting.BorderSide.None;

            XRLabel lbBsType = new XRLabel();
            lbBsType.Location = new System.Drawing.Point(266, 8);
            lbBsType.Name = "lbBsType";
            lbBsType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbBsType.Size = new System.Drawing.Size(242, 25);
            lbBsType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            lbBsType.Borders = DevExpress.XtraPrinting.BorderSide.None;

            XRLabel lbSizeGroup = new XRLabel();
            lbSizeGroup.Location = new System.Drawing.Point(532, 8);
            lbSizeGroup.Name = "lbSizeGroup";
            lbSizeGroup.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbSizeGroup.Size = new System.Drawing.Size(242, 25);
            lbSizeGroup.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            lbSizeGroup.Borders = DevExpress.XtraPrinting.BorderSide.None;

            // Brand, small type and size group come from the current Group row.
            lbBrand.Text = "品牌：" + dr["BrandName"].ToString();
            lbBsType.Text = "小类：" + dr["BSTypeName"].ToString();
            lbSizeGroup.Text = "尺码组：" + dr["SizeGroupName"].ToString();

            // The subreport sits at y = 40, below the caption labels.
            Subreport subrep = new Subreport();
            subrep.Location = new System.Drawing.Point(0, 40);
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { subrep, lbSizeGroup, lbBsType, lbBrand });
            // A new detail report is created for every group and receives only that group's rows.
            R35020_H_Detail rep = new R35020_H_Detail();
            subrep.ReportSource = rep;
            // ToTable copies the filtered rows, so the subreport gets a table of its own.
            rep.PassParameters(ds.Tables["Detail_H"].DefaultView.ToTable());
            // The band is suppressed when the subreport reports no data.
            e.Cancel = !rep.HasData;
        }

        /// <summary>
        /// Lays out one Detail_H row as a single table row. Cells are placed left to right, and
        /// DetailWidth carries the next x position and ends as the total width.
        /// </summary>
        private void CreateTableRow(DataRow dr)
        {
            // Clears the band so that only this row's table remains.
            Detail.Controls.Clear();
            bool IsHeader = System.Convert.ToBoolean(dr["IsHeader"]);
            bool IsFooter = System.Convert.ToBoolean(dr["IsFooter"]);
            // ColNum sets how many QuantityN size cells are built between the fixed columns.
            int ColNum = System.Convert.ToInt32(dr["ColNum"]);
            int DetailWidth = 0;//累加宽度设置
            int ColWidth = 0;
            ArrayList Columns = new ArrayList();
            // Four cells before the sizes plus five after give ColNum + 9, which fills the array
            // exactly; e.g. ColNum 3 gives 12 cells.
            DevExpress.XtraReports.UI.XRTableCell[] tableCells = new DevExpress.XtraReports.UI.XRTableCell[ColNum + 9];
            int indx = 0;
            // Each width comes from the print settings by column caption, falling back to the
            // given default.
            ColWidth = GetColWidth("款号", 120);
            DevExpress.XtraReports.UI.XRTableCell xlb_GoodsCode = new DevExpress.XtraReports.UI.XRTableCell();
            // The first cell starts at x = 0; each later cell starts where the previous one ended.
            xlb_GoodsCode.Location = new System.Drawing.Point(DetailWidth, 0);
            xlb_GoodsCode.Name = "xlb_GoodsCode";
            xlb_GoodsCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlb_GoodsCode.Size = new System.Drawing.Size(ColWidth, 25);
            this.setcell(xlb_GoodsCode, true, IsHeader, IsFooter, false, dr["GoodsCode"].ToString());
            tableCells[indx++] = xlb_GoodsCode;
            // With default widths and ColNum 3, the total is 120+120+60+70+3×45+5×70 = 855.
            DetailWidth += ColWidth;

            ColWidth = GetColWidth("款名", 120);
            DevExpress.XtraReports.UI.XRTableCell xlb_GoodsName = new DevExpress.XtraReports.UI.XRTableCell();
            xlb_GoodsName.Location = new System.Drawing.Point(DetailWidth, 0);
            xlb_GoodsName.Name = "xlb_GoodsName";
            xlb_GoodsName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            // Only the first cell keeps the parent's border style setting; the cells after it turn
            // it off.
            xlb_GoodsName.ParentStyleUsing.UseBorders = false;
            xlb_GoodsName.Size = new System.Drawing.Size(ColWidth, 25);
            this.setcell(xlb_GoodsName, false, IsHeader, IsFooter, false, dr["GoodsName"].ToString());
            tableCells[indx++] = xlb_GoodsName;
            DetailWidth += ColWidth;

            ColWidth = GetColWidth("颜色", 60);
            DevExpress.XtraReports.UI.XRTableCell xlb_Color = new DevExpress.XtraReports.UI.XRTableCell();
            xlb_Color.Location = new System.Drawing.Point(DetailWidth, 0);
            xlb_Color.Name = "xlb_Color";
            xlb_Color.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlb_Color.ParentStyleUsing.UseBorders = false;
            xlb_Color.Size = new System.Drawing.Size(ColWidth, 25);
            this.setcell(xlb_Color, false, IsHeader, IsFooter, false, dr["Color"].ToString());
            tableCells[indx++] = xlb_Color;
            DetailWidth += ColWidth;

            // The row total is placed before the size columns.
            ColWidth = GetColWidth("合计", 70);
            DevExpress.XtraReports.UI.XRTableCell xlb_Quantity = new DevExpress.XtraReports.UI.XRTableCell();
            xlb_Quantity.Location = new System.Drawing.Point(DetailWidth, 0);
            xlb_Quantity.Name = "xlb_Quantity";
            xlb_Quantity.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlb_Quantity.ParentStyleUsing.UseBorders = false;
            xlb_Quantity.Size = new System.Drawing.Size(ColWidth, 25);
            this.setcell(xlb_Quantity, false, IsHeader, IsFooter, true, dr["Quantity"].ToString());
            tableCells[indx++] = xlb_Quantity;
            DetailWidth += ColWidth;

            // All size columns share one width, read once before the loop.
            ColWidth = GetColWidth("尺码", 45);
            //循环横排设置
            for (int i = 1; i <= ColNum; i++)
            {
                DevExpress.XtraReports.UI.XRTableCell xlb_Quantitys = new DevExpress.XtraReports.UI.XRTableCell();
                xlb_Quantitys.Location = new System.Drawing.Point(DetailWidth, 0);
                // Cell names and data columns use the 1-based index, matching Quantity1..QuantityN
                // in Detail_H.
                xlb_Quantitys.Name = "xlb_Quantity" + i.ToString();
                xlb_Quantitys.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
                xlb_Quantitys.ParentStyleUsing.UseBorders = false;
                xlb_Quantitys.Size = new System.Drawing.Size(ColWidth, 25);
                this.setcell(xlb_Quantitys, false, IsHeader, IsFooter, true, dr["Quantity" + i.ToString()].ToString());
                tableCells[indx++] = xlb_Quantitys;
                DetailWidth += ColWidth;
            }

            // Net price and retail price both look up the same caption, so they always get the
            // same configured width.
            ColWidth = GetColWidth("单价", 70);
            DevExpress.XtraReports.UI.XRTableCell xlb_DiscPrice = new DevExpress.XtraReports.UI.XRTableCell();
            xlb_DiscPrice.Location = new System.Drawing.Point(DetailWidth, 0);
            xlb_DiscPrice.Name = "xlb_DiscPrice";
            xlb_DiscPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlb_DiscPrice.ParentStyleUsing.UseBorders = false;
            xlb_DiscPrice.Size = new System.Drawing.Size(ColWidth, 25);
            this.setcell(xlb_DiscPrice, false, IsHeader, IsFooter, true, dr["DiscPrice"].ToString());
            tableCells[indx++] = xlb_DiscPrice;
            DetailWidth += ColWidth;

            ColWidth = GetColWidth("单价", 70);
            DevExpress.XtraReports.UI.XRTableCell xlb_Price = new DevExpress.XtraReports.UI.XRTableCell();
            xlb_Price.Location = new System.Drawing.Point(DetailWidth, 0);
            xlb_Price.Name = "xlb_Price";
            xlb_Price.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlb_Price.ParentStyleUsing.UseBorders = false;
            xlb_Price.Size = new System.Drawing.Size(ColWidth, 25);
            this.setcell(xlb_Price, false, IsHeader, IsFooter, true, dr["Price"].ToString());
            tableCells[indx++] = xlb_Price;
            DetailWidth += ColWidth;

            ColWidth = GetColWidth("折扣", 70);
            DevExpress.XtraReports.UI.XRTableCell xlb_Discount = new DevExpress.XtraReports.UI.XRTableCell();
            xlb_Discount.Location = new System.Drawing.Point(DetailWidth, 0);
            xlb_Discount.Name = "xlb_Discount";
            xlb_Discount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlb_Discount.ParentStyleUsing.UseBorders = false;
            xlb_Discount.Size = new System.Drawing.Size(ColWidth, 25);
            this.setcell(xlb_Discount, false, IsHeader, IsFooter, true, dr["Discount"].ToString());
            tableCells[indx++] = xlb_Discount;
            DetailWidth += ColWidth;

            ColWidth = GetColWidth("金额", 70);
            DevExpress.XtraReports.UI.XRTableCell xlb_Amount = new DevExpress.XtraReports.UI.XRTableCell();
            xlb_Amount.Location = new System.Drawing.Point(DetailWidth, 0);
            xlb_Amount.Name = "xlb_Amount";
            xlb_Amount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlb_Amount.ParentStyleUsing.UseBorders = false;
            xlb_Amount.Size = new System.Drawing.Size(ColWidth, 25);
            this.setcell(xlb_Amount, false, IsHeader, IsFooter, true, dr["Amount"].ToString());
            tableCells[indx++] = xlb_Amount;
            DetailWidth += ColWidth;

            // Sales amount and retail amount both look up the same caption, like the two price
            // columns.
            ColWidth = GetColWidth("金额", 70);
            DevExpress.XtraReports.UI.XRTableCell xlb_RetailAmount = new DevExpress.XtraReports.UI.XRTableCell();
            xlb_RetailAmount.Location = new System.Drawing.Point(DetailWidth, 0);
            xlb_RetailAmount.Name = "xlb_RetailAmount";
            xlb_RetailAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlb_RetailAmount.ParentStyleUsing.UseBorders = false;
            xlb_RetailAmount.Size = new System.Drawing.Size(ColWidth, 25);
            this.setcell(xlb_RetailAmount, false, IsHeader, IsFooter, true, dr["RetailAmount"].ToString());
            tableCells[indx++] = xlb_RetailAmount;
            DetailWidth += ColWidth;

            // The table's font and size are set here, since the cells are created without a table.
            DevExpress.XtraReports.UI.XRTable table = new DevExpress.XtraReports.UI.XRTable();
            table.Font = new Font("Times New Roman", 10.0F);
            table.Location = new System.Drawing.Point(0, 0);
            table.Name = "table";
            table.ParentStyleUsing.UseBackColor = false;
            table.ParentStyleUsing.UseFont = false;
            // The table and row widths equal the sum of the cell widths.
            table.Size = new System.Drawing.Size(DetailWidth, 25);
            DevExpress.XtraReports.UI.XRTableRow tablerow;            
            tablerow = new DevExpress.XtraReports.UI.XRTableRow();
            tablerow.Name = "tablerow";
            tablerow.Size = new System.Drawing.Size(DetailWidth, 25);
            // The cells go into the row in array order, which is also their left-to-right order.
            tablerow.Controls.AddRange(tableCells);
            table.Controls.Add(tablerow);
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { table });           
        }

        /// <summary>
        /// Chooses borders and alignment from the row kind. Header and body cells draw only top and
        /// right edges, with the first cell adding the left edge; footer cells add the bottom edge,
        /// which closes the grid.
        /// </summary>
        private void setcell(DevExpress.XtraReports.UI.XRTableCell xlb, bool isfirst, bool isheader, bool isfooter, bool isnum, string text)
        {
            // Header checks come first, so a row flagged as both header and footer is treated as a
            // header.
            if (isheader)//首行
            {
                if (isfirst)
                    xlb.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right);
                else
                    xlb.Borders = (DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right);
                xlb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xlb.Text = text;
            }
            else if (isfooter)//末行
            {
                // Footer cells draw all four sides on the first cell and top, right and bottom on
                // the others.
                if (isfirst)
                    xlb.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top);
                else
                    xlb.Borders = (DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top);
                // In footers, numbers align right and text is centred, e.g. the total label.
                if (isnum)
                    xlb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                else
                    xlb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xlb.Text = text;
            }
            else
            {
                // Body cells rely on the next row's top edge to close them at the bottom.
                if (isfirst)
                    xlb.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right);
                else
                    xlb.Borders = (DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right);
                // In body rows, numbers align right and text aligns left.
                if (isnum)
                    xlb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                else
                    xlb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                xlb.Text = text;
            }
        }

        /// <summary>
        /// Returns the ColWidth of the first settings row whose ColName equals colname, or
        /// defaultwidth when there are no settings or no match; e.g. a row for "款号" with 150 gives
        /// 150 instead of 120.
        /// </summary>
        private int GetColWidth(string colname,int defaultwidth)
        {
            // A null or empty settings table skips the lookup entirely.
            if (dtSet != null && dtSet.Rows.Count > 0)
            {
                // colname is inserted into the filter between single quotes, so a caption
                // containing a quote would break the expression.
                DataRow[] drs = dtSet.Select("ColName = '" + colname + "'");
                if (drs.Length > 0)
                {
                    // Convert.ToInt32 throws if the stored width is not numeric.
                    defaultwidth = Convert.ToInt32(drs[0]["ColWidth"]);
                }
            }
            // Either the configured width or the unchanged default.
            return defaultwidth;
        }

		/// <summary>
		/// Releases the designer components container along with the report's own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components stays null unless the designer creates it, so the check avoids a null
			// call.
			if ( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Designer layout: a page header table whose cells are bound to Master fields, a group
		/// header grouped by BBTypeID ascending that starts a new page before each group, and a
		/// report footer with the totals and operator cells; the data cells are filled later by
		/// InitHeader.
		/// </summary>
		private void InitializeComponent()
		{
            DevExpress.XtraReports.UI.XRSummary xrSummaryCNetPrice = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummaryPriceSum_1 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.ds = new DevReport.R035.M020.D35020_H();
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
            this.xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellPrintDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell44 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRelSheetStatus = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell54 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRefSheetCode = new DevExpress.XtraReports.UI.XRTableCell();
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
            this.xrTableRow28 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell72 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellQuantitySum = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellNetPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell83 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellPriceSum_1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellUser = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellAuditorName = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.GroupHeader4 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellBBTypeName = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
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
            this.xrTableRow17,
            this.xrTableRow18,
            this.xrTableRow12,
            this.xrTableRow19,
            this.xrTableRow20,
            this.xrTableRow11});
            this.xrTable3.Size = new System.Drawing.Size(650, 285);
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
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "Suppliers.CompanyName", "")});
            this.xrTableCell7.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell7.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell7.ParentStyleUsing.UseBorders = false;
            this.xrTableCell7.ParentStyleUsing.UseFont = false;
            this.xrTableCell7.Size = new System.Drawing.Size(650, 24);
            this.xrTableCell7.Text = "销售单";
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
            this.xrTableCell10.Size = new System.Drawing.Size(108, 24);
            this.xrTableCell10.StyleName = "SupplierInfo";
            this.xrTableCell10.Text = "客户编号：";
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
            this.xrTableCell11.Size = new System.Drawing.Size(251, 24);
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
            this.xrTableCell12.Text = "单据编号：";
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
            this.xrTableCell14.Size = new System.Drawing.Size(108, 24);
            this.xrTableCell14.StyleName = "SupplierInfo";
            this.xrTableCell14.Text = "客户名称：";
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
            this.xrTableCell15.Size = new System.Drawing.Size(251, 24);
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
            this.xrTableCell19.Size = new System.Drawing.Size(108, 24);
            this.xrTableCell19.StyleName = "SupplierInfo";
            this.xrTableCell19.Text = "客户地址：";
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
            this.xrTableCell20.Size = new System.Drawing.Size(251, 24);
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
            this.xrTableRow17.Size = new System.Drawing.Size(650, 24);
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTableCell23.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell23.ParentStyleUsing.UseBorders = false;
            this.xrTableCell23.Size = new System.Drawing.Size(108, 24);
            this.xrTableCell23.StyleName = "SupplierInfo";
            this.xrTableCell23.Text = "单据状态：";
            this.xrTableCell23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // cellStatusID
            // 
            this.cellStatusID.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cellStatusID.Location = new System.Drawing.Point(108, 0);
            this.cellStatusID.Name = "cellStatusID";
            this.cellStatusID.Padding = new DevExpress.XtraPrinting.PaddingInfo(12, 2, 0, 0, 100F);
            this.cellStatusID.ParentStyleUsing.UseBorderColor = false;
            this.cellStatusID.ParentStyleUsing.UseBorders = false;
            this.cellStatusID.ParentStyleUsing.UseBorderWidth = false;
            this.cellStatusID.Size = new System.Drawing.Size(251, 24);
            this.cellStatusID.Text = "cellStatusID";
            this.cellStatusID.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell25
            // 
            this.xrTableCell25.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTableCell25.Location = new System.Drawing.Point(359, 0);
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell25.ParentStyleUsing.UseBorders = false;
            this.xrTableCell25.ParentStyleUsing.UseForeColor = false;
            this.xrTableCell25.Size = new System.Drawing.Size(108, 24);
            this.xrTableCell25.StyleName = "SupplierInfo";
            this.xrTableCell25.Text = "单据类型：";
            this.xrTableCell25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell26
            // 
            this.xrTableCell26.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.ds, "Master.SaleTypeName", "")});
            this.xrTableCell26.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTableCell26.Location = new System.Drawing.Point(467, 0);
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.Padding = new DevExpress.XtraPrinting.PaddingInfo(12, 2, 0, 0, 100F);
            this.xrTableCell26.ParentStyleUsing.UseBorderColor = false;
            this.xrTableCell26.ParentStyleUsing.UseBorders = false;
            this.xrTableCell26.ParentStyleUsing.UseBorderWidth = false;
            this.xrTableCell26.Size = new System.Drawing.Size(183, 24);
            this.xrTableCell26.Text = "xrTableCell26";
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
            this.xrTableCell27.Size = new System.Drawing.Size(108, 25);
            this.xrTableCell27.StyleName = "SupplierInfo";
            this.xrTableCell27.Text = "打印次数：";
            this.xrTableCell27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell28
            // 
            this.xrTableCell28.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.ds, "Master.PrintCount", "")});
            this.xrTableCell28.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTableCell28.Location = new System.Drawing.Point(108, 0);
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.Padding = new DevExpress.XtraPrinting.PaddingInfo(12, 2, 0, 0, 100F);
            this.xrTableCell28.Size = new System.Drawing.Size(251, 25);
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
            // 
            // xrTableCell44
            // 
            this.xrTableCell44.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell44.Name = "xrTableCell44";
            this.xrTableCell44.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell44.Size = new System.Drawing.Size(117, 25);
            this.xrTableCell44.Text = "原始单据类型：";
            this.xrTableCell44.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // cellRelSheetStatus
            // 
            this.cellRelSheetStatus.Location = new System.Drawing.Point(117, 0);
            this.cellRelSheetStatus.Name = "cellRelSheetStatus";
            this.cellRelSheetStatus.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.cellRelSheetStatus.Size = new System.Drawing.Size(241, 25);
            this.cellRelSheetStatus.Text = "cellRelSheetStatus";
            this.cellRelSheetStatus.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell54
            // 
            this.xrTableCell54.Location = new System.Drawing.Point(358, 0);
            this.xrTableCell54.Name = "xrTableCell54";
            this.xrTableCell54.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell54.Size = new System.Drawing.Size(109, 25);
            this.xrTableCell54.Text = "原始编号：";
            this.xrTableCell54.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // cellRefSheetCode
            // 
            this.cellRefSheetCode.Location = new System.Drawing.Point(467, 0);
            this.cellRefSheetCode.Name = "cellRefSheetCode";
            this.cellRefSheetCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(12, 2, 0, 0, 100F);
            this.cellRefSheetCode.Size = new System.Drawing.Size(183, 25);
            this.cellRefSheetCode.Text = "cellRefSheetCode";
            this.cellRefSheetCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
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
            this.xrTableCell32.Size = new System.Drawing.Size(108, 25);
            this.xrTableCell32.StyleName = "SupplierInfo";
            this.xrTableCell32.Text = "仓库：";
            this.xrTableCell32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // cellStoName
            // 
            this.cellStoName.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cellStoName.Location = new System.Drawing.Point(108, 0);
            this.cellStoName.Name = "cellStoName";
            this.cellStoName.Padding = new DevExpress.XtraPrinting.PaddingInfo(12, 2, 0, 0, 100F);
            this.cellStoName.ParentStyleUsing.UseBorderColor = false;
            this.cellStoName.ParentStyleUsing.UseBorders = false;
            this.cellStoName.ParentStyleUsing.UseBorderWidth = false;
            this.cellStoName.Size = new System.Drawing.Size(542, 25);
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
            // 
            // xrTableCell34
            // 
            this.xrTableCell34.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTableCell34.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell34.Name = "xrTableCell34";
            this.xrTableCell34.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell34.Size = new System.Drawing.Size(108, 25);
            this.xrTableCell34.Text = "备注：";
            this.xrTableCell34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell35
            // 
            this.xrTableCell35.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.ds, "Master.Remark", "")});
            this.xrTableCell35.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTableCell35.Location = new System.Drawing.Point(108, 0);
            this.xrTableCell35.Name = "xrTableCell35";
            this.xrTableCell35.Padding = new DevExpress.XtraPrinting.PaddingInfo(12, 2, 0, 0, 100F);
            this.xrTableCell35.Size = new System.Drawing.Size(542, 25);
            this.xrTableCell35.Text = "cellRemark";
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
            this.xrTableRow4});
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
            this.xrTableCell70.Size = new System.Drawing.Size(80, 25);
            // 
            // xrTableCell71
            // 
            this.xrTableCell71.Location = new System.Drawing.Point(80, 0);
            this.xrTableCell71.Name = "xrTableCell71";
            this.xrTableCell71.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell71.Size = new System.Drawing.Size(570, 25);
            // 
            // xrTableRow28
            // 
            this.xrTableRow28.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell72,
            this.cellQuantitySum,
            this.xrTableCell33,
            this.cellNetPrice,
            this.xrTableCell83,
            this.cellPriceSum_1});
            this.xrTableRow28.Name = "xrTableRow28";
            this.xrTableRow28.Size = new System.Drawing.Size(650, 25);
            // 
            // xrTableCell72
            // 
            this.xrTableCell72.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTableCell72.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell72.Name = "xrTableCell72";
            this.xrTableCell72.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell72.Size = new System.Drawing.Size(100, 25);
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
            this.cellQuantitySum.Size = new System.Drawing.Size(92, 25);
            this.cellQuantitySum.Text = "cellQuantitySum";
            this.cellQuantitySum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell33
            // 
            this.xrTableCell33.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTableCell33.Location = new System.Drawing.Point(192, 0);
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell33.Size = new System.Drawing.Size(116, 25);
            this.xrTableCell33.Text = "销售金额总计：";
            this.xrTableCell33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // cellNetPrice
            // 
            this.cellNetPrice.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.ds, "Master.Amount", "")});
            this.cellNetPrice.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cellNetPrice.Location = new System.Drawing.Point(308, 0);
            this.cellNetPrice.Name = "cellNetPrice";
            this.cellNetPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.cellNetPrice.Size = new System.Drawing.Size(100, 25);
            xrSummaryCNetPrice.FormatString = "{0:f}";
            this.cellNetPrice.Summary = xrSummaryCNetPrice;
            this.cellNetPrice.Text = "cellNetPrice";
            this.cellNetPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell83
            // 
            this.xrTableCell83.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTableCell83.Location = new System.Drawing.Point(408, 0);
            this.xrTableCell83.Name = "xrTableCell83";
            this.xrTableCell83.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell83.Size = new System.Drawing.Size(117, 25);
            this.xrTableCell83.Text = "零售金额总计：";
            this.xrTableCell83.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // cellPriceSum_1
            // 
            this.cellPriceSum_1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cellPriceSum_1.Location = new System.Drawing.Point(525, 0);
            this.cellPriceSum_1.Name = "cellPriceSum_1";
            this.cellPriceSum_1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.cellPriceSum_1.Size = new System.Drawing.Size(125, 25);
            xrSummaryPriceSum_1.FormatString = "{0:f}";
            this.cellPriceSum_1.Summary = xrSummaryPriceSum_1;
            this.cellPriceSum_1.Text = "cellPriceSum_1";
            this.cellPriceSum_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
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
            this.xrTableCell4.Size = new System.Drawing.Size(75, 25);
            this.xrTableCell4.Text = "操作员：";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // cellUser
            // 
            this.cellUser.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cellUser.Location = new System.Drawing.Point(75, 0);
            this.cellUser.Name = "cellUser";
            this.cellUser.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.cellUser.Size = new System.Drawing.Size(333, 25);
            this.cellUser.Text = "cellUser";
            this.cellUser.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTableCell8.Location = new System.Drawing.Point(408, 0);
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell8.Size = new System.Drawing.Size(75, 25);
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
            this.cellAuditorName.Size = new System.Drawing.Size(167, 25);
            this.cellAuditorName.Text = "cellAuditorName";
            this.cellAuditorName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3});
            this.PageHeader.Height = 285;
            this.PageHeader.Name = "PageHeader";
            // 
            // GroupHeader4
            // 
            this.GroupHeader4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.GroupHeader4.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("BBTypeID", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader4.Height = 24;
            this.GroupHeader4.Name = "GroupHeader4";
            this.GroupHeader4.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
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
            this.ReportFooter.Height = 75;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // R35020_H
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.GroupHeader4,
            this.ReportFooter});
            this.DataMember = "Group";
            this.DataSource = this.ds;
            this.Margins = new System.Drawing.Printing.Margins(100, 100, 100, 38);
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

	}
}
