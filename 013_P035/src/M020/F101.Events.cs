/*
 * Drives the editing behaviour of a sale-send sheet form. It reacts to column changes in the main
 * and detail tables, caches recent price history per line, and builds lookup and print data. It
 * also hooks the bill lifecycle. When option "1022" is "y" and IsParticipate() is false, finishing
 * a bill writes a "发货通知" message to the local BDT_MessageBox_Out table and to the related unit's
 * own database. Deletion is then checked against those messages and revoked on both sides. All
 * methods share the binding sources bsMain and bsDetail, the data set ds, the loader da and the
 * lookup dictionary dictSMI.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using HX.PublicModule;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using RemotingUtility;
using P001.M080;
using DBUtil;

namespace P035.M020
{
    public partial class F101 : HX.PublicModule.FormBillEdit
    {
        /// <summary>
        /// Handles changes to StoID, Credit_Limit and PriceName in the main sheet table. Values are
        /// read from bsMain.Current, and the changed row's new value is taken from e.ProposedValue.
        /// </summary>
        private void SheetTable_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // With no current main row nothing is done, so the handler is inert while the binding
            // source is empty.
            if (bsMain.Current == null) return;
            DataRowView dr = (DataRowView)bsMain.Current;

            if (e.Column.ColumnName == "StoID" && bsMain.Current != null)
            {
                // PosID is reset first, so a storage with no matching POS record leaves the guide
                // filter on PosID 0.
                PosID = 0;
                if (dr["StoID"] != DBNull.Value && dr["StoID"].ToString() != "")
                {
                    DataRow[] Rows;
                    // Finds POS rows whose DefaultStoID equals the chosen storage, and the first
                    // match wins. For example, StoID 7 gives the filter "DefaultStoID=7".
                    Rows = dsPos.Tables["Pos"].Select("DefaultStoID=" + dr["StoID"]);
                    if (Rows.Length > 0)
                        PosID = (int)Rows[0]["PosID"];
                }

                // Rebuilds the guide lookup's WHERE clause so that only non-deleted guides of the
                // found POS are offered.
                txt_Guide.SDI.SMI.WhereSql = "where PosID = " + PosID + " and IsDeleted = 0 and Code like '%##%'";
            }

            // The credit warning runs only when option "1024" is "y", compared without regard to
            // case.
            if (ClientUtility.SysOptionManage.GetStringOption("1024").ToLower() == "y")
            {
                if (e.Column.ColumnName == "Credit_Limit" && bsMain.Current != null)
                {
                    // The value is compared as the text "True", so a boolean true shows the
                    // warning, while false or DBNull (text "") does not.
                    if (dr["Credit_Limit"].ToString() == "True")
                    {
                        MessageBox.Show("此客户已超最大欠款额度!");
                    }
                }
            }



            // A change of price system reprices every detail row using the newly proposed price
            // name.
            if (e.Column.ColumnName == "PriceName")
            {
                //修改客户的价格体系，则明细资料会被根据客户所设定的价格体系显示对应的价格
                SelectDataInfo sdiGoodsColor = dictSMI["HelpCode"];

                // Every detail row in the table is visited, and each one costs a separate database
                // query.
                foreach (DataRow dsDetail in ds.Tables[DetailTableName].Rows)
                {
                    DataRow dtNew = null;
                    // The unions give one row per price type for each goods group, colour and
                    // storage, plus the last retail price. The WHERE keeps only the proposed price
                    // name, with apostrophes doubled. Ordering by Price ascending puts the lowest
                    // price first.
                    DataTable dtChange = da.DataSetLoad(ClientSys.User.HostName, "ChangeTable", @"SELECT * FROM (
                SELECT n.BalPrice,n.StoID,n.ColorID,n.GoodsGroupID,'零售价' PriceName,'LSJ' PriceHelpCode,CAST(ISNULL(n.Price,0)AS DECIMAL(18,2)) Price FROM View_GoodsColorInfo n union
                SELECT n.BalPrice,n.StoID,n.ColorID,n.GoodsGroupID,'预设售价1' PriceName,'YSSJ1' PriceHelpCode, CAST(ISNULL(PresetPrice1,0)AS DECIMAL(18,2)) Price FROM View_GoodsColorInfo n union                                       
                SELECT n.BalPrice,n.StoID,n.ColorID,n.GoodsGroupID,'预设售价2' PriceName, 'YSSJ2' PriceHelpCode,CAST(ISNULL(PresetPrice2,0)AS DECIMAL(18,2)) Price FROM View_GoodsColorInfo n union                                       
                SELECT n.BalPrice,n.StoID,n.ColorID,n.GoodsGroupID,'预设售价3' PriceName, 'YSSJ3' PriceHelpCode,CAST(ISNULL(PresetPrice3,0)AS DECIMAL(18,2)) Price FROM View_GoodsColorInfo n union                                       
                SELECT n.BalPrice,n.StoID,n.ColorID,n.GoodsGroupID,'预设售价4' PriceName, 'YSSJ4' PriceHelpCode,CAST(ISNULL(PresetPrice4,0)AS DECIMAL(18,2)) Price FROM View_GoodsColorInfo n union                                       
                SELECT n.BalPrice,n.StoID,n.ColorID,n.GoodsGroupID,'预设售价5' PriceName, 'YSSJ5' PriceHelpCode,CAST(ISNULL(PresetPrice5,0)AS DECIMAL(18,2)) Price FROM View_GoodsColorInfo n union 
                SELECT n.BalPrice,n.StoID,n.ColorID,n.GoodsGroupID,'会员价' PriceName, 'HYJ' PriceHelpCode,CAST(ISNULL(VIPPrice,0)AS DECIMAL(18,2)) Price FROM View_GoodsColorInfo n union 
                SELECT n.BalPrice,n.StoID,n.ColorID,n.GoodsGroupID,'特价' PriceName, 'TJ' PriceHelpCode,CAST(ISNULL(SpecialPrice,0)AS DECIMAL(18,2)) Price FROM View_GoodsColorInfo n union
                SELECT n.BalPrice,n.StoID,n.ColorID,n.GoodsGroupID,'成本价' PriceName,'CBJ' PriceHelpCode,CAST(ISNULL(n.BalPrice,0)AS DECIMAL(18,2)) Price FROM View_GoodsColorInfo n union
                SELECT n.BalPrice,n.StoID,n.ColorID,n.GoodsGroupID,'采购价' PriceName,'CGJ' PriceHelpCode,CAST(ISNULL(n.BuyPrice,0)AS DECIMAL(18,2)) Price FROM View_GoodsColorInfo n union
                SELECT n.BalPrice,n.StoID,n.ColorID,n.GoodsGroupID,'上次零售价' PriceName,'SCLSJ' PriceHelpCode,CAST(ISNULL(n.SalePrice,0)AS DECIMAL(18,2)) Price
                    FROM View_GoodsLastPrice n) a left join View_GoodsColorInfo b on a.StoID=b.StoID and a.ColorID=b.ColorID and a.GoodsGroupID=b.GoodsGroupID
             where a.GoodsGroupID=" + dsDetail["GoodsGroupID"].ToString() + " and a.ColorID=" + dsDetail["ColorID"].ToString()
                     + " and a.PriceName='" + Convert.ToString(e.ProposedValue).Replace("'", "''") + "' and a.StoID=" + dr["StoID"].ToString() + " order by a.Price").Tables["ChangeTable"];
                    // Only the first, lowest-priced row is used.
                    if (dtChange.Rows.Count > 0)
                    {
                        dtNew = dtChange.Rows[0];
                    }
                    // When no row matches, the detail row keeps its current values.
                    if (dtNew != null)
                    {
                        // Copies the fields listed in the HelpCode lookup's ChangeRetFields from
                        // the price row onto the detail row.
                        SelectModulesMgr.SetDataRowView(dsDetail, sdiGoodsColor.SMI.ChangeRetFields, dtNew);
                    }
                }
            }

        }


        /// <summary>
        /// Reacts to detail-table column changes. A new colour reloads price history, and a new
        /// goods group may inherit an advised price from another line.
        /// </summary>
        private void DetailTable_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName == "ColorID")
            {
                // Reuses the history loader with null arguments, because that handler reads only
                // the binding sources.
                bsDetail_CurrentChanged(null, null);
            }
            else if (e.Column.ColumnName == "GoodsGroupID")
            {
                // bsDetail.Current is taken as the row being changed.
                DataRowView drCurrent = (DataRowView)bsDetail.Current;
                // With a single line there is no other row to copy from.
                if (bsDetail.Count > 1)
                {
                    IList lstRow = bsDetail.List;
                    for (int i = 0; i < lstRow.Count; i++)
                    {
                        DataRowView drTemp = (DataRowView)lstRow[i];
                        // Rows are compared by reference, so the current line never copies from
                        // itself.
                        if (drCurrent == drTemp) continue;
                        string strGoodsGroupID = drTemp["GoodsGroupID"].ToString();
                        if (strGoodsGroupID == drCurrent["GoodsGroupID"].ToString())
                        {
                            string strAdvisePrice = drTemp["AdvisePrice"].ToString();
                            // A blank AdvisePrice counts as 0. Any other non-numeric text would
                            // make double.Parse throw.
                            if (string.IsNullOrWhiteSpace(strAdvisePrice)) strAdvisePrice = "0";
                            if (double.Parse(strAdvisePrice) > 0)
                            {
                                // The first other line with the same goods group and a positive
                                // AdvisePrice supplies the value. For example, line A (group 5,
                                // 120) and new line B (group 5) gives B an AdvisePrice of 120.
                                drCurrent["AdvisePrice"] = strAdvisePrice;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads the recent sale history for the current line's goods, colour and customer into the
        /// BDT_SaleSendSizeDetail_History table of ds. Any failure, including a missing history
        /// table, is silently ignored.
        /// </summary>
        private void bsDetail_CurrentChanged(object sender, EventArgs e)
        {
            try
            {
                if (bsDetail.Current == null)
                    return;
                DataRowView drdetail = ((DataRowView)bsDetail.Current);
                DataRowView drMain = (DataRowView)bsMain.Current;
                // The DBNull test runs before each int cast, so the casts only see real values. A
                // missing or non-positive goods group, colour, customer or storage stops the load.
                if ((drdetail["GoodsGroupID"] == DBNull.Value) || ((int)drdetail["GoodsGroupID"] <= 0)
                    || (drdetail["ColorID"] == DBNull.Value) || ((int)drdetail["ColorID"] <= 0)
                    || (drMain["RelID"] == DBNull.Value) || ((int)drMain["RelID"] <= 0)
                    || (drMain["StoID"] == DBNull.Value) || ((int)drMain["StoID"] <= 0)
                    )
                    return;
                // Counts cached history rows for this goods, colour, customer and storage key.
                object v = ds.Tables["BDT_SaleSendSizeDetail_History"].Compute("count(GoodsGroupID)", string.Format("GoodsGroupID={0} and ColorID={1} and RelID={2} and StoID={3}", drdetail["GoodsGroupID"], drdetail["ColorID"], drMain["RelID"], drMain["StoID"]));
                // The database is queried only when nothing is cached for the key, so revisiting a
                // line with cached history costs no round trip.
                if (v == null || int.Parse(v.ToString()) <= 0)
                {
                    // Takes the five newest posted (StatusID 1) sale lines and the five newest
                    // posted price-difference lines for this customer, then keeps the five newest
                    // by AccDate across both.
                    string strHistorySQL = string.Format(@"select top 5 * from (
select * from (select TOP(5) '销售单' SheetType,BDT_SaleSendSizeDetail.GoodsGroupID,BDT_SaleSendSizeDetail.ColorID,BDT_SaleSendSizeDetail.Quantity,
BDT_SaleSendSizeDetail.Price,BDT_SaleSendSizeDetail.Discount,BDT_SaleSendSizeSheet.SheetID,BDT_SaleSendSizeSheet.SheetCode,BDT_SaleSendSizeSheet.SheetDate,BDT_SaleSendSizeSheet.AccDate,
BDT_SaleSendSizeSheet.RelID,FOT_RelatedUnit.RelName,BDT_SaleSendSizeSheet.StoID,FOT_Storage.StoName 
from BDT_SaleSendSizeDetail
left join BDT_SaleSendSizeSheet on BDT_SaleSendSizeDetail.SheetID=BDT_SaleSendSizeSheet.SheetID
left join FOT_RelatedUnit on FOT_RelatedUnit.RelID = BDT_SaleSendSizeSheet.RelID
left join FOT_Storage on FOT_Storage.StoID = BDT_SaleSendSizeSheet.StoID
where BDT_SaleSendSizeSheet.StatusID = 1 and BDT_SaleSendSizeDetail.GoodsGroupID={0} and BDT_SaleSendSizeDetail.ColorID={1} 
and FOT_RelatedUnit.RelID = {2} 
order by AccDate desc) S1
union
select * from (select TOP(5) '销售差价单' SheetType,BDT_SalePriceDiffDetail.GoodsGroupID,BDT_SalePriceDiffDetail.ColorID,BDT_SalePriceDiffDetail.Quantity,
BDT_SalePriceDiffDetail.NewPrice Price,BDT_SalePriceDiffDetail.NewDiscount Discount,BDT_SalePriceDiffSheet.SheetID,BDT_SalePriceDiffSheet.SheetCode,BDT_SalePriceDiffSheet.SheetDate,BDT_SalePriceDiffSheet.AccDate,
BDT_SalePriceDiffSheet.RelID,FOT_RelatedUnit.RelName,BDT_SalePriceDiffSheet.StoID,FOT_Storage.StoName 
from BDT_SalePriceDiffDetail
left join BDT_SalePriceDiffSheet on BDT_SalePriceDiffDetail.SheetID=BDT_SalePriceDiffSheet.SheetID
left join FOT_RelatedUnit on FOT_RelatedUnit.RelID = BDT_SalePriceDiffSheet.RelID
left join FOT_Storage on FOT_Storage.StoID = BDT_SalePriceDiffSheet.StoID
where BDT_SalePriceDiffSheet.StatusID = 1 and BDT_SalePriceDiffDetail.GoodsGroupID={0} and BDT_SalePriceDiffDetail.ColorID={1} 
and FOT_RelatedUnit.RelID = {2}
order by AccDate desc ) S2) H order by AccDate desc", drdetail["GoodsGroupID"], drdetail["ColorID"], drMain["RelID"]);
                    // Merge appends the rows to the same-named table in ds, which the Compute
                    // check above then finds.
                    ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "BDT_SaleSendSizeDetail_History", strHistorySQL));
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// After the base creates the sheet, rows in Tables[2] still carrying SheetID -1 are given
        /// the new sheet's SheetID. For example, a row with -1 becomes 153 when the new main row
        /// has SheetID 153.
        /// </summary>
        public override bool CreateNewSheet()
        {
            bool retValue = base.CreateNewSheet();

            DataRowView drmain = (DataRowView)bsMain.Current;
            DataRow[] drTaddRecord = ds.Tables[Tables[2]].Select("SheetID = -1");
            for (int i = 0; i < drTaddRecord.Length; i++)
            {
                drTaddRecord[i]["SheetID"] = drmain["SheetID"];
            }
            return retValue;
        }

        /// <summary>
        /// After finishing a bill, it marks the sheet as participated and posts a shipment notice
        /// both locally and into the related unit's database.
        /// </summary>
        protected override void PostFinshBill()
        {
            if (ClientUtility.SysOptionManage.GetStringOption("1022").ToLower() == "y")
            {
                // Nothing is posted when IsParticipate() returns true.
                if (ClientUtility.DBHelper.IsParticipate())
                    return;

                DBUtil.IDbAccess dbmsg = ClientUtility.DBHelper.GetIDb(null);

                DataRowView drdetail = ((DataRowView)bsMain.Current);

                string sheetid = drdetail["SheetID"].ToString();
                string sheetcode = drdetail["SheetCode"].ToString();
                string relid = drdetail["RelID"].ToString();

                {
                    // Only related units matching these CSTypeID, UnitTypeID and UnitSubTypeID
                    // values get a notice. For any other unit the method ends without changes.
                    string relsql = "select * from FOT_RelatedUnit where RelID='" + relid + "' and CSTypeID='1' and UnitTypeID=1 and UnitSubTypeID=5";
                    DataTable dtrel = dbmsg.GetDataTable(relsql);
                    if (dtrel.Rows.Count > 0)
                    {
                        // A single millisecond-precision timestamp is shared by both messages and
                        // by the state time.
                        string msghourtime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
                        string dbconnection = dtrel.Rows[0]["DBConn"].ToString();
                        // Without a DBConn string, the method returns before the sheet is flagged.
                        if (string.IsNullOrWhiteSpace(dbconnection))
                            return;
                        DBUtil.IDbAccess dbSend = ClientUtility.DBHelper.GetIDb(dbconnection);


                        // Sets IsParticipate=1, which CheckDeleteBill later reads to decide
                        // whether message checks apply.
                        dbmsg.ExecuteSql("update BDT_SaleSendSizeSheet set IsParticipate=1 where SheetID='" + sheetid + "'");

                        Hashtable ht = new Hashtable();
                        // The outbox ID comes from __proc_generateid on the local database.
                        ht.Add("ID", dbmsg.GetFirstColumnString("exec __proc_generateid \"BDT_MessageBox_Out\",\"ID\"", false));
                        ht.Add("SheetID", sheetid);
                        ht.Add("SheetCode", sheetcode);
                        ht.Add("CreateTime", msghourtime);
                        ht.Add("MessageType", "发货通知");
                        ht.Add("MessageState", "已发出");
                        ht.Add("MessageStateTime", msghourtime);
                        ht.Add("RelID", relid);
                        ht.Add("Remark", txt_Remark.Text);
                        ht.Add("CreateUserID", ClientSys.User.UserID);
                        // The outbox row starts in state "已发出". The delete methods later read the
                        // newest outbox row for the sheet by ID.
                        dbmsg.AddData("BDT_MessageBox_Out", ht);


                        ht = new Hashtable();
                        // The inbox ID is generated inside the related unit's database, not
                        // locally.
                        ht.Add("ID", dbSend.GetFirstColumnString("exec __proc_generateid \"BDT_MessageBox\",\"ID\"", false));
                        ht.Add("FromRelID", 1);
                        ht.Add("FromSheetId", sheetid);
                        ht.Add("FromSheetCode", sheetcode);
                        ht.Add("MessageType", "发货通知");
                        ht.Add("CreateTime", msghourtime);
                        ht.Add("Remark", txt_Remark.Text);
                        dbSend.AddData("BDT_MessageBox", ht);
                    }
                }
            }
        }

        /// <summary>
        /// Returns null to allow deletion, or a message text that blocks it.
        /// </summary>
        protected override string CheckDeleteBill()
        {
            if (ClientUtility.SysOptionManage.GetStringOption("1022").ToLower() == "y")
            {
                // Deletion is not checked when IsParticipate() returns true.
                if (ClientUtility.DBHelper.IsParticipate())
                    return null;



                DBUtil.IDbAccess dbmsg = ClientUtility.DBHelper.GetIDb(null);
                IDbAccess dbrelation = null;

                try
                {
                    // IsKeepConnect is set on both handles used here, and their connections are
                    // closed in the finally block.
                    dbmsg.IsKeepConnect = true;
                    DataRowView drrw = ((DataRowView)bsMain.Current);

                    string sheetid = drrw["SheetID"].ToString();

                    string relid = drrw["RelID"].ToString();

                    string participate = dbmsg.GetFirstColumnString("select IsParticipate from BDT_SaleSendSizeSheet where SheetID='" + sheetid + "'", false);
                    // Sheets never flagged by PostFinshBill can be deleted without further checks.
                    if (participate != "1")
                        return null;

                    string msgstate = dbmsg.GetFirstColumnString(string.Format("select MessageState from BDT_MessageBox_Out where SheetID='{0}' order by ID desc", sheetid), false);
                    // Deletion is blocked if the newest outbox message is already "已过账" or "已撤销".
                    if (msgstate == "已过账" || msgstate == "已撤销")
                    {
                        return string.Format("当前单据{0},无法撤销!", msgstate);
                    }

                    // The related unit's database is opened by its RelID. A non-numeric RelID
                    // makes int.Parse throw.
                    dbrelation = ClientUtility.DBHelper.GetParticipateIDb(int.Parse(relid));
                    dbrelation.IsKeepConnect = true;

                    {
                        DataTable dtMsg = dbrelation.GetDataTable("select * from BDT_MessageBox where FromSheetID='" + sheetid + "' order by ID desc");

                        // Reads the newest inbox message for the sheet, and a non-empty FinishTime
                        // blocks deletion.
                        string finishtime = dtMsg.Rows[0]["FinishTime"].ToString();
                        if (!string.IsNullOrWhiteSpace(finishtime))
                            return "过账已完成,无法撤销!";

                        string messageboxid = dtMsg.Rows[0]["ID"].ToString();

                        // Looks for a purchase receive sheet created from that message. With none,
                        // deletion is allowed.
                        dtMsg = dbrelation.GetDataTable(string.Format("select * from BBT_BuyReceiveSizeSheet where FromTopTriggerMsgID='{0}'", messageboxid));
                        if (dtMsg.Rows.Count == 0)
                            return null;
                        string statusid = dtMsg.Rows[0]["StatusID"].ToString();
                        string acctime = dtMsg.Rows[0]["AccDate"].ToString();
                        // Deletion is allowed when the receive sheet's StatusID is not "0" or it
                        // has an AccDate. Only StatusID "0" with a blank AccDate blocks it.
                        if (statusid != "0" || !string.IsNullOrWhiteSpace(acctime))
                        {

                            return null;
                        }
                        else
                            return "加盟商已着手过账,无法撤销!";
                    }
                }
                finally
                {
                    // Each close has its own try, so one failure does not skip the other. When
                    // dbrelation is still null after an early return, its close simply throws and
                    // is swallowed.
                    try
                    {
                        dbmsg.conn.Close();
                    }
                    catch { }
                    try
                    {
                        dbrelation.conn.Close();
                    }
                    catch { }
                }
            }
            else
                return null;
        }

        /// <summary>
        /// After deletion, it revokes the outbox message, closes the inbox message and voids any
        /// receive sheet built from it, then sends a revoke notice.
        /// </summary>
        protected override void PostFinshDeleteBill()
        {
            if (ClientUtility.SysOptionManage.GetStringOption("1022").ToLower() == "y")
            {
                if (ClientUtility.DBHelper.IsParticipate())
                    return;

                DBUtil.IDbAccess dbmsg = ClientUtility.DBHelper.GetIDb(null);

                DataRowView drdetail = ((DataRowView)bsMain.Current);

                string sheetid = drdetail["SheetID"].ToString();
                string sheetcode = drdetail["SheetCode"].ToString();
                string relid = drdetail["RelID"].ToString();

                // A null handle for the related unit ends the method before anything is changed.
                DBUtil.IDbAccess dbsend = ClientUtility.DBHelper.GetParticipateIDb(int.Parse(relid));
                if (dbsend == null)
                    return;

                string msghourtime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
                try
                {
                    dbmsg.IsKeepConnect = true;

                    string msgboxid = dbmsg.GetFirstColumnString(string.Format("select ID from BDT_MessageBox_Out where  SheetId='{0}' order by id desc", sheetid), false);
                    // The newest outbox row for the sheet becomes "已撤销", with its state time and
                    // finish time set to now.
                    dbmsg.ExecuteSql(string.Format("update BDT_MessageBox_Out set MessageState='已撤销',MessageStateTime='{1}',FinishTime='{1}' where ID='{0}'", msgboxid, msghourtime));

                    dbsend.IsKeepConnect = true;

                    msgboxid = dbsend.GetFirstColumnString("select ID from BDT_MessageBox where FromSheetId='" + sheetid + "' order by ID desc", false);
                    // Finds the newest receive sheet made from the newest inbox message for this
                    // sheet.
                    DataTable dtsend = dbsend.GetDataTable(string.Format("select top 1  * from BBT_BuyReceiveSizeSheet where FromTopTriggerMsgID='{0}' order by SheetID desc", msgboxid));
                    // When no receive sheet exists, the inbox message is only closed with
                    // FinishUserID -1, and no revoke notice is sent.
                    if (dtsend.Rows.Count == 0)
                    {
                        dbsend.ExecuteSql(string.Format("update BDT_MessageBox set FinishTime='{0}',FinishUserID='-1' where ID='{1}'", msghourtime, msgboxid));
                        return;
                    }

                    string buysheetid = dtsend.Rows[0]["SheetID"].ToString();
                    // The receive sheet is set to StatusID 2 before its message is closed and a
                    // "撤销派货通知" notice is added.
                    dbsend.ExecuteSql(string.Format("update BBT_BuyReceiveSizeSheet set StatusID=2 where SheetID='{0}'", buysheetid));
                    dbsend.ExecuteSql(string.Format("update BDT_MessageBox set FinishTime='{0}',FinishUserID='-1' where ID='{1}'", msghourtime, msgboxid));

                    Hashtable ht = new Hashtable();
                    ht.Add("ID", dbsend.GetFirstColumnString("exec __proc_generateid \"BDT_MessageBox\",\"ID\"", false));
                    ht.Add("FromRelID", 1);
                    ht.Add("FromSheetId", sheetid);
                    ht.Add("FromSheetCode", sheetcode);
                    ht.Add("MessageType", "撤销派货通知");
                    ht.Add("CreateTime", msghourtime);
                    dbsend.AddData("BDT_MessageBox", ht);
                }
                finally
                {
                    // Both handles are passed to CloseIDbs whether or not the steps above threw.
                    ClientUtility.DBHelper.CloseIDbs(dbmsg, dbsend);
                }
            }
        }



        /// <summary>
        /// Refreshes the sheet while keeping the storage chosen on the current row.
        /// </summary>
        public override void Refresh()
        {
            if (bsMain.Current == null) return;
            DataRowView drmain = (DataRowView)bsMain.Current;

            object stoid = drmain["StoID"];
            object stocode = drmain["StoCode"];
            object stoname = drmain["StoName"];
            base.Refresh();
            // The current row is fetched again after the base call instead of reusing the earlier
            // view, and the saved storage values are written into it.
            drmain = (DataRowView)bsMain.Current;
            drmain["StoID"] = stoid;
            drmain["StoCode"] = stocode;
            drmain["StoName"] = stoname;
            // Redraws the storage text box from the restored values.
            txt_StoName.UpdateText();
        }

        /// <summary>
        /// Builds the print data set from the tables Sheet, Detail, PrintInfo and RelAccInfo, plus
        /// the in-memory Tables[2].
        /// </summary>
        protected override System.Data.DataSet GetDataSet()
        {
            DataSet SheetDate = new DataSet();

            DataRow[] drs = ds.Tables[DetailTableName].Select(string.Format("SheetID={0}", ((DataRowView)bsMain.Current).Row["SheetID"]));
            // The sheet ID is inserted into SheetSQLFormat by replacing "{0}" as text, not through
            // string.Format.
            DataSet dsSheet = da.DataSetLoad(ClientSys.User.HostName, "Sheet", SheetSQLFormat.Replace("{0}", ((DataRowView)bsMain.Current).Row["SheetID"].ToString()));
            // The left joins keep one row even for a sheet without account details, with null
            // account columns.
            string SQL1 = string.Format(@"Select RecC.RelAccTypeID,RelAccType.Name RelAccTypeName,RecC.RelAccAmount 
                                        from BDT_SaleSendSizeSheet
                                            left join BVT_RecCurtAccDetail RecC on BDT_SaleSendSizeSheet.SheetID = RecC.SheetID 
									        left join FAT_RelAccountType RelAccType on RecC.RelAccTypeID = RelAccType.ID 
                                     where BDT_SaleSendSizeSheet.SheetID = '{0}'", ((DataRowView)bsMain.Current).Row["SheetID"].ToString());
            DataSet dsRelAccInfo = da.DataSetLoad(ClientSys.User.HostName, "RelAccInfo", SQL1);
            SheetDate.Merge(da.DataSetLoad(ClientSys.User.HostName, "Detail", DetailPrintSQLFormat.Replace("{0}", ((DataRowView)bsMain.Current).Row["SheetID"].ToString())));

            // A one-row PrintInfo table holds the print time, the sheet name and the user name.
            // The row exists first, and each value is set right after its column is added.
            DataTable dtPrint = new DataTable();
            dtPrint.TableName = "PrintInfo";
            dtPrint.Rows.Add();
            dtPrint.Columns.Add("PrintDate", Type.GetType("System.DateTime"));
            dtPrint.Rows[0]["PrintDate"] = System.DateTime.Now;
            dtPrint.Columns.Add("SheetNameNoCode", Type.GetType("System.String"));
            dtPrint.Rows[0]["SheetNameNoCode"] = SheetNameNoCode;
            dtPrint.Columns.Add("Printer", Type.GetType("System.String"));
            dtPrint.Rows[0]["Printer"] = ClientSys.User.UserName;

            SheetDate.Merge(dsSheet);


            SheetDate.Merge(dtPrint);
            SheetDate.Merge(dsRelAccInfo);
            // The in-memory rows of Tables[2] are merged, so unsaved edits to that table also
            // print.
            SheetDate.Merge(ds.Tables[Tables[2]]);
          
            return SheetDate;
        }

        /// <summary>
        /// Rebuilds the ColorHelpCode lookup so that its Price column follows the price system in
        /// the main row's PriceCode.
        /// </summary>
        private void txt_PriceType_EditValueChanged(object sender, EventArgs e)
        {
            DataRowView drMain = (DataRowView)bsMain.Current;
            if (drMain != null)
            {
                // The "#" tokens take their values from bsDetail and bsMain. Price prefers this
                // customer's newest posted price and otherwise uses the vgci column named by
                // PriceCode, and Discount defaults to 100. For example, PriceCode "VIPPrice"
                // yields isnull(l.Price,vgci.VIPPrice). The subquery l returns at most one row, so
                // it joins on 1=1.
                dictSMI["ColorHelpCode"] =
                    new SelectDataInfo(new SelectModulesInfo("选择商品颜色", "FGT_GoodsGroup",
                        @"select FGD_GoodsColor.* from FGD_GoodsColor left join FGD_GoodsColorGroupMap on FGD_GoodsColorGroupMap.ColorID = FGD_GoodsColor.ID "
                        , @" where ColorGroupID=#ColorGroupID and HelpCode like '%##%' and IsDeleted = 0 ", ""
                        , new string[] { "Code:颜色代码", "Name:颜色名称", "HelpCode:助记码" }, new string[] { "HelpCode:ColorHelpCode", "ID:ColorID", "Code:ColorCode", "Name:ColorName" },
                        @"select vgci.StoID,vgci.GoodsGroupID,vgci.ColorID,vgci.BuyPrice,vgci.BalPrice,vgci.BalQuantity,vgci.PresetPrice1,vgci.PresetPrice2,vgci.PresetPrice3,vgci.Presetprice4,vgci.PresetPrice5,vgci.VIPPrice,vgci.SpecialPrice ,isnull(l.Price,vgci." + drMain["PriceCode"] + @") Price,isnull(l.Discount,100) Discount  from View_GoodsColorInfo vgci 
                 left join (
                    select top 1 * from
                    (
                        select d.Price,d.Discount,s.RelID,s.AccDate from BDT_SaleSendSizeDetail d 
                        left join BDT_SaleSendSizeSheet s on s.SheetID=d.SheetID 
                        left join FOT_RelatedUnit u on u.RelID = s.RelID  
                        where s.StoID =#StoID and s.RelID =#RelID 
                        and d.GoodsGroupID=#GoodsGroupID and d.ColorID=#ColorID and s.StatusID=1 
                        union
                        select d.NewPrice Price,d.NewDiscount Discount,s.RelID,s.AccDate from BDT_SalePriceDiffDetail d 
                        left join BDT_SalePriceDiffSheet s on s.SheetID=d.SheetID 
                        left join FOT_RelatedUnit u on u.RelID = s.RelID  
                        where s.StoID =#StoID and s.RelID =#RelID 
                        and d.GoodsGroupID=#GoodsGroupID and d.ColorID=#ColorID and s.StatusID=1 
                    ) p order by AccDate desc
                 ) l on 1=1
                  where vgci.StoID =#StoID and vgci.GoodsGroupID=#GoodsGroupID and vgci.ColorID=#ColorID",
                     "", new string[] { "BuyPrice:BuyPrice", "BalPrice:BalPrice", "BalQuantity:BalQuantity", "Discount:Discount", "Price:Price" }),
                        bsDetail, bsMain);
            }
        }

        /// <summary>
        /// The date is editable only when the form allows editing and the user holds permission
        /// SheetCode + "012". The other header editors become read-only when editing is off, and
        /// the base is called last.
        /// </summary>
        protected override void SetControlEditStatus(bool canedit)
        {
            /// 日期控件
            de_SheetDate.Properties.Enabled = canedit && ClientUtility.PermissionManage.Permission(SheetCode + "012", false);

            txt_MakerName.Properties.ReadOnly = !canedit;///制单人
            txt_MonthName.Properties.ReadOnly = !canedit;///年月文本编辑框
            txt_RelTypeID.Properties.ReadOnly = !canedit;///往来单位分类
            txt_RelID.Properties.ReadOnly = !canedit;///往来单位编号
            txt_SaleTypeName.Properties.ReadOnly = !canedit;///销售类别
            txt_BarCode.Properties.ReadOnly = !canedit;///批号
            txt_ThisRecMoney.Properties.ReadOnly = !canedit;///本次收款金额
            txt_ReduMoney.Properties.ReadOnly = !canedit;///整单优惠
            txt_OtherCost.Properties.ReadOnly = !canedit;///其他费用
            txt_BankAccName.Properties.ReadOnly = !canedit;///收款账户
            txt_StoName.Properties.ReadOnly = !canedit;///所属仓库
            txt_PriceType.Properties.ReadOnly = !canedit;///价格体系
            txt_RelAccTypeID.Properties.ReadOnly = !canedit;///往来科目类别
            txt_AddressName.Properties.ReadOnly = !canedit;///往来对象地址
            txt_ContactName.Properties.ReadOnly = !canedit;///往来对象联系人
            txt_TransSheet.Properties.ReadOnly = !canedit;///换货单
            txt_Guide.Properties.ReadOnly = !canedit;///导购员
            txt_RelTypeID.Properties.ReadOnly = !canedit;///往来分类编号文本编辑器

            base.SetControlEditStatus(canedit);
        }
     
    }
}
