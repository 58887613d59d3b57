/*
 * Handles the popup-menu actions of the group purchase order form (团购订单). Most actions act on the
 * header row that is current in bsMain: they check its StatusID, log an event with AddEvent under
 * sheet type "35015", change status or flag fields, then call Save(false). A result of 0 is
 * answered by re-reading the header with ReadHeader_Refurbish, and a result of 2 by rejecting the
 * main table's changes. Detail rows reach the detail table in three ways: from search-form
 * callbacks, from an Excel import staged in dsImport and expanded by a stored procedure, or from
 * bulk edits. While detail rows are added or changed, gc_Detail's DataSource is detached and then
 * rebound; the search callbacks also detach F001_ColumnChanged.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using HX.PublicModule;
using System.Collections;
using RemotingUtility;
using ClientUtility;

namespace P035.M015
{
    public partial class F001 : HX.PublicModule.FormBase
    {
        #region 弹出菜单事件
        /// <summary>
        /// 过帐
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // With no current header row the click does nothing, not even the confirmation prompt.
            if (bsMain.Current != null)
            {
                DialogResult result = MessageBox.Show("您确认单据过帐吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.OK)
                {
                    // The cast relies on bsMain being bound to a DataTable or DataView, so that
                    // Current is a DataRowView.
                    DataRowView drCurrent = (DataRowView)bsMain.Current;
                    // Only StatusID 0 can be posted; for any other status the click ends silently
                    // after the user has confirmed.
                    if (Convert.ToInt32(drCurrent["StatusID"].ToString()) == 0)
                    {
                        // CheckOK shows its own message for the first rule that fails and returns
                        // false, so nothing is saved or logged.
                        if (CheckOK())
                        {
                            // This first save writes pending edits while the status is still 0;
                            // its result is not checked, so the status change below proceeds
                            // either way.
                            Save(false);
                            // Action code 2 is logged before the status change is saved, so
                            // RejectChanges on the main table does not undo this call.
                            base.AddEvent("35015", "团购订单", drCurrent["SheetID"].ToString(), drCurrent["SheetCode"].ToString(), 2);
                            // Posting moves StatusID from 0 to 4 and stamps the current user as
                            // auditor.
                            drCurrent["StatusID"] = 4;
                            drCurrent["AuditorID"] = ClientSys.User.UserID;
                            drCurrent["AuditorName"] = ClientSys.User.UserName;
                            int i = Save(false);
                            if (i == 0)
                            {
                                // A result of 0 re-reads the header by SheetID, so the bound row
                                // shows what was stored.
                                ReadHeader_Refurbish(drCurrent["SheetID"].ToString());
                            }
                            else if (i == 2)
                            {
                                // A result of 2 restores the header table's rows to their last
                                // accepted values, dropping the status and auditor fields set
                                // above; the detail table is left untouched. Other results keep
                                // the edited row.
                                ds.Tables[MainTableName].RejectChanges();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Completes an order. Unlike posting, it closes the popup before prompting.
        /// </summary>
        private void btn_IsComplete_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                ClosePopup();
                DialogResult result = MessageBox.Show("您确认单完成订单吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.OK)
                {
                    DataRowView drCurrent = (DataRowView)bsMain.Current;
                    // Allowed from StatusID 1 or 3, and both lead to 3: status 1 becomes 3, and
                    // status 3 stays 3 with IsComplete set.
                    if (Convert.ToInt32(drCurrent["StatusID"].ToString()) == 1 || Convert.ToInt32(drCurrent["StatusID"].ToString()) == 3)
                    {
                        // Action code 8 is logged before the save.
                        base.AddEvent("35015", "团购订单", drCurrent["SheetID"].ToString(), drCurrent["SheetCode"].ToString(), 8);
                        drCurrent["IsComplete"] = 1;
                        drCurrent["StatusID"] = 3;
                        // A failed save (2) rejects the local header edits first.
                        int i = Save(false);
                        if (i == 2)
                        {
                            ds.Tables[MainTableName].RejectChanges();
                            MessageBox.Show("操作失败！");
                        }
                        else
                        {
                            // Any result other than 2 is reported as success.
                            MessageBox.Show("操作成功！");
                        }
                        // Runs after both outcomes. Here it takes the place of the header re-read
                        // that the other actions use.
                        SetControl();
                    }
                }
            }
        }

        /// <summary>
        /// Sets the IsConfirm flag without a confirmation prompt and without changing StatusID.
        /// </summary>
        private void btn_IsConfirm_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                ClosePopup();

                DataRowView drCurrent = (DataRowView)bsMain.Current;
                // Only StatusID 1 qualifies. btn_UndoOK refuses to run while this flag reads
                // "True", so undoing a posting requires the flag to be cleared first.
                if (Convert.ToInt32(drCurrent["StatusID"].ToString()) == 1)
                {
                    // Action code 9 is logged before the save.
                    base.AddEvent("35015", "团购订单", drCurrent["SheetID"].ToString(), drCurrent["SheetCode"].ToString(), 9);
                    drCurrent["IsConfirm"] = true;
                    int i = Save(false);
                    if (i == 0)
                    {
                        ReadHeader_Refurbish(drCurrent["SheetID"].ToString());
                    }
                    else if (i == 2)
                    {
                        ds.Tables[MainTableName].RejectChanges();
                    }
                }
            }
        }

        /// <summary>
        /// 判断是否可以过帐
        /// </summary>
        private bool CheckOK()
        {

            // Assumes bsMain.Current is non-null; the posting handler checks this before calling.
            DataRowView mr = (DataRowView)bsMain.Current;


            // "-1" marks an unselected customer or sale type. These checks compare text, so only
            // the exact string "-1" matches.
            if (mr["RelID"].ToString() == "-1")
            {
                MessageBox.Show("客户不能为空");
                return false;
            }
            if (mr["SaleTypeID"].ToString() == "-1")
            {
                MessageBox.Show("销售类型不能为空");
                return false;
            }
            // DBNull.ToString() returns an empty string, so a null address fails this check as
            // well.
            if (mr["Address"].ToString() == "")
            {
                MessageBox.Show("地址不能为空");
                return false;
            }
            // Only sale type 1 also needs a MonthID other than -1. Both values are parsed as
            // integers here, after the "-1" text check above.
            if (Convert.ToInt32(mr["SaleTypeID"].ToString()) == 1 && Convert.ToInt32(mr["MonthID"].ToString()) == -1)
            {
                MessageBox.Show("和同月不能为空");
                return false;
            }
            // Counts the rows visible through the detail binding source, not the whole detail
            // table.
            if (bsDetail.Count == 0)
            {
                MessageBox.Show("单据明细条目不能为空");
                return false;
            }

            // Matches this sheet's detail rows that lack a goods code, have a quantity of zero or
            // less, or lack a storage. For example, a row with Quantity 0 matches.
            string sFilter = "SheetID = '" + mr["SheetID"].ToString() + "' and (GCodeID = '-1' or Quantity <= 0 or StoID = -1)";
            DataRow[] errRows = ds.Tables[DetailTableName].Select(sFilter);
            if (errRows.Length > 0)
            {
                // Only the first matching row's ShowOrder is reported, even when several rows
                // fail.
                MessageBox.Show("序号为[" + errRows[0]["ShowOrder"] + "]的条目信息不全，请检查:\r\n商品（必选）\r\n数量（大于零）\r\n仓库（必选）");
                return false;
            }
            yollowbl = true;//设置导入成功以后再单据验证成功以后，焦点在保存按钮上
            return true;
        }

        /// <summary>
        /// Undoes a posting: StatusID 1 becomes 5, logged with action code 3.
        /// </summary>
        private void btn_UndoOK_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DialogResult result = MessageBox.Show("您确认撤消过帐吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.OK)
                {
                    DataRowView drCurrent = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(drCurrent["StatusID"].ToString()) == 1)
                    {
                        // The check relies on a boolean column's ToString() giving "True", so a
                        // DBNull flag does not block the undo.
                        if (drCurrent["IsConfirm"].ToString() == "True")
                        {
                            MessageBox.Show("请先撤销可发货确认", "系统提示");
                            return;
                        }
                        base.AddEvent("35015", "团购订单", drCurrent["SheetID"].ToString(), drCurrent["SheetCode"].ToString(), 3);
                        drCurrent["StatusID"] = 5;
                        drCurrent["AuditorID"] = ClientSys.User.UserID;
                        drCurrent["AuditorName"] = ClientSys.User.UserName;
                        int i = Save(false);
                        if (i == 0)
                        {
                            ReadHeader_Refurbish(drCurrent["SheetID"].ToString());
                        }
                        else if (i == 2)
                        {
                            ds.Tables[MainTableName].RejectChanges();
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Cancels a draft: StatusID 0 becomes 2, with the current user stamped as auditor and
        /// action code 4 logged.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DialogResult result = MessageBox.Show("您确认取消单据吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.OK)
                {
                    DataRowView drCurrent = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(drCurrent["StatusID"].ToString()) == 0)
                    {
                        base.AddEvent("35015", "团购订单", drCurrent["SheetID"].ToString(), drCurrent["SheetCode"].ToString(), 4);
                        drCurrent["StatusID"] = 2;
                        drCurrent["AuditorID"] = ClientSys.User.UserID;
                        drCurrent["AuditorName"] = ClientSys.User.UserName;
                        int i = Save(false);
                        if (i == 2)
                        {
                            ds.Tables[MainTableName].RejectChanges();
                        }
                        else if (i == 0)
                        {
                            ReadHeader_Refurbish(drCurrent["SheetID"].ToString());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Undoes a cancel: StatusID 2 returns to 0, logged with action code 5.
        /// </summary>
        private void btn_UndoCancel_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DialogResult result = MessageBox.Show("您确认撤消取消吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.OK)
                {
                    DataRowView drCurrent = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(drCurrent["StatusID"].ToString()) == 2)
                    {
                        base.AddEvent("35015", "团购订单", drCurrent["SheetID"].ToString(), drCurrent["SheetCode"].ToString(), 5);
                        drCurrent["StatusID"] = 0;
                        drCurrent["AuditorID"] = ClientSys.User.UserID;
                        drCurrent["AuditorName"] = ClientSys.User.UserName;
                        // Only result 2 is handled; for other results the locally edited row is
                        // kept without a header re-read.
                        int i = Save(false);
                        if (i == 2)
                        {
                            ds.Tables[MainTableName].RejectChanges();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the search form in stock mode, only for StatusID 0. Selected rows come back
        /// through SendSearchEvent to SetSendFromGoodsTable.
        /// </summary>
        private void btn_SendFromGoods_Click(object sender, EventArgs e)
        {

            if (bsMain.Current != null)
            {
                DataRowView drCurrent = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(drCurrent["StatusID"].ToString()) == 0)
                {
                    P001.M030.SearchManage frm = new P001.M030.SearchManage();
                    frm.PopupTypeStyle = P001.M030.PopupFormType.Type_Stock;
                    frm.SendSearchEvent += new P001.M030.SearchManage.SearchEvent(this.SetSendFromGoodsTable);
                    frm.ShowSearchForm();
                }
            }
        }

        /// <summary>
        /// 从综合查询中获取货品资料显示条目
        /// </summary>
        /// <param name="dt"></param>
        private void SetSendFromGoodsTable(DataTable dt)
        {
            // An empty result changes nothing, and RemoveEmptyRow is not called.
            if (dt.Rows.Count > 0)
            {
                RemoveEmptyRow();
                DataRowView drRow = (DataRowView)this.bsMain.Current;
                // With the grid unbound and F001_ColumnChanged detached, the field assignments
                // below neither fire that handler nor refresh the grid. Both are restored after
                // the loop.
                gc_Detail.DataSource = null;
                ds.Tables[DetailTableName].ColumnChanged -= new DataColumnChangeEventHandler(F001_ColumnChanged);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string gcodeid = dt.Rows[i]["GCodeID"].ToString();
                    // A goods code already on this sheet in the default storage is skipped. For
                    // example, picking items A and B when A is already listed adds only B. The
                    // values are placed into the filter text as they are.
                    DataRow[] mrows = ds.Tables[DetailTableName].Select("SheetID='" + drRow["SheetID"] + "' and StoID = '"+defaultstoid+"' and GCodeID = '" + gcodeid + "'");
                    if (mrows.Length == 0)
                    {
                        DataRow newRow = ds.Tables[DetailTableName].NewRow();
                        newRow["SheetID"] = drRow["SheetID"];
                        // GetMaxID is called for each row, after the rows added earlier in this
                        // loop are already in the table.
                        newRow["DetailID"] = this.GetMaxID("DetailID");
                        newRow["GCodeID"] = dt.Rows[i]["GCodeID"];
                        newRow["GCodeCode"] = dt.Rows[i]["GCodeCode"];
                        newRow["GoodsName"] = dt.Rows[i]["GoodsName"];
                        newRow["GoodsCode"] = dt.Rows[i]["GoodsCode"];
                        // The search result's GSName column supplies the detail row's SizeName.
                        newRow["SizeName"] = dt.Rows[i]["GSName"];
                        newRow["Unit"] = dt.Rows[i]["Unit"];
                        newRow["Price"] = dt.Rows[i]["Price"];
                        // New rows start with Discount 100 and Quantity 0; CheckOK blocks posting
                        // until each quantity is above zero.
                        newRow["Discount"] = 100;
                        newRow["Quantity"] = 0;
                        newRow["StoID"] = defaultstoid;
                        newRow["StoName"] = this.defaultstoname;
                        newRow["StoCode"] = this.defaultstocode;
                        newRow["ShowOrder"] = this.GetMaxID("ShowOrder");
                        ds.Tables[DetailTableName].Rows.Add(newRow);
                    }
                }
                // Rebinding the grid and reattaching the handler mirrors the detach steps before
                // the loop.
                gc_Detail.DataSource = bsDetail;
                ds.Tables[DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(F001_ColumnChanged);
            }
        }

        /// <summary>
        /// Opens the same search form in storage mode; selected rows go to SetSendFromStorageTable.
        /// </summary>
        private void btn_SendFromStorage_Click(object sender, EventArgs e)
        {

            if (bsMain.Current != null)
            {
                DataRowView drCurrent = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(drCurrent["StatusID"].ToString()) == 0)
                {
                    P001.M030.SearchManage frm = new P001.M030.SearchManage();
                    frm.PopupTypeStyle = P001.M030.PopupFormType.Type_Storage;
                    frm.SendSearchEvent += new P001.M030.SearchManage.SearchEvent(SetSendFromStorageTable);
                    frm.ShowSearchForm();
                }
            }
        }

        /// <summary>
        /// Works like SetSendFromGoodsTable, but the duplicate check, the storage fields and the
        /// quantity all come from each result row instead of the default storage.
        /// </summary>
        private void SetSendFromStorageTable(DataTable dt)
        {
            if (dt.Rows.Count > 0)
            {
                RemoveEmptyRow();
                DataRowView drRow = (DataRowView)this.bsMain.Current;
                gc_Detail.DataSource = null;
                ds.Tables[DetailTableName].ColumnChanged -= new DataColumnChangeEventHandler(F001_ColumnChanged);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string gcodeid = dt.Rows[i]["GCodeID"].ToString();
                    // Duplicates are keyed on SheetID, the result row's own StoID and GCodeID, so
                    // one goods code can appear once per storage.
                    DataRow[] mrows = ds.Tables[DetailTableName].Select("SheetID='" + drRow["SheetID"] + "' and StoID = '" + dt.Rows[i]["StoID"].ToString() + "' and GCodeID = '" + gcodeid + "'");
                    if (mrows.Length == 0)
                    {
                        DataRow newRow = ds.Tables[DetailTableName].NewRow();
                        newRow["SheetID"] = drRow["SheetID"];
                        newRow["DetailID"] = this.GetMaxID("DetailID");
                        newRow["GCodeID"] = dt.Rows[i]["GCodeID"];
                        newRow["GCodeCode"] = dt.Rows[i]["GCodeCode"];
                        newRow["GoodsName"] = dt.Rows[i]["GoodsName"];
                        newRow["GoodsCode"] = dt.Rows[i]["GoodsCode"];
                        newRow["SizeName"] = dt.Rows[i]["GSName"];
                        newRow["Unit"] = dt.Rows[i]["Unit"];
                        newRow["Price"] = dt.Rows[i]["Price"];
                        newRow["Discount"] = 100;
                        // The quantity is copied from the result row; a value of zero or less is
                        // rejected later by CheckOK.
                        newRow["Quantity"] = dt.Rows[i]["Quantity"];
                        newRow["StoID"] = dt.Rows[i]["StoID"];
                        newRow["StoName"] = dt.Rows[i]["StoName"];
                        newRow["StoCode"] = dt.Rows[i]["StoCode"];
                        newRow["ShowOrder"] = this.GetMaxID("ShowOrder");
                        ds.Tables[DetailTableName].Rows.Add(newRow);
                    }
                }
                gc_Detail.DataSource = bsDetail;
                ds.Tables[DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(F001_ColumnChanged);
                
            }
        }

        //打开Excel文件导入界面
        private void btn_SendFromCase_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                MyHashTable importMetadata = new MyHashTable();//定义导入模版信息
                // Collects the import column captions from template table 1 for ID 35015, mapping
                // each ENName to its CHName.
                DataRow[] drsImport = ClientSys.User.DSReportTemplate.Tables[1].Select("ID='" + 35015 + "'");
                for (int i = 0; i < drsImport.Length; i++)
                {
                    DataRow dr = drsImport[i];
                    importMetadata.Add(dr["ENName"].ToString(), dr["CHName"]);
                }

                // The import form is created by reflection with the caption map and this user's
                // ImportTable rows for sheet type 35015 and the current location. It is stored in
                // the field frm so that importEvent can close it after a successful import.
                frm = (P001.M070.F001)SheetManage.CreateInstance("P001.DLL", "P001.M070.F001", new object[] { importMetadata, da.DataSetLoad(ClientSys.User.HostName, "ImportTable", "select * from ImportTable where SheetTypeID=35015 and LocID=" + ClientSys.User.LocationID + " and UserID=" + ClientSys.User.UserID).Tables[0] });
                if (frm != null)
                {
                    // The import form hands its parsed rows to importEvent.
                    frm.importEvent += new P001.M070.F001.ImportEvent(importEvent);
                    frm.MdiParent = ClientSys.User.ParentForm;
                    frm.Show();
                }
            }
        }
        private void importEvent(DataTable dt)
        {
            // iRow counts the rows staged so far and is used for the row number in RollBack's
            // message.
            int iRow = 0;//默认导入不成功
            try
            {
                //检查导入模版是否符合要求
                if (dt.Rows.Count > 0 && dt.Columns.Count > 0)
                {
                    // Detached so that replacing ds contents below does not run
                    // bsMain_PositionChanged; the finally block attaches it again.
                    bsMain.PositionChanged -= new EventHandler(bsMain_PositionChanged);
                    DataRowView mrv = (DataRowView)bsMain.Current;
                    string sheetid = mrv["SheetID"].ToString();
                    this.gc_Detail.DataSource = null;
                    // Both counters start one below GetMaxID and are incremented before use, so
                    // the first row gets GetMaxID's value. For example, 7 gives rows 7, 8, 9.
                    int detailid = this.GetMaxID("DetailID", sheetid) - 1;
                    int showorder = this.GetMaxID("ShowOrder", sheetid) - 1;
                    foreach (DataRow dr in dt.Rows)
                    {
                        detailid++;
                        showorder++;
                        // Rows go into the staging table in dsImport, not into the detail table;
                        // the stored procedure builds the real detail rows from them.
                        DataRow nr = dsImport.Tables[ImportDetailTableName].NewRow();
                        nr["SheetTypeID"] = 35015;
                        nr["SheetID"] = sheetid;
                        nr["DetailID"] = detailid;
                        // The goods code is built as GoodsCode-SizeName; for example, "A100" and
                        // "M" give "A100-M".
                        nr["GCodeCode"] = dr["GoodsCode"].ToString() + "-" + dr["SizeName"].ToString();
                        if (dt.Columns.Contains("Discount"))
                        {
                            // Blank cells and absent columns get the same defaults: Discount 100,
                            // Quantity 0, DiscPrice 0.
                            nr["Discount"] = dr["Discount"].ToString() == "" ? "100" : dr["Discount"].ToString();
                        }
                        else
                        {
                            nr["Discount"] = 100;
                        }
                        if (dt.Columns.Contains("Quantity"))
                        {
                            nr["Quantity"] = dr["Quantity"].ToString() == "" ? "0" : dr["Quantity"].ToString();
                        }
                        else
                        {
                            nr["Quantity"] = 0;
                        }
                        if (dt.Columns.Contains("StoName"))//配置了发货给门店,则增加仓库导入信息
                        {
                            // The cell from the StoName column is written into StoCode, and StoID
                            // is left unset in this branch.
                            nr["StoCode"] = dr["StoName"].ToString();
                        }
                        else
                        {
                            nr["StoID"] = -1;
                            nr["StoName"] = "";
                            nr["StoCode"] = "";
                        }
                        if (dt.Columns.Contains("DiscPrice"))
                        {
                            nr["DiscPrice"] = dr["DiscPrice"].ToString() == "" ? "0" : dr["DiscPrice"].ToString();
                        }
                        else
                        {
                            nr["DiscPrice"] = 0;
                        }
                        // The header's RelID value is what goes into RelCode.
                        nr["RelCode"] = mrv["RelID"].ToString();//头部客户资料
                        nr["LocID"] = ClientSys.User.LocationID;
                        nr["UserID"] = ClientSys.User.UserID;
                        nr["ShowOrder"] = showorder;
                        dsImport.Tables[ImportDetailTableName].Rows.Add(nr);
                        iRow++;
                    }
                    // The stored procedure runs only when SaveDataByImport returns true; otherwise
                    // the staged rows are not expanded.
                    if (SaveDataByImport())
                    {
                        try
                        {
                            // The procedure gets the current date as both sheet date and period
                            // date, plus the user and location, and returns header and detail
                            // tables.
                            DataSet dsTemp = da.ExecuteSPByOutput(ClientSys.User.HostName, "[BDT_TeamOrderDetail_Import]", "@SheetDate,@PeriodDate,@MakerID,@SheetLocID", ClientSys.User.DDate, ClientSys.User.DDate, ClientSys.User.UserID, ClientSys.User.LocationID);
                            MessageBox.Show("导入成功");
                            // Renaming the returned tables to the form's own table names makes
                            // Merge place the rows into the main and detail tables.
                            dsTemp.Tables[0].TableName = MainTableName;
                            dsTemp.Tables[1].TableName = DetailTableName;
                            // Clear drops every loaded header and detail row, including unsaved
                            // edits, before the merge.
                            ds.Clear();
                            ds.Merge(dsTemp);
                            frm.Close();
                        }
                        catch (Exception e)
                        {
                            // On failure, this user's staged rows for type 35015 at this location
                            // are deleted, so the next import starts from an empty staging table.
                            da.ExecuteSQL(ClientSys.User.HostName, "delete from " + ImportDetailTableName + " where SheetTypeID=35015 and LocID=" + ClientSys.User.LocationID + " and UserID=" + ClientSys.User.UserID);
                            MessageBox.Show(e.Message);
                        }
                    }
                }
            }
            catch
            {
                // For an exception outside the inner try, the message names iRow, or row 1 if
                // nothing was staged yet. For example, a failure while building the third row,
                // after two were staged, reports row 2.
                this.RollBack(iRow == 0 ? iRow + 1 : iRow);
            }
            finally
            {
                // Runs on every path. Removing before adding leaves exactly one PositionChanged
                // subscription, even when the handler was never detached because dt was empty.
                this.gc_Detail.DataSource = bsDetail;
                bsMain.PositionChanged -= new EventHandler(bsMain_PositionChanged);
                bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);
            }
        }
        /// <summary>
        /// Rejects changes in the detail table only; staged rows in dsImport are not affected.
        /// </summary>
        private void RollBack(int rows)
        {
            ds.Tables[DetailTableName].RejectChanges();
            MessageBox.Show("系统导入第" + rows + "行的时候,导入失败！");
        }
        /// <summary>
        /// Caches unlocked related units with the given code in htRel, keyed by RelCode, as [id,
        /// name, code]. Keys already present keep their old entry, and embedded quotes are doubled.
        /// </summary>
        private void GetRel(string relCode)
        {
            string strSQL = "select RelID,RelCode,RelName from FOT_RelatedUnit where islocked=0 and relcode='" + (relCode ?? "").Replace("'", "''") + "'";
            DataSet dsTemp = da.DataSetLoad(ClientSys.User.HostName, "FOT_RelatedUnit", strSQL);
            foreach (DataRow dr in dsTemp.Tables["FOT_RelatedUnit"].Rows)
            {
                if (!htRel.ContainsKey(dr["RelCode"]))
                {
                    htRel.Add(dr["RelCode"], new string[3] { dr["RelID"].ToString(), dr["RelName"].ToString(), dr["RelCode"].ToString() });
                }
            }
        }
        /// <summary>
        /// Caches storages at the user's location that are not deleted, closed or locked, keyed by
        /// code, as [id, code, name]. This order differs from htRel's [id, name, code].
        /// </summary>
        private void GetSto(string stoCode)
        {
            string strSql = @"Select FOT_Storage.StoID,FOT_Storage.StoName,FOT_Storage.StoCode
                FROM FOT_Storage where FOT_Storage.LocID ='" + ClientSys.User.LocationID + @"' and FOT_Storage.IsDeleted = 0 and FOT_Storage.IsClosed=0 
            and FOT_Storage.IsLocked=0 and FOT_Storage.StoCode='" + (stoCode ?? "").Replace("'", "''") + "'";
            DataSet dsTemp = da.DataSetLoad(ClientSys.User.HostName, "Sto", strSql);
            foreach (DataRow dr in dsTemp.Tables[0].Rows)
            {
                if (!htSto.ContainsKey(dr["stocode"]))
                {
                    htSto.Add(dr["stocode"], new string[3] { dr["stoid"].ToString(), dr["stocode"].ToString(), dr["stoname"].ToString() });
                }
            }
        }
        /// <summary>
        /// Replaces dtGoods with the rows of the non-deleted goods whose goods code matches, with
        /// the size code returned under the name SizeName.
        /// </summary>
        private void GetGoods(string gCodeCode)
        {
            string SQl = @"select Goods.GoodsCode,FGT_GoodsCode.BarCode,FGT_GoodsCode.Price,FGR_GoodsGroupSize.SizeCode SizeName,
            Goods.Color,Goods.Unit,
            FGT_GoodsCode.GCodeID,GCodeCode,FGT_GoodsCode.Discount,Goods.GoodsName
            from FGT_GoodsCode
            left join FGT_Goods Goods on FGT_GoodsCode.GoodsID=Goods.GoodsID 
            left join FGR_GoodsGroupSize on FGR_GoodsGroupSize.SizeID=FGT_GoodsCode.GSizeID
            where Goods.isdeleted=0 and FGT_GoodsCode.gcodecode='" + (gCodeCode ?? "").Replace("'", "''") + "'";
            DataSet dsTemp = da.DataSetLoad(ClientSys.User.HostName, "Goods", SQl);
            dtGoods = dsTemp.Tables["Goods"];
        }

        /// <summary>
        /// Only for StatusID 0 with at least one detail row. Opens a modal form with the detail
        /// binding source, a column-to-caption table and the ShowOrder column name.
        /// </summary>
        private void btn_ResetNO_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                ClosePopup();
                DataRowView drCurrent = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(drCurrent["StatusID"].ToString()) == 0 && bsDetail.Count > 0)
                {
                    Hashtable hash = new Hashtable();

                    hash.Add("GoodsCode", "款号");
                    hash.Add("SizeName", "尺码");
                    hash.Add("StoName", "仓库");

                    P001.M110.F001 frm = new P001.M110.F001(this.bsDetail, hash, "ShowOrder");
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Only for StatusID 0.
        /// </summary>
        private void btn_DeleteZero_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                ClosePopup();
                DataRowView drCurrent = (DataRowView)this.bsMain.Current;
                if (Convert.ToInt32(drCurrent["StatusID"].ToString()) == 0)
                {
                    this.gc_Detail.DataSource = null;
                    // Matches this sheet's rows whose Quantity is exactly 0; negative quantities
                    // are kept.
                    DataRow[] drs = ds.Tables[DetailTableName].Select("SheetID ='" + drCurrent["SheetID"].ToString() + "' and Quantity = 0");
                    for (int i = 0; i < drs.Length; i++)
                    {
                        // Delete marks the rows as deleted in the DataSet and removes rows that
                        // were added but never saved. Nothing is written to the database here.
                        drs[i].Delete();
                    }
                    this.gc_Detail.DataSource = bsDetail;
                }
            }
        }
        /// <summary>
        /// Passes the same sheet type, caption, SheetID (as an integer) and SheetCode that AddEvent
        /// receives elsewhere in this form.
        /// </summary>
        private void btn_ViewEvent_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                ClosePopup();
                DataRowView drv = (DataRowView)bsMain.Current;
                object[] args = new object[] { "35015", "团购订单", Convert.ToInt32(drv["SheetID"].ToString()), drv["SheetCode"].ToString() };
                P001.M050.F001 frm = (P001.M050.F001)SheetManage.CreateInstance("P001.DLL", "P001.M050.F001", args);
                if (frm != null)
                {
                    frm.MdiParent = ClientSys.User.ParentForm;
                    frm.Show();
                }
            }
        }

        /// <summary>
        /// Only closes the popup.
        /// </summary>
        private void btn_ViewError_Click(object sender, EventArgs e)
        {
            ClosePopup();
        }


        /// <summary>
        /// Only sheets with a positive SheetID open the form; ClosePopup runs afterwards in every
        /// case.
        /// </summary>
        private void btn_Tracking_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(drv["SheetID"].ToString()) > 0)
                {
                    object[] args = new object[] { "Track_SaleOrder", Convert.ToInt32(drv["SheetID"].ToString()) };
                    System.Windows.Forms.Form Frm = SheetManage.CreateInstance("P001.DLL", "P001.M150.F001", args);
                    Frm.MdiParent = ClientSys.User.ParentForm;
                    Frm.Show();
                }
            }
            ClosePopup();
        }
        #endregion

        /// <summary>
        /// 此功能是配置了发往门店 此主表所属门店有多个 重设相关仓库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ResetStorage_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                ClosePopup();
                DataRowView dr = (DataRowView)bsMain.Current;
                // Only for StatusID 0. If the modal form returns OK, its StoID, StoName and
                // StoCode overwrite the storage on every detail row of this sheet, including rows
                // that already had one.
                if (Convert.ToInt32(dr["StatusID"].ToString()) == 0)
                {
                    P001.M100.F001 f = new P001.M100.F001();
                    f.Caption = "重设仓库";
                    DialogResult result = f.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        this.gc_Detail.DataSource = null;
                        DataRow[] drRows = ds.Tables[DetailTableName].Select("SheetID = '" + dr["SheetID"].ToString() + "'");
                        for (int i = 0; i < drRows.Length; i++)
                        {
                            drRows[i]["StoID"] = f.StoID;
                            drRows[i]["StoName"] = f.StoName;
                            drRows[i]["StoCode"] = f.StoCode;
                        }
                        this.gc_Detail.DataSource = bsDetail;
                    }
                }
            }
        }

    }
}
