/*
 * Event handlers and helpers for the sales-order editing form. They act on the current header row
 * of bsMain and on the detail rows that share its SheetID. The status buttons check StatusID,
 * write a log entry through AddEvent, change header fields and call Save(false). A result of 0
 * reloads the header through ReadHeader_Refurbish, and a result of 2 rolls the header table back
 * with RejectChanges. The import buttons open search or import forms and get their rows back
 * through event callbacks, which add detail rows while the grid is detached from bsDetail and
 * rebind it afterwards. Other buttons reorder, clear, re-store or size-edit the lines, or open log
 * and tracking forms.
 */
using System;
using System.Data;
using System.Windows.Forms;
using HX.PublicModule;
using System.Collections;
using ClientSys;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using RemotingUtility;
using ClientUtility;
using P001;
using P001.M030;
using P001.M040;
using P001.M050;
using P001.M070;
using P001.M100;
using P001.M110;
namespace P035.M010
{
    /// <summary>
    /// 销售订单编辑窗体
    /// </summary>
    public partial class F001 : FormBase
    {
        #region 可发货事件、确定事件、过帐事件、取消单据事件

        /// <summary>
        /// 确认单据过帐


        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_OK_Click(object sender, System.EventArgs e)
        {
            // With no current header row the click does nothing, not even the confirmation box.
            if (bsMain.Current != null)
            {
                if (MessageBox.Show("您确定要单据过帐吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    DataRowView view = (DataRowView)bsMain.Current;
                    // Posting starts only from status 0. For any other status the click ends
                    // silently after the user has already answered the confirmation box.
                    if (Convert.ToInt32(view["StatusID"].ToString()) == 0)
                    {
                        // CheckOK shows its own message for the first rule that fails, so nothing
                        // is shown here when it returns false.
                        if (CheckOK() == true)
                        {

                            //保存
                            Save(false);

                            //写入事件
                            AddEvent("35010", "销售订单",view["SheetID"].ToString() , view["SheetCode"].ToString(), 2, "");
                            // AddEvent has already run by this point, before the result of the
                            // Save below is known. Status 4 is set and the current user is written
                            // in as auditor.
                            view["StatusID"] = 4; //已过帐
                            view["AuditorID"] = ClientSys.User.UserID;
                            view["AuditorName"] = ClientSys.User.UserName;
                            // Only results 0 and 2 are handled. 0 reloads the header from storage.
                            // 2 discards every unaccepted header edit, so StatusID goes back from
                            // 4 to 0. Any other value leaves the edited row on screen as it is.
                            int iValue = Save(false);
                            if (iValue == 0)
                            {
                                ReadHeader_Refurbish(view["SheetID"].ToString()); //读取单据头并刷新
                            }
                            else if (iValue == 2)
                            {
                                ds.Tables[MainTableName].RejectChanges(); //还原单据头部分
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 完成订单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_IsComplete_Click(object sender, System.EventArgs e)
        {
            // Completion needs a current row. The function popup is closed before the question is
            // asked.
            if (bsMain.Current != null)
            {
                ClosePopup();
                DataRowView view = (DataRowView)bsMain.Current;
                DialogResult result = MessageBox.Show("您确定要完成订单吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.OK)
                {
                    // Status 1 or 3 is accepted. Status 3 is the value this handler itself sets,
                    // so clicking again logs and saves once more, while status 0 orders are
                    // refused silently.
                    if (Convert.ToInt32(view["StatusID"].ToString()) == 1 || Convert.ToInt32(view["StatusID"].ToString()) == 3)
                    {

                        //日志事件
                        AddEvent("35010", "销售订单",view["SheetID"].ToString() , view["SheetCode"].ToString(), 8, "");

                        // IsComplete and the new status 3 are changed together, so a result of 2
                        // reverts both at once.
                        view["IsComplete"] = 1;
                        view["StatusID"] = 3;
                        int iValue = Save(false);
                        // The header is not reloaded here on success. Any result other than 2 is
                        // reported as success, and SetControl runs in both cases.
                        if (iValue == 2)
                        {
                            ds.Tables[MainTableName].RejectChanges(); //还原单据头部分
                            MessageBox.Show("操作失败！");
                        }
                        else
                        {
                            MessageBox.Show("操作成功！");
                        }
                        SetControl();
                    }
                }
            }
        }

        /// <summary>
        /// 可发货确认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_IsConfirm_Click(object sender, System.EventArgs e)
        {
            if (bsMain.Current != null)
            {
                ClosePopup();
                DataRowView view = (DataRowView)bsMain.Current;
                // Only status 1 can be confirmed. Nothing checks whether IsConfirm is already
                // true, so a repeat click writes another log entry.
                if (Convert.ToInt32(view["StatusID"].ToString()) == 1)
                {
                    //写入事件
                    AddEvent("35010", "销售订单",view["SheetID"].ToString() , view["SheetCode"].ToString(), 9, "");

                    // btn_UndoOK reads this flag back as the text "True", which is what a boolean
                    // true gives from ToString.
                    view["IsConfirm"] = true;
                    int iValue = Save(false);
                    if (iValue == 0)
                    {
                        ReadHeader_Refurbish(view["SheetID"].ToString()); //读取单据头并刷新
                    }
                    else if (iValue == 2)
                    {
                        ds.Tables[MainTableName].RejectChanges(); //还原单据头部分
                    }
                }
            }
        }

        /// <summary>
        /// 检查是否可以过帐
        /// </summary>
        /// <returns>true可以,false不可以</returns>
        private bool CheckOK()
        {
            // The caller has already checked that bsMain.Current is not null. The rules run in
            // order, and the first failure returns false.
            DataRowView view = (DataRowView)bsMain.Current;
            // RelID and SaleTypeID are compared as text with "-1", which the messages treat as no
            // value chosen.
            if (view["RelID"].ToString() == "-1")
            {
                MessageBox.Show("客户不能为空");
                return false;
            }
            if (view["SaleTypeID"].ToString() == "-1")
            {
                MessageBox.Show("销售类型不能为空");
                return false;
            }
            // A DBNull address also gives "" from ToString, so a null address fails this rule too.
            if (view["Address"].ToString() == "")
            {
                MessageBox.Show("地址不能为空");
                return false;
            }
            // Only sale type 1 also needs a MonthID other than -1. Both fields must hold integer
            // text, or Convert.ToInt32 throws.
            if (Convert.ToInt32(view["SaleTypeID"].ToString()) == 1 && Convert.ToInt32(view["MonthID"].ToString()) == -1)
            {
                MessageBox.Show("和同月不能为空");
                return false;
            }
            // bsDetail.Count counts the lines visible through the detail binding source. Zero
            // stops posting before the per-line check.
            if (bsDetail.Count == 0)
            {
                MessageBox.Show("单据明细条目不能为空");
                return false;
            }
            else
            {
                // A single Select finds every incomplete line of this sheet: goods not chosen
                // (GCodeID -1), quantity zero or below, or no store (StoID -1). Only the first row
                // returned is named, so further bad lines show up one at a time on later attempts.
                string strFilter = "SheetID = '" + view["SheetID"].ToString() + "' and (GCodeID = '-1' or Quantity <= 0 or StoID = -1)";
                DataRow[] rows = ds.Tables[DetailTableName].Select(strFilter);
                if (rows.Length > 0)
                {
                    MessageBox.Show("序号为[" + rows[0]["ShowOrder"] + "]的条目信息不全，请检查:\r\n商品（必选）\r\n数量（大于零）\r\n仓库（必选）");
                    return false;
                }
            }
            // yollowbl is set to true only on this passing path. Every failing path returns before
            // reaching it and leaves it unchanged.
            yollowbl=true;
            return true;
        }

        /// <summary>
        /// 撤销记账事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_UndoOK_Click(object sender, System.EventArgs e)
        {
            if (bsMain.Current != null)
            {
                if (MessageBox.Show("您确定要撤销过账吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    DataRowView view = (DataRowView)bsMain.Current;
                    // Undoing a posting is accepted only from status 1. Other statuses end
                    // silently after the confirmation.
                    if (Convert.ToInt32(view["StatusID"].ToString()) == 1)
                    {
                        // A confirmed order must have its confirmation undone first. This check
                        // runs before AddEvent, so a refused undo writes no log entry.
                        if (view["IsConfirm"].ToString() == "True")
                        {
                            MessageBox.Show("请先撤销可发货确认","系统提示");
                            return;
                        }
                        //写入事件
                        AddEvent("35010", "销售订单",view["SheetID"].ToString() , view["SheetCode"].ToString(), 3, "");

                        // The current user is written in as auditor here as well, so AuditorID
                        // records whoever changed the status last.
                        view["StatusID"] = 5; //未过帐
                        view["AuditorID"] = ClientSys.User.UserID;
                        view["AuditorName"] = ClientSys.User.UserName;
                        int iValue = Save(false);
                        if (iValue == 0)
                        {
                            ReadHeader_Refurbish(view["SheetID"].ToString()); //读取单据头并刷新
                        }
                        else if (iValue == 2)
                        {
                            ds.Tables[MainTableName].RejectChanges(); //还原单据头部分
                        }
                    }
                }
            }
        }

        #endregion

        #region 隐藏事件
        /// <summary>
        /// Cancels a status-0 sheet. It writes log entry 4, sets status 2 and records the current
        /// user, then reverts on result 2 or reloads on result 0.
        /// </summary>
        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            if (bsMain.Current != null)
            {
                if (MessageBox.Show("您确定要取消单据吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    DataRowView view = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(view["StatusID"].ToString()) == 0)
                    {
                        //添加日志
                        AddEvent("35010", "销售订单", view["SheetID"].ToString(), view["SheetCode"].ToString(), 4, "");

                        view["StatusID"] = 2; //取消
                        view["AuditorID"] = ClientSys.User.UserID;
                        view["AuditorName"] = ClientSys.User.UserName;

                        int iValue = Save(false);
                        if (iValue == 2)
                        {
                            ds.Tables[MainTableName].RejectChanges(); //还原单据头部分
                        }
                        else if (iValue == 0)
                        {
                            ReadHeader_Refurbish(view["SheetID"].ToString()); //读取单据头并刷新
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reverses a cancellation. Only status 2 goes back to 0, with log entry 5. On success the
        /// header is not reloaded, and only result 2 is acted on.
        /// </summary>
        private void btn_UndoCancel_Click(object sender, System.EventArgs e)
        {
            if (bsMain.Current != null)
            {
                if (MessageBox.Show("您确定要撤销取消吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    DataRowView view = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(view["StatusID"].ToString()) == 2)
                    {
                        //添加日志
                        AddEvent("35010", "销售订单", view["SheetID"].ToString(), view["SheetCode"].ToString(), 5, "");

                        view["StatusID"] = 0; //未过帐
                        view["AuditorID"] = ClientSys.User.UserID;
                        view["AuditorName"] = ClientSys.User.UserName;

                        int iValue = Save(false);
                        if (iValue == 2)
                        {
                            ds.Tables[MainTableName].RejectChanges(); //还原单据头部分
                        }
                    }
                }
            }
        }
        #endregion

        #region 单据导入部分

        /// <summary>
        /// 引用过渡仓库的库存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_SendFromGoods_Click(object sender, System.EventArgs e)
        {
            // Importing is allowed only while the sheet is at status 0. The search form is not
            // opened otherwise.
            if (bsMain.Current != null)
            {
                DataRowView view = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(view["StatusID"].ToString()) == 0)
                {
                    // A new SearchManage is made on each click. Chosen rows come back through
                    // SendSearchEvent, which calls SetSendFromGoodsTable.
                    SearchManage sm = new SearchManage();
                    sm.PopupTypeStyle = PopupFormType.GoodsBalanceGoodsOfLoc;
                    sm.SendSearchEvent += new SearchManage.SearchEvent(SetSendFromGoodsTable);
                    sm.ShowSearchForm(null);
                }
            }
        }

        /// <summary>
        /// 导入的时候设计表
        /// </summary>
        /// <param name="dt"></param>
        private void SetSendFromGoodsTable(DataTable dt)
        {
            // An empty result changes nothing, and any placeholder lines stay in place.
            if (dt.Rows.Count > 0)
            {
                // Lines with no goods chosen are deleted first, so they do not sit beside the
                // imported goods.
                RemoveEmptyRow();
                DataRowView view = (DataRowView)bsMain.Current;
                // The grid is detached while lines are added and rebound at the end, so it takes
                // up the finished set in one step.
                if (gc_Detail.DataSource != null)
                {
                    gc_Detail.DataSource = null;
                }

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string strGCodeID = dt.Rows[i]["GCodeID"].ToString();

                    // A goods code already on this sheet in the form's default store is skipped.
                    // The Select also sees rows added earlier in this loop, so repeats inside dt
                    // collapse into one line.
                    DataRow[] rows = ds.Tables[DetailTableName].Select("SheetID='" + view["SheetID"] + "'" + " and StoID = '" + defaultstoid + "'" + " and GCodeID = '" + strGCodeID + "'");
                    if (rows.Length == 0)
                    {
                        DataRow row = ds.Tables[DetailTableName].NewRow();
                        row["SheetID"] = view["SheetID"];
                        // GetMaxID is called again for each new row after the previous row was
                        // added to the table.
                        row["DetailID"] = GetMaxID("DetailID");
                        row["GCodeID"] = dt.Rows[i]["GCodeID"];
                        row["GCodeCode"] = dt.Rows[i]["GCodeCode"];
                        row["GoodsName"] = dt.Rows[i]["GoodsName"];
                        row["Unit"] = dt.Rows[i]["Unit"];
                        row["GoodsCode"] = dt.Rows[i]["GoodsCode"];
                        // The source column GSName feeds the detail column SizeName.
                        row["SizeName"] = dt.Rows[i]["GSName"];
                        row["Price"] = dt.Rows[i]["Price"];
                        // New lines get Discount 100, Quantity 0 and the default store. CheckOK
                        // rejects quantities of zero or below, so each line needs a quantity
                        // before the sheet can be posted.
                        row["Discount"] = 100;
                        row["Quantity"] = 0;
                        row["StoID"] = this.defaultstoid;
                        row["StoName"] = this.defaultstoname;
                        row["StoCode"] = this.defaultstocode;
                        row["ShowOrder"] = GetMaxID("ShowOrder");
                        ds.Tables[DetailTableName].Rows.Add(row);
                    }
                }
                gc_Detail.DataSource = bsDetail;
            }
        }

        /// <summary>
        /// 引入过渡仓库的商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_SendFromStorage_Click(object sender, System.EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DataRowView view = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(view["StatusID"].ToString()) == 0)
                {
                    SearchManage sm = new SearchManage();
                    sm.PopupTypeStyle = PopupFormType.StorageOfTransition;
                    sm.SendSearchEvent += new SearchManage.SearchEvent(SetSendFromStorageTable);
                    sm.ShowSearchForm(null);
                }
            }
        }

        /// <summary>
        /// 引用过渡仓库的商品库存导入
        /// </summary>
        /// <param name="dt"></param>
        private void SetSendFromStorageTable(DataTable dt)
        {
            // Unlike the goods import, each chosen row keeps its own store and quantity through
            // SetDetail.
            if (dt.Rows.Count > 0)
            {
                RemoveEmptyRow();
                DataRowView view = (DataRowView)bsMain.Current;
                string sheetID = view["SheetID"].ToString();
                if (gc_Detail.DataSource != null)
                {
                    gc_Detail.DataSource = null;
                }

                foreach (DataRow var in dt.Rows)
                {
                    string strGCodeID = var["GCodeID"].ToString();

                    // Duplicates are keyed by sheet, source store and goods code, so the same code
                    // held in two stores gives two lines.
                    DataRow[] rows = ds.Tables[DetailTableName].Select("SheetID='" + sheetID + "'" + " and StoID = '" + var["StoID"].ToString() + "'" + " and GCodeID = '" + strGCodeID + "'");
                    if (rows.Length == 0)
                    {
                        SetDetail(sheetID, var);
                    }
                }
                gc_Detail.DataSource = bsDetail;
            }
        }

        /// <summary>
        /// 设计DetalTable
        /// </summary>
        /// <param name="sheetID"></param>
        /// <param name="var"></param>
        private void SetDetail(string sheetID, DataRow var)
        {
            // Builds one detail line from a search row and adds it to the detail table. The source
            // row must have columns GCodeID, GCodeCode, GoodsName, GSName, GoodsCode, Unit, Price,
            // Quantity, StoID, StoName and StoCode, or the DataRow indexer throws.
            DataRow row = ds.Tables[DetailTableName].NewRow();
            row["SheetID"] = sheetID;
            row["DetailID"] = GetMaxID("DetailID");
            row["GCodeID"] = var["GCodeID"];
            row["GCodeCode"] = var["GCodeCode"];
            row["GoodsName"] = var["GoodsName"];
            row["SizeName"] = var["GSName"];
            row["GoodsCode"] = var["GoodsCode"];
            row["Unit"] = var["Unit"];
            row["Price"] = var["Price"];
            row["Discount"] = 100;
            row["Quantity"] = var["Quantity"];
            row["StoID"] = var["StoID"];
            row["StoName"] = var["StoName"];
            row["StoCode"] = var["StoCode"];
            row["ShowOrder"] = GetMaxID("ShowOrder");
            ds.Tables[DetailTableName].Rows.Add(row);
        }

        /// <summary>
        /// 引入编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_SendFromCase_Click(object sender, System.EventArgs e)
        {
            // Any exception while building or showing the import form is swallowed, so a failure
            // here shows nothing to the user.
            try
            {
                if (bsMain.Current != null)
                {
                    MyHashTable ht = new MyHashTable();
                    // Builds the caption map from rows of Tables[1] of the report template with ID
                    // 35010, keyed by ENName with CHName as the value.
                    DataRow[] drs = ClientSys.User.DSReportTemplate.Tables[1].Select("ID='35010'");

                    for (int i = 0; i < drs.Length; i++)
                    {
                        DataRow row = drs[i];
                        ht.Add(row["ENName"].ToString(), row["CHName"]);
                    }

                    // The import form is created by type name from P001.DLL. It gets the caption
                    // map and this user's ImportTable rows for sheet type 35010 at the current
                    // location, with both values quoted through QuoteSqlValue. The form is kept in
                    // frm so importEvent can close it after a successful import.
                    frm = (P001.M070.F001)SheetManage.CreateInstance("P001.DLL", "P001.M070.F001", new object[] {ht,
              da.DataSetLoad(ClientSys.User.HostName,"ImportTable","select * from ImportTable where SheetTypeID=35010 and LocID=" + QuoteSqlValue(ClientSys.User.LocationID) + " and UserID=" + QuoteSqlValue(ClientSys.User.UserID)).Tables[0] });
                    if (frm != null)
                    {
                        frm.importEvent += new P001.M070.F001.ImportEvent(importEvent);
                        frm.MdiParent = ClientSys.User.ParentForm;
                        frm.Show();
                    }
                }
            }
            catch
            {
                ;
            }
        }

        /// <summary>
        /// 引入
        /// </summary>
        /// <param name="dt"></param>
        private void importEvent(DataTable dt)
        {
            // iRow counts the lines fully added to the import table. The outer catch uses it to
            // report where the import stopped.
            int iRow = 0;
            try
            {
                // A table with rows but no columns, or columns but no rows, is ignored. The
                // finally block still rebinds the grid and the handler.
                if (dt.Rows.Count > 0 && dt.Columns.Count > 0)
                {
                    // PositionChanged is detached for the whole import, so moving the header
                    // position while data is replaced does not run bsMain_PositionChanged.
                    bsMain.PositionChanged -= new EventHandler(bsMain_PositionChanged);
                    DataRowView drv = (DataRowView)bsMain.Current;
                    string strSheetID = drv["SheetID"].ToString();

                    gc_Detail.DataSource = null;
                    // Each counter starts one below GetMaxID for this sheet and is raised before
                    // use. If GetMaxID returns 7, the imported lines get DetailID 7, 8, 9 and so
                    // on, and ShowOrder follows the same pattern.
                    int iDetailID = GetMaxID("DetailID", strSheetID) - 1;
                    int iShowOrder = GetMaxID("ShowOrder", strSheetID) - 1;
                    foreach (DataRow var in dt.Rows)
                    {
                        iDetailID = iDetailID + 1;
                        iShowOrder = iShowOrder + 1;
                        // Lines are staged in the import table, not the detail table. The stored
                        // procedure below builds the sheet from them.
                        DataRow row = dsImport.Tables[ImportDetailTableName].NewRow();
                        row["SheetTypeID"] = 35010;
                        row["SheetID"] = strSheetID;
                        row["DetailID"] = iDetailID;
                        // GCodeCode joins goods code and size with a hyphen. For example, goods
                        // A100 in size M gives "A100-M".
                        row["GCodeCode"] = var["GoodsCode"].ToString() + "-" + var["SizeName"].ToString();
                        if (dt.Columns.Contains("Discount"))
                        {
                            // An empty Discount cell becomes "100", and empty Quantity and
                            // DiscPrice cells become "0". When a column is missing entirely, the
                            // same defaults are written as numbers.
                            row["Discount"] = var["Discount"].ToString() == "" ? "100" : var["Discount"].ToString();
                        }
                        else
                        {
                            row["Discount"] = 100;
                        }
                        if (dt.Columns.Contains("Quantity"))
                        {
                            row["Quantity"] = var["Quantity"].ToString() == "" ? "0" : var["Quantity"].ToString();
                        }
                        else
                        {
                            row["Quantity"] = 0;
                        }
                        // With a StoName column, its text goes into StoCode and StoID is not set.
                        // Without it, the store becomes -1 with empty name and code.
                        if (dt.Columns.Contains("StoName"))
                        {
                            row["StoCode"] = var["StoName"].ToString();
                        }
                        else
                        {
                            row["StoID"] = -1;
                            row["StoName"] = "";
                            row["StoCode"] = "";
                        }
                        if (dt.Columns.Contains("DiscPrice"))
                        {
                            row["DiscPrice"] = var["DiscPrice"].ToString() == "" ? "0" : var["DiscPrice"].ToString();
                        }
                        else
                        {
                            row["DiscPrice"] = 0;
                        }
                        // RelCode takes the header's RelID. LocID and UserID tie the staged rows
                        // to this user and location, and the cleanup query below deletes by the
                        // same keys.
                        row["RelCode"] = drv["RelID"].ToString();
                        row["LocID"] = ClientSys.User.LocationID;
                        row["UserID"] = ClientSys.User.UserID;
                        row["ShowOrder"] = iShowOrder;
                        dsImport.Tables[ImportDetailTableName].Rows.Add(row);

                        iRow++;
                    }
                    // If SaveDataByImport returns false, the procedure is not run and the import
                    // form stays open.
                    if (SaveDataByImport())
                    {
                        try
                        {
                            // The procedure gets the user's current date twice, as sheet and
                            // period date, along with the user and location. Its first two result
                            // tables are renamed so Merge matches them to the header and detail
                            // tables.
                            DataSet returnDs = da.ExecuteSPByOutput(ClientSys.User.HostName, "[BDT_SaleOrderDetail_Import]", "@SheetDate,@PeriodDate,@MakerID,@SheetLocID",
                                    ClientSys.User.DDate, ClientSys.User.DDate, ClientSys.User.UserID, ClientSys.User.LocationID);
                            MessageBox.Show("导入成功");
                            returnDs.Tables[0].TableName = MainTableName;
                            returnDs.Tables[1].TableName = DetailTableName;
                            // Clear runs before Merge, so the loaded header and detail rows are
                            // replaced by what the procedure returned rather than mixed with it.
                            ds.Clear();
                            ds.Merge(returnDs);

                            frm.Close();
                        }
                        catch (Exception ex)
                        {
                            // When the procedure fails, this user's staged rows for sheet type
                            // 35010 at this location are deleted, so the next import does not find
                            // them.
                            da.ExecuteSQL(ClientSys.User.HostName, "delete from " + ImportDetailTableName + " where SheetTypeID=35010 and LocID=" + QuoteSqlValue(ClientSys.User.LocationID) + " and UserID=" + QuoteSqlValue(ClientSys.User.UserID));
                            MessageBox.Show(ex.Message);
                        }
                    }
                }
            }
            catch
            {
                // A count of zero is reported as row 1. For example, a failure on the first row
                // reports 1, and a failure after two complete rows reports 2.
                RollBack(iRow == 0 ? iRow + 1 : iRow);
            }
            finally
            {
                // The grid is always rebound. Removing the handler before adding it keeps exactly
                // one subscription even if it was already attached.
                gc_Detail.DataSource = bsDetail;
                bsMain.PositionChanged -= new EventHandler(bsMain_PositionChanged);
                bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);
            }
        }

        private void RollBack(int rows)
        {
            // RejectChanges undoes every unaccepted change in the detail table, including edits
            // made before the import started.
            ds.Tables[DetailTableName].RejectChanges();
            MessageBox.Show("系统导入第" + rows + "行的时候,导入失败！");
        }
        #endregion

        /// <summary>
        /// Opens a modal dialog only for a status-0 sheet with at least one line. The dialog is
        /// given bsDetail, captions for three columns and the ShowOrder column name.
        /// </summary>
        private void btn_ResetNO_Click(object sender, System.EventArgs e)
        {
            if (bsMain.Current != null)
            {
                ClosePopup();
                DataRowView view = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(view["StatusID"].ToString()) == 0 && bsDetail.Count > 0)
                {
                    Hashtable ht = new Hashtable();
                    ht.Add("GoodsCode", "款号");
                    ht.Add("SizeName", "尺码");
                    ht.Add("StoName", "仓库");
                    P001.M110.F001 frm = new P001.M110.F001(bsDetail, ht, "ShowOrder");
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// 删除零数量的明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_DeleteZero_Click(object sender, System.EventArgs e)
        {
            if (bsMain.Current != null)
            {
                ClosePopup();
                DataRowView view = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(view["StatusID"].ToString()) == 0)
                {
                    gc_Detail.DataSource = null;

                    // Only lines whose quantity is exactly 0 are removed, so negative quantities
                    // stay. Delete drops newly added rows at once and marks loaded rows for
                    // removal on the next save.
                    DataRow[] rows = ds.Tables[DetailTableName].Select("SheetID ='" + view["SheetID"].ToString() + "' and Quantity = 0");
                    for (int i = 0; i < rows.Length; i++)
                    {
                        rows[i].Delete();
                    }
                    gc_Detail.DataSource = bsDetail;
                }
            }
        }

        /// <summary>
        /// 日志记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ViewEvent_Click(object sender, System.EventArgs e)
        {
            if (bsMain.Current != null)
            {
                ClosePopup();
                DataRowView view = (DataRowView)bsMain.Current;
                // SheetID must hold integer text for Convert.ToInt32. The log form is opened as an
                // MDI child of the user's parent form.
                object[] para = new object[] { "35010", "销售订单", Convert.ToInt32(view["SheetID"].ToString()), view["SheetCode"].ToString() };
                P001.M050.F001 frm = (P001.M050.F001)SheetManage.CreateInstance("P001.DLL", "P001.M050.F001", para);
                if (frm != null)
                {
                    frm.MdiParent = ClientSys.User.ParentForm;
                    frm.Show();
                }
            }
        }

        /// <summary>
        /// Only closes the function popup.
        /// </summary>
        private void btn_ViewError_Click(object sender, System.EventArgs e)
        {
            ClosePopup();
        }

        /// <summary>
        /// 单据跟踪
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Tracking_Click(object sender, System.EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DataRowView view = (DataRowView)bsMain.Current;
                // Only sheets with a SheetID above 0 can be tracked. The popup is closed whether
                // or not the tracking form opens.
                if (Convert.ToInt32(view["SheetID"].ToString()) > 0)
                {
                    object[] para = new object[] { "Track_SaleOrder", Convert.ToInt32(view["SheetID"].ToString()) };
                    System.Windows.Forms.Form frm = SheetManage.CreateInstance("P001.DLL", "P001.M150.F001", para);
                    frm.MdiParent = ClientSys.User.ParentForm;
                    frm.Show();
                }
            }
            this.ClosePopup();
        }

        private void btn_ResetStorage_Click(object sender, System.EventArgs e)
        {
            if (bsMain.Current != null)
            {
                ClosePopup();
                DataRowView view = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(view["StatusID"].ToString()) == 0)
                {
                    // The chosen store is applied to every line of this sheet only when the picker
                    // returns OK. Lines are not saved here.
                    P001.M100.F001 frm = new P001.M100.F001();
                    frm.Caption = "重设仓库";
                    DialogResult drs = frm.ShowDialog();
                    if (drs == DialogResult.OK)
                    {
                        gc_Detail.DataSource = null;

                        DataRow[] vars = ds.Tables[DetailTableName].Select("SheetID = '" + view["SheetID"].ToString() + "'");
                        for (int i = 0; i < vars.Length; i++)
                        {
                            vars[i]["StoID"] = frm.StoID;
                            vars[i]["StoName"] = frm.StoName;
                            vars[i]["StoCode"] = frm.StoCode;
                        }

                        gc_Detail.DataSource = bsDetail;
                    }
                }
            }
        }

        /// <summary>
        /// 清除事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Clear_Click(object sender, System.EventArgs e)
        {
            // The question comes before any row or status check, so a sheet that is not at status
            // 0 is left unchanged after the user confirms. The popup is closed in all cases.
            DialogResult dr = MessageBox.Show("您确认清除数据吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (dr == DialogResult.OK)
            {
                DataRowView drv = this.bsMain.Current as DataRowView;
                if (drv != null)
                {
                    if (drv["StatusID"].ToString() == "0")
                    {
                        this.gc_Detail.DataSource = null;
                        // This filter compares SheetID without quotes, as a number. All lines are
                        // deleted and saved at once, and the Save result is not checked.
                        DataRow[] drs = ds.Tables[DetailTableName].Select("SheetID=" + drv["SheetID"]);
                        for (int i = 0; i < drs.Length; i++)
                        {
                            drs[i].Delete();
                        }
                        this.gc_Detail.DataSource = this.bsDetail;
                        
                        this.Save(false);
                    }
                }
            }
            this.ClosePopup();
        }

        private void ClosePopup()
        {
            // The popup is closed only while it is attached to an editor.
            if(pop_Func.OwnerEdit!=null)
            {
                this.pop_Func.OwnerEdit.ClosePopup();
            }
        }

        private void RemoveEmptyRow()
        {
            try
            {
                // The filter has no SheetID condition, so unchosen lines of every sheet in the
                // table are deleted. Any exception is ignored.
                DataRow[] drs = this.ds.Tables[DetailTableName].Select("GCodeID=-1");
                for (int i = 0; i < drs.Length; i++)
                {
                    DataRow dr = drs[i];
                    dr.Delete();
                }
            }
            catch
            {
                ;
            }
        }

        /// <summary>
        /// 转为SQL字符串常量
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string QuoteSqlValue(object value)
        {
            // Doubles each single quote and wraps the text in quotes. For example, ab'c becomes
            // 'ab''c'.
            return "'" + Convert.ToString(value).Replace("'", "''") + "'";
        }

        /// <summary>
        /// 尺码事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_SizeView_Click(object sender, System.EventArgs e)
        {
            // The field list names the detail columns the size view reads and writes. Edits come
            // back through SetTable, saves through SaveDateDetail, and the view gets the header
            // map and this sheet's lines.
            if (bsMain.Current != null)
            {
                SizeViewManage svm = new SizeViewManage();
                svm.SizeViewChangeEvent += new SizeViewManage.SizeViewChange(SetTable);
                svm.SizeViewSaveDateEvent += new SizeViewManage.SizeViewSaveDate(SaveDateDetail);
                svm.FieldsList.Add("GCodeID", "GCodeID");
                svm.FieldsList.Add("Quantity", "Quantity");
                svm.FieldsList.Add("StoID", "StoID");
                svm.FieldsList.Add("StoName", "StoName");
                svm.FieldsList.Add("StoCode", "StoCode");
                Hashtable ht = GetHeader();
                DataRowView drv = (DataRowView)bsMain.Current;
                DataRow[] drs = ds.Tables[DetailTableName].Select("SheetID = '" + drv["SheetID"].ToString() + "'");
                svm.ShowSizeViewForm(ht, drs);
            }
        }

        /// <summary>
        /// Applies the size-view table to the details and then saves. Any exception from either
        /// step is ignored, so a failed save shows nothing.
        /// </summary>
        private void SaveDateDetail(DataTable dt)
        {
            try
            {
                SetTable(dt);
                Save(false);
            }
            catch
            { ;}
        }

        /// <summary>
        /// Returns an empty table when there is no current row. The store entries come from the
        /// form's defaults, not from the lines.
        /// </summary>
        private Hashtable GetHeader()
        {
            Hashtable ht = new Hashtable();
            if (bsMain.Current != null)
            {
                DataRowView view = (DataRowView)bsMain.Current;
                ht.Add("SheetText", "销售订单");
                ht.Add("SheetID", view["SheetID"]);
                ht.Add("SheetCode", view["SheetCode"]);
                ht.Add("SheetDate", view["SheetDate"]);
                ht.Add("Status", view["StatusID"]);
                ht.Add("RelName", view["RelName"]);
                ht.Add("MakerName", view["MakerName"]);
                ht.Add("AuditorName", view["AuditorName"]);
                ht.Add("StoID", defaultstoid);
                ht.Add("StoName", defaultstoname);
                ht.Add("StoCode", defaultstocode);
            }
            return ht;
        }


    }
}
