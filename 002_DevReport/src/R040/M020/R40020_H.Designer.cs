namespace DevReport.R040.M020 {

    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Collections;
    using System.Data;
    using DevExpress.XtraReports.UI;

    public class R40020_H : DevExpress.XtraReports.UI.XtraReport {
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

        private DevExpress.XtraReports.UI.XRTableCell cellStatusID; //Master.StatusID

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26; //Master.SaleTypeName

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;

        private DevExpress.XtraReports.UI.XRTableCell cellPrintDate; //PrintDate

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow19;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;

        private DevExpress.XtraReports.UI.XRTableCell cellStoName;  //Master.StoName

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow20;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35; //Master.Remark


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

        private DevExpress.XtraReports.UI.XRTableCell cellAuditorName;  //AuditorName

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell72;
        private DevExpress.XtraReports.UI.XRTableCell cellQuantitySum;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private D40020_H ds;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;

        private DevExpress.XtraReports.UI.XRTableCell cellNetPrice;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;

        private DevExpress.XtraReports.UI.XRTableCell cellRelSheetStatus;
        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell54;

        private DevExpress.XtraReports.UI.XRTableCell cellRefSheetCode;

      
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;

        private DevExpress.XtraReports.UI.XRTable xrTable1;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;

        private DevExpress.XtraReports.UI.XRTableCell cellBBTypeName;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        #region Variables
        private RemotingUtility.IRDataAccess da = null;
        private String sheetID = "-1";
        private DataTable dtSet = null;

        private System.ComponentModel.IContainer components = null;

        #endregion

        public R40020_H() {
            InitializeComponent();
        }

        public R40020_H(string sheetID) {
            InitializeComponent();
            da = (RemotingUtility.IRDataAccess)ClientSys.User.RemotingFactory.CreatePDataAccess();
            this.PaperKind = System.Drawing.Printing.PaperKind.Standard10x11;
            this.sheetID = sheetID;
            InitData();
            InitHeader();

        }

        public R40020_H(DataSet ds) {
            InitializeComponent();
            da = (RemotingUtility.IRDataAccess)ClientSys.User.RemotingFactory.CreatePDataAccess();
            this.PaperKind = System.Drawing.Printing.PaperKind.Standard10x11;
            this.ds.Merge(ds);
            InitHeader();

        }

        public void InitHeader() {
            String QuantityFormat = ClientUtility.SysOptionManage.GetSumFormat("1001");
            String PriceFormat = ClientUtility.SysOptionManage.GetSumFormat("1002");
            String AmountFormat = ClientUtility.SysOptionManage.GetSumFormat("1003");
            String RateFormat = ClientUtility.SysOptionManage.GetSumFormat("1004");

            this.cellNetPrice.Summary.FormatString = AmountFormat;

            this.cellQuantitySum.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", ds, "Master.Quantity", QuantityFormat) });
            //绑定关联原始单据
            DataRow drHeader = ds.Tables["Detail"].Rows[0];
            cellRefSheetCode.Text = drHeader["RefSheetCode"].ToString();
            String RefSheetTypeID = drHeader["RefSheetTypeID"].ToString();
            this.cellQuantitySum.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", ds, "Sheet.Quantity", QuantityFormat) });
            this.cellNetPrice.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", ds, "Sheet.Amount", AmountFormat) });
            this.cellPrintDate.Text = System.DateTime.Now.ToString();
            this.cellUser.Text = ClientSys.User.UserName;
            this.cellStoName.Text = GetStoName(ds.Tables["Detail"]);

            this.cellPrintDate.Text = System.DateTime.Now.ToString();
            this.cellStatusID.Text = DevPrint.GetStatusName(ds.Tables["Master"].Rows[0]["StatusID"].ToString());
            this.cellUser.Text = ClientSys.User.UserName;
            string tempRelTypeName = ""; //原始单据类型
            string tempRelSheetTypeID = ds.Tables["Detail"].Rows[0]["RefSheetTypeID"].ToString();
            if (tempRelSheetTypeID != "-1") {
                tempRelTypeName = tempRelSheetTypeID == "35010" ? "销售订单"
                                        : "团购订单";
            }
            this.cellRelSheetStatus.Text = tempRelTypeName;
            this.cellRefSheetCode.Text = ds.Tables["Detail"].Rows[0]["RefSheetCode"].ToString();

        }

        private void InitData() {
            try {
                #region 定义表样式

                String QuantityFormat = ClientUtility.SysOptionManage.GetSumFormat("1001");
                QuantityFormat = QuantityFormat.Substring(3, QuantityFormat.Length - 4);

                String PriceFormat = ClientUtility.SysOptionManage.GetSumFormat("1002");
                PriceFormat = PriceFormat.Substring(3, PriceFormat.Length - 4);

                String AmountFormat = ClientUtility.SysOptionManage.GetSumFormat("1003");
                AmountFormat = AmountFormat.Substring(3, AmountFormat.Length - 4);

                String RateFormat = ClientUtility.SysOptionManage.GetSumFormat("1004");
                RateFormat = RateFormat.Substring(3, RateFormat.Length - 4);

                System.Collections.ArrayList @params = new System.Collections.ArrayList();
                @params.Add("@SheetID");
                System.Collections.ArrayList parvalues = new System.Collections.ArrayList();
                parvalues.Add(sheetID);
                ds.Merge(da.LoadDS(ClientSys.User.HostName, "Rpt_Horizontal_40020", @params, parvalues));

                //按大类存放表头id到Group表
                this.ds.Tables["BBType"].Merge(this.ds.Tables["Detail"].DefaultView.ToTable(true, new String[] { "BBTypeID", "BBTypeName", "BBTypeCode" }));

                DataTable dtGroup = this.ds.Tables["Detail"].DefaultView.ToTable(true, new String[] { "BBTypeID", "BBTypeName", "BBTypeCode", "BSTypeID", "BSTypeCode", "BSTypeName", "BrandID", "BrandCode", "BrandName", "SizeGroupID", "SizeGroupCode", "SizeGroupName", "GroupClass" });
                this.ds.Tables["Group"].Merge(dtGroup);

                int DetailID = 0;
                //按尺码组显示
                for (int i = 0; i < dtGroup.Rows.Count; i++) {
                    String GroupClass = dtGroup.Rows[i]["GroupClass"].ToString();
                    this.ds.Tables["Detail"].DefaultView.RowFilter = "GroupClass = '" + GroupClass + "'";
                    //动态查询尺码
                    DataTable dv = this.ds.Tables["Detail"].DefaultView.ToTable(true, new String[] { "SizeCode", "ShowOrder" });
                    dv.DefaultView.Sort = " ShowOrder asc ";
                    // Materialized in size order (as R40140_H does): the loops below index dv.Rows,
                    // which otherwise keep the order the sizes first appear in Detail.
                    dv = dv.DefaultView.ToTable();
                    int colnum = dv.Rows.Count;

                    DataRow drH = this.ds.Tables["Detail_H"].NewRow();
                    drH["DetailID"] = DetailID++;
                    drH["SheetID"] = -1;
                    drH["GoodsCode"] = "款号";
                    drH["GoodsName"] = "款名";
                    drH["Unit"] = "单位";
                    drH["Color"] = "颜色";
                    drH["IsHeader"] = true;
                    drH["IsFooter"] = false;
                    drH["GroupClass"] = dtGroup.Rows[i]["GroupClass"];
                    drH["GroupClassSizeCode"] = "";
                    drH["BBTypeID"] = dtGroup.Rows[i]["BBTypeID"];
                    drH["BBTypeName"] = dtGroup.Rows[i]["BBTypeName"];
                    drH["BBTypeCode"] = dtGroup.Rows[i]["BBTypeCode"];
                    drH["BSTypeID"] = dtGroup.Rows[i]["BSTypeID"];
                    drH["BSTypeCode"] = dtGroup.Rows[i]["BSTypeCode"];
                    drH["BSTypeName"] = dtGroup.Rows[i]["BSTypeName"];
                    drH["BrandID"] = dtGroup.Rows[i]["BrandID"];
                    drH["BrandCode"] = dtGroup.Rows[i]["BrandCode"];
                    drH["BrandName"] = dtGroup.Rows[i]["BrandName"];
                    drH["SizeGroupID"] = dtGroup.Rows[i]["SizeGroupID"];
                    drH["SizeGroupCode"] = dtGroup.Rows[i]["SizeGroupCode"];
                    drH["SizeGroupName"] = dtGroup.Rows[i]["SizeGroupName"];
                    drH["Quantity"] = "合计";
                    drH["DiscPrice"] = "净价格";
                    drH["Amount"] = "金额";
                    for (int j = 0; j < dv.Rows.Count; j++) {
                        String colname = "Quantity" + (j + 1).ToString();
                        drH[colname] = dv.Rows[j]["SizeCode"];
                    }
                    drH["ColNum"] = colnum;
                    this.ds.Tables["Detail_H"].Rows.Add(drH);
                    #endregion

                    //合并SKU到一行
                    DataTable dtTemp = this.ds.Tables["Detail"].DefaultView.ToTable();
                    for (int j = 0; j < dtTemp.Rows.Count; j++) {
                        DataRow[] rows = this.ds.Tables["Detail_H"].Select("GroupClassSizeCode = '" + dtTemp.Rows[j]["GroupClassSizeCode"].ToString() + "'");
                        if (rows.Length == 0) {
                            DataRow drF = this.ds.Tables["Detail_H"].NewRow();
                            drF["DetailID"] = DetailID++;
                            drF["SheetID"] = dtTemp.Rows[j]["SheetID"];
                            drF["GoodsCode"] = dtTemp.Rows[j]["GoodsCode"];
                            drF["GoodsName"] = dtTemp.Rows[j]["GoodsName"];
                            drF["Unit"] = dtTemp.Rows[j]["Unit"];
                            drF["Color"] = dtTemp.Rows[j]["Color"];
                            drF["IsHeader"] = false;
                            drF["IsFooter"] = false;
                            drF["GroupClass"] = dtTemp.Rows[j]["GroupClass"];
                            drF["GroupClassSizeCode"] = dtTemp.Rows[j]["GroupClassSizeCode"];
                            drF["BBTypeID"] = dtTemp.Rows[j]["BBTypeID"];
                            drF["BBTypeName"] = dtTemp.Rows[j]["BBTypeName"];
                            drF["BBTypeCode"] = dtTemp.Rows[j]["BBTypeCode"];
                            drF["BSTypeID"] = dtTemp.Rows[j]["BSTypeID"];
                            drF["BSTypeCode"] = dtTemp.Rows[j]["BSTypeCode"];
                            drF["BSTypeName"] = dtTemp.Rows[j]["BSTypeName"];
                            drF["BrandID"] = dtTemp.Rows[j]["BrandID"];
                            drF["BrandCode"] = dtTemp.Rows[j]["BrandCode"];
                            drF["BrandName"] = dtTemp.Rows[j]["BrandName"];
                            drF["SizeGroupID"] = dtTemp.Rows[j]["SizeGroupID"];
                            drF["SizeGroupCode"] = dtTemp.Rows[j]["SizeGroupCode"];
                            drF["SizeGroupName"] = dtTemp.Rows[j]["SizeGroupName"];
                            drF["DiscPrice"] = Convert.ToDecimal(dtTemp.Rows[j]["DiscPrice"]).ToString(PriceFormat);
                            drF["Price"] = Convert.ToDecimal(dtTemp.Rows[j]["Price"]).ToString(PriceFormat);
                            drF["Amount"] = Convert.ToDecimal(dtTemp.Rows[j]["Amount"]).ToString(AmountFormat);
                            drF["Quantity"] = Convert.ToDecimal(dtTemp.Rows[j]["Quantity"]).ToString(QuantityFormat);
                            drF["Discount"] = Convert.ToDecimal(dtTemp.Rows[j]["Discount"]).ToString(RateFormat);
                            for (int k = 0; k < dv.Rows.Count; k++) {
                                String colname = "Quantity" + (k + 1).ToString();
                                if (dtTemp.Rows[j]["SizeCode"].ToString() == dv.Rows[k]["SizeCode"].ToString()) {
                                    drF[colname] = Convert.ToDecimal(dtTemp.Rows[j]["Quantity"]).ToString(QuantityFormat);
                                }
                            }
                            drF["ColNum"] = colnum;
                            this.ds.Tables["Detail_H"].Rows.Add(drF);
                        }
                        else {
                            for (int k = 0; k < dv.Rows.Count; k++) {
                                String colname = "Quantity" + (k + 1).ToString();
                                if (dtTemp.Rows[j]["SizeCode"].ToString() == dv.Rows[k]["SizeCode"].ToString()) {
                                    rows[0][colname] = (rows[0][colname] == DBNull.Value ? 0 : Convert.ToDecimal(rows[0][colname])) + Convert.ToDecimal(dtTemp.Rows[j]["Quantity"]);
                                    rows[0]["Quantity"] = Convert.ToDecimal(rows[0]["Quantity"]) + Convert.ToDecimal(dtTemp.Rows[j]["Quantity"]);
                                    rows[0]["Amount"] = Convert.ToDecimal(rows[0]["Amount"]) + Convert.ToDecimal(dtTemp.Rows[j]["Amount"]);

                                    rows[0][colname] = Convert.ToDecimal(rows[0][colname]).ToString(QuantityFormat);
                                    rows[0]["Quantity"] = Convert.ToDecimal(rows[0]["Quantity"]).ToString(QuantityFormat);
                                    rows[0]["Amount"] = Convert.ToDecimal(rows[0]["Amount"]).ToString(AmountFormat);
                                }
                            }
                        }
                    }


                    DataRow drF2 = this.ds.Tables["Detail_H"].NewRow();
                    drF2["DetailID"] = DetailID++;
                    drF2["SheetID"] = -1;
                    drF2["GoodsCode"] = "合计";
                    drF2["GoodsName"] = "";
                    drF2["Unit"] = "";
                    drF2["Color"] = "";
                    drF2["IsHeader"] = false;
                    drF2["IsFooter"] = true;
                    drF2["GroupClass"] = dtGroup.Rows[i]["GroupClass"];
                    drF2["GroupClassSizeCode"] = "";
                    drF2["BBTypeID"] = dtGroup.Rows[i]["BBTypeID"];
                    drF2["BBTypeName"] = dtGroup.Rows[i]["BBTypeName"];
                    drF2["BBTypeCode"] = dtGroup.Rows[i]["BBTypeCode"];
                    drF2["BSTypeID"] = dtGroup.Rows[i]["BSTypeID"];
                    drF2["BSTypeCode"] = dtGroup.Rows[i]["BSTypeCode"];
                    drF2["BSTypeName"] = dtGroup.Rows[i]["BSTypeName"];
                    drF2["BrandID"] = dtGroup.Rows[i]["BrandID"];
                    drF2["BrandCode"] = dtGroup.Rows[i]["BrandCode"];
                    drF2["BrandName"] = dtGroup.Rows[i]["BrandName"];
                    drF2["SizeGroupID"] = dtGroup.Rows[i]["SizeGroupID"];
                    drF2["SizeGroupCode"] = dtGroup.Rows[i]["SizeGroupCode"];
                    drF2["SizeGroupName"] = dtGroup.Rows[i]["SizeGroupName"];
                    drF2["Amount"] = dtTemp.Compute("sum(Amount)", "");
                    drF2["Quantity"] = dtTemp.Compute("sum(Quantity)", "");
                    drF2["Amount"] = Convert.ToDecimal(drF2["Amount"]).ToString(AmountFormat);
                    drF2["Quantity"] = Convert.ToDecimal(drF2["Quantity"]).ToString(QuantityFormat);

                    drF2["ColNum"] = colnum;
                    this.ds.Tables["Detail_H"].Rows.Add(drF2);

                }
            }
            catch (Exception ex) {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        public void ReadPrintHorizontal() {
            String FilePath = System.Windows.Forms.Application.StartupPath + "\\PrintHorizontal.xml";

            DataSet ds = new DataSet();

            ds.ReadXml(FilePath);
            ds.Tables[0].DefaultView.RowFilter = "ReportName = '40020'";
            this.dtSet = ds.Tables[0].DefaultView.ToTable();
        }

        private String GetStoName(DataTable dtDetail) {
            DataTable dt = new DataView(dtDetail).ToTable(true, new String[] { "StoCode", "StoName" });
            String result = "";
            foreach (DataRow dr in dt.Rows) {
                result = result + dr["StoCode"] + " " + dr["StoName"] + ",";
            }
            return result.Trim(',');
        }

        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            this.Detail.Controls.Clear();
            DataRow dr = ((DataRowView)this.GetCurrentRow ()).Row;
            ds.Tables["Detail_H"].DefaultView.RowFilter = "GroupClass = '" + dr["GroupClass"].ToString() + "'";
            DevExpress.XtraReports.UI.XRLabel lbSizeGroup = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRLabel lbBsType = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRLabel lBrand = new DevExpress.XtraReports.UI.XRLabel();

            lBrand.Location = new System.Drawing.Point(0, 8);
            lBrand.Name = "lBrand";
            lBrand.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lBrand.Size = new System.Drawing.Size(242, 25);
            lBrand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            lBrand.Borders = DevExpress.XtraPrinting.BorderSide.None;

            lbBsType.Location = new System.Drawing.Point(266, 8);
            lbBsType.Name = "lbBsType";
            lbBsType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbBsType.Size = new System.Drawing.Size(242, 25);
            lbBsType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            lbBsType.Borders = DevExpress.XtraPrinting.BorderSide.None;

            lbSizeGroup.Location = new System.Drawing.Point(532, 8);
            lbSizeGroup.Name = "lbSizeGroup";
            lbSizeGroup.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbSizeGroup.Size = new System.Drawing.Size(242, 25);
            lbSizeGroup.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            lbSizeGroup.Borders = DevExpress.XtraPrinting.BorderSide.None;

            lBrand.Text = "品牌：" + dr["BrandName"].ToString();
            lbBsType.Text = "小类：" + dr["BSTypeName"].ToString();
            lbSizeGroup.Text = "尺码组：" + dr["SizeGroupName"].ToString();

            DevExpress.XtraReports.UI.Subreport subReport = new DevExpress.XtraReports.UI.Subreport();
            subReport.Location = new System.Drawing.Point(0, 40);

            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { subReport, lbSizeGroup, lbBsType, lBrand });
            R40020_H_Detail report = new R40020_H_Detail();
            subReport.ReportSource = report;
            report.PassParameters(ds.Tables["Detail_H"].DefaultView.ToTable());
            e.Cancel = !report.HasData;
        }

        private void CreateTableRow(DataRow dr) {
            this.Detail.Controls.Clear();
            bool isheader = Convert.ToBoolean(dr["IsHeader"]);
            bool isfooter = Convert.ToBoolean(dr["IsFooter"]);
            int colnum = Convert.ToInt32(dr["ColNum"]);

            int posx = 0; //计算前几列的宽度
            int colwidth = 0; //列宽
            ArrayList cols = new ArrayList();

            DevExpress.XtraReports.UI.XRTableCell[] XRTableCellList = new XRTableCell[colnum + 6];
            int index = 0; //XRTableCellList的下标

            #region 定义行的固定列

            #region 款号
            //款号
            colwidth = GetColWidth("款号", 120);
            DevExpress.XtraReports.UI.XRTableCell xlb_GoodsCode = new DevExpress.XtraReports.UI.XRTableCell();
            xlb_GoodsCode.Location = new System.Drawing.Point(posx, 0);
            xlb_GoodsCode.Name = "xlb_GoodsCode";
            xlb_GoodsCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlb_GoodsCode.Size = new System.Drawing.Size(colwidth, 25);
            setcell(xlb_GoodsCode, true, isheader, isfooter, false, dr["GoodsCode"].ToString());
            XRTableCellList[index++] = xlb_GoodsCode;
            posx = posx + colwidth;
            #endregion

            #region 款名
            //款名
            colwidth = GetColWidth("款名", 120);
            DevExpress.XtraReports.UI.XRTableCell xlb_GoodsName = new DevExpress.XtraReports.UI.XRTableCell();
            xlb_GoodsName.Location = new System.Drawing.Point(posx, 0);
            xlb_GoodsName.Name = "xlb_GoodsName";
            xlb_GoodsName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlb_GoodsName.ParentStyleUsing.UseBorders = false;
            xlb_GoodsName.Size = new System.Drawing.Size(colwidth, 25);
            setcell(xlb_GoodsName, false, isheader, isfooter, false, dr["GoodsName"].ToString());
            XRTableCellList[index++] = xlb_GoodsName;
            posx = posx + colwidth;
            #endregion

            #region 颜色
            //颜色
            colwidth = GetColWidth("颜色", 60);
            DevExpress.XtraReports.UI.XRTableCell xlb_Color = new DevExpress.XtraReports.UI.XRTableCell();
            xlb_Color.Location = new System.Drawing.Point(posx, 0);
            xlb_Color.Name = "xlb_Color";
            xlb_Color.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlb_Color.ParentStyleUsing.UseBorders = false;
            xlb_Color.Size = new System.Drawing.Size(colwidth, 25);
            setcell(xlb_Color, false, isheader, isfooter, false, dr["Color"].ToString());
            XRTableCellList[index++] = xlb_Color;
            posx = posx + colwidth;
            #endregion

            #region 合计
            //合计
            colwidth = GetColWidth("合计", 70);
            DevExpress.XtraReports.UI.XRTableCell xlb_Quantity = new DevExpress.XtraReports.UI.XRTableCell();
            xlb_Quantity.Location = new System.Drawing.Point(posx, 0);
            xlb_Quantity.Name = "xlb_Quantity";
            xlb_Quantity.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlb_Quantity.ParentStyleUsing.UseBorders = false;
            xlb_Quantity.Size = new System.Drawing.Size(colwidth, 25);
            setcell(xlb_Quantity, false, isheader, isfooter, true, dr["Quantity"].ToString());
            XRTableCellList[index++] = xlb_Quantity;
            posx = posx + colwidth;
            #endregion

            #region 尺码
            //尺码
            colwidth = GetColWidth("尺码", 45);
            for (int i = 1; i <= colnum; i++) {
                DevExpress.XtraReports.UI.XRTableCell xlb_Quantity2 = new DevExpress.XtraReports.UI.XRTableCell();
                xlb_Quantity2.Location = new System.Drawing.Point(posx, 0);
                xlb_Quantity2.Name = "xlb_Quantity" + i.ToString();
                xlb_Quantity2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
                xlb_Quantity2.ParentStyleUsing.UseBorders = false;
                xlb_Quantity2.Size = new System.Drawing.Size(colwidth, 25);
                setcell(xlb_Quantity2, false, isheader, isfooter, true, dr["Quantity" + i.ToString()].ToString());
                XRTableCellList[index++] = xlb_Quantity2;
                posx = posx + colwidth;
            }
            #endregion

            #region 单价
            //净价
            colwidth = GetColWidth("单价", 70);
            DevExpress.XtraReports.UI.XRTableCell xlb_DiscPrice = new DevExpress.XtraReports.UI.XRTableCell();
            xlb_DiscPrice.Location = new System.Drawing.Point(posx, 0);
            xlb_DiscPrice.Name = "xlb_DiscPrice";
            xlb_DiscPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlb_DiscPrice.ParentStyleUsing.UseBorders = false;
            xlb_DiscPrice.Size = new System.Drawing.Size(colwidth, 25);
            setcell(xlb_DiscPrice, false, isheader, isfooter, true, dr["DiscPrice"].ToString());
            XRTableCellList[index++] = xlb_DiscPrice;
            posx = posx + colwidth;
            #endregion

            #region 单价
            //金额
            colwidth = GetColWidth("单价", 70);
            DevExpress.XtraReports.UI.XRTableCell xlb_Amount = new DevExpress.XtraReports.UI.XRTableCell();
            xlb_Amount.Location = new System.Drawing.Point(posx, 0);
            xlb_Amount.Name = "xlb_Amount";
            xlb_Amount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlb_Amount.ParentStyleUsing.UseBorders = false;
            xlb_Amount.Size = new System.Drawing.Size(colwidth, 25);
            setcell(xlb_Amount, false, isheader, isfooter, true, dr["Amount"].ToString());
            XRTableCellList[index++] = xlb_Amount;
            posx = posx + colwidth;
            #endregion

            #region 金额
            //金额
            colwidth = GetColWidth("金额", 70);
            #endregion
            #endregion

            DevExpress.XtraReports.UI.XRTable xrTable7 = new DevExpress.XtraReports.UI.XRTable();
            xrTable7.Font = new System.Drawing.Font("Times New Roman", 10F);
            xrTable7.Location = new System.Drawing.Point(0, 0);
            xrTable7.Name = "table";
            xrTable7.ParentStyleUsing.UseBackColor = false;
            xrTable7.ParentStyleUsing.UseFont = false;
            xrTable7.Size = new System.Drawing.Size(posx, 25);


            DevExpress.XtraReports.UI.XRTableRow xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableRow3.Name = "tablerow";
            xrTableRow3.Size = new System.Drawing.Size(posx, 25);
            xrTableRow3.Controls.AddRange(XRTableCellList);
            xrTable7.Controls.Add(xrTableRow3);

            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable7 });

        }
        private void setcell(DevExpress.XtraReports.UI.XRTableCell xlb, bool isfirst, bool isheader, bool isfooter, bool isnum, String text) {
            if (isheader) {
                if (isfirst) {
                    xlb.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                }
                else {
                    xlb.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                }
                xlb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xlb.Text = text;
            }
            else {
                if (isfooter) {
                    if (isfirst) {
                        xlb.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
                    }
                    else {
                        xlb.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
                    }

                    if (isnum) {
                        xlb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    }
                    else {
                        xlb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    }
                    xlb.Text = text;
                }
                else {
                    if (isfirst) {
                        xlb.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                    }
                    else {
                        xlb.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                    }
                    if (isnum) {
                        xlb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    }
                    else {
                        xlb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    }
                    xlb.Text = text;
                }
            }
        }

        private int GetColWidth(String colname, int defaultwidth) {
            if (this.dtSet != null) {
                if (this.dtSet.Rows.Count > 0) {
                    DataRow[] rows = this.dtSet.Select("ColName = '" + colname + "'");
                    if (rows.Length > 0) {
                        defaultwidth = Convert.ToInt32(rows[0]["ColWidth"]);
                    }
                }
            }
            return defaultwidth;
        }
        #region 窗体Designer
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器 
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.ds = new DevReport.R040.M020.D40020_H();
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
            this.xrTableRow28 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell72 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellQuantitySum = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellNetPrice = new DevExpress.XtraReports.UI.XRTableCell();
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
            this.xrTableRow2,
            this.xrTableRow19,
            this.xrTableRow20,
            this.xrTableRow11});
            this.xrTable3.Size = new System.Drawing.Size(650, 310);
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
            this.xrTableCell7.Text = "采购入库单";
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
            this.xrTableCell10.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTableCell10.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell10.ParentStyleUsing.UseBorders = false;
            this.xrTableCell10.Size = new System.Drawing.Size(108, 24);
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
            this.xrTableCell14.Size = new System.Drawing.Size(108, 24);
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
            this.xrTableCell44.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTableCell44.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell44.Name = "xrTableCell44";
            this.xrTableCell44.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell44.ParentStyleUsing.UseFont = false;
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
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3,
            this.xrTableCell5});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Size = new System.Drawing.Size(650, 25);
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell3.Size = new System.Drawing.Size(117, 25);
            this.xrTableCell3.Text = "SAP单号：";
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.ds, "Master.SAPSheetCode", "")});
            this.xrTableCell5.Location = new System.Drawing.Point(117, 0);
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell5.Size = new System.Drawing.Size(533, 25);
            this.xrTableCell5.Text = "xrTableCell5";
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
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
            this.xrTableCell32.Text = "仓库";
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
            this.cellQuantitySum.Size = new System.Drawing.Size(275, 25);
            this.cellQuantitySum.Text = "cellQuantitySum";
            this.cellQuantitySum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell33
            // 
            this.xrTableCell33.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTableCell33.Location = new System.Drawing.Point(375, 0);
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell33.Size = new System.Drawing.Size(108, 25);
            this.xrTableCell33.Text = "金额总计：";
            this.xrTableCell33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // cellNetPrice
            // 
            this.cellNetPrice.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.ds, "Master.Amount", "")});
            this.cellNetPrice.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cellNetPrice.Location = new System.Drawing.Point(483, 0);
            this.cellNetPrice.Name = "cellNetPrice";
            this.cellNetPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.cellNetPrice.Size = new System.Drawing.Size(167, 25);
            xrSummary1.FormatString = "{0:f}";
            this.cellNetPrice.Summary = xrSummary1;
            this.cellNetPrice.Text = "cellNetPrice";
            this.cellNetPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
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
            this.cellUser.Size = new System.Drawing.Size(300, 25);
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
            this.cellAuditorName.Size = new System.Drawing.Size(167, 25);
            this.cellAuditorName.Text = "cellAuditorName";
            this.cellAuditorName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3});
            this.PageHeader.Height = 310;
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
            this.ReportFooter.Height = 75;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // R40020_H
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

        #endregion
        #endregion 
    }
}
