/*
 * Lists the purchase receipt and purchase return sheets of the user's location, filtered by date,
 * code, supplier and logistics status, and writes a new LogisticsStatusID or ConfirmRemark back to
 * the database for the rows the user ticks. LoadControl binds the grid through bs to the "Order"
 * table of ds, the DataSet handed to the base class, and disables action buttons by permission.
 * Search refills that table from the database through da. The button handlers read the IsSelected
 * column of "Order" and send UPDATE statements through da.ExecuteSQL.
 */
using System;
using RemotingUtility;
using HX.PublicModule;
using System.Data;
using System.Windows.Forms;
using P001.M010;

namespace P095.M020
{
    public partial class F001C003 : ModuleControl
    {
        /// <summary>
        /// Stays null when the parameterless constructor is used, so Search and every update need
        /// the two-argument constructor.
        /// </summary>
        private IRDataAccess da = null;
        /// <summary>
        /// Sits between the "Order" table and the grid, so its Filter decides which rows the grid
        /// shows and which rows the select-all box reaches.
        /// </summary>
        BindingSource bs=new BindingSource ();
        public F001C003()
        {
            InitializeComponent();
        }

        public F001C003(IRDataAccess da,DataSet ds)
           : base(ds)
        {
            InitializeComponent();
            this.da = da;
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        public override void LoadControl()
        {
            bs.DataSource = ds;
            bs.DataMember = "Order";
            gc.DataSource = bs;

            // Both dates start on the user's date, so the first search covers that single day.
            de_StartDate.EditValue = ClientSys.User.Date;
            de_EndDate.EditValue = ClientSys.User.Date;
            pceb_RelCode.DisplayMember = "RelCode";
            pceb_RelCode.FieldsList = new Fields[] { 
            new Fields("RelCode","RelCode"),
            new Fields("RelName","RelName")};
            pceb_RelCode.PopupTypeStyle = P001.M010.PopupType.Supplier;
            // Each permission check is independent; a missing permission only disables its button,
            // and the other controls stay usable.
            bool havepermission = ClientUtility.PermissionManage.Permission("95020005", false);
            if (!havepermission)
            {
                btn_6.Enabled = false;
            }
            havepermission = ClientUtility.PermissionManage.Permission("95020006", false);
            if (!havepermission)
            {
                btn_4.Enabled = false;
            }
            havepermission = ClientUtility.PermissionManage.Permission("95020007", false);
            if (!havepermission)
            {
                btn_5.Enabled = false;
            }
            havepermission = ClientUtility.PermissionManage.Permission("95020008", false);
            if (!havepermission)
            {
                btnModifyRemark.Enabled = false;
            }
        }

        /// <summary>
        /// Each filter is appended twice, once against BBT_BuyReceiveSheet and once against
        /// BBT_BuyReturnSheet, so the two queries stay in step.
        /// </summary>
        public override void Search()
        {
            try
            {
            ds.Tables["Order"].Clear();
            string whereSql = "";
            string whereReturnSql = "";
            if (ds.Tables.Contains("temp_table_order"))
                ds.Tables["temp_table_order"].Clear();
            // The date editors' display text is put into the query as a string and compared with
            // SheetDate.
            if (de_StartDate.Text != "")
            {
                whereSql += " and BBT_BuyReceiveSheet.SheetDate>='" + SqlEscape(de_StartDate.Text) + "'";
                whereReturnSql += " and BBT_BuyReturnSheet.SheetDate>='" + SqlEscape(de_StartDate.Text) + "'";
            }
            if (de_EndDate.Text != "")
            {
                whereSql += " and BBT_BuyReceiveSheet.SheetDate<='" + SqlEscape(de_EndDate.Text) + "'";
                whereReturnSql += " and BBT_BuyReturnSheet.SheetDate<='" + SqlEscape(de_EndDate.Text) + "'";
            }
            if (txt_SheetCode.Text.Trim() != "")
            {
                whereSql += " and BBT_BuyReceiveSheet.SheetCode like '" + SqlEscape(txt_SheetCode.Text.Trim()) + "%'";
                whereReturnSql += " and BBT_BuyReturnSheet.SheetCode like '" + SqlEscape(txt_SheetCode.Text.Trim()) + "%'";
            }

            // The supplier-code filter is added when the popup's ValueList has entries, and it
            // uses the edit's text, not an entry of the list.
            if (pceb_RelCode.ValueList.Count > 0)
            {
                whereSql += " and FOT_RelatedUnit.RelCode='" + SqlEscape(pceb_RelCode.Text.Trim()) + "'";
                whereReturnSql += " and FOT_RelatedUnit.RelCode='" + SqlEscape(pceb_RelCode.Text.Trim()) + "'";

            }
            if (txt_RelName.Text.Trim() != "")
            {
                whereSql += " and FOT_RelatedUnit.RelName='" + SqlEscape(txt_RelName.Text.Trim()) + "'";
                whereReturnSql += " and FOT_RelatedUnit.RelName='" + SqlEscape(txt_RelName.Text.Trim()) + "'";

            }
            // Ticking ce_IsConfirm widens the list from status 3 to statuses 3 to 6; the grid's
            // status column shows 3 as "N" and 4, 5 and 6 as "Y".
            if (ce_IsConfirm.Checked)
            {
                whereSql += " and BBT_BuyReceiveSheet.LogisticsStatusID in(3,4,5,6) ";
                whereReturnSql += " and BBT_BuyReturnSheet.LogisticsStatusID in(3,4,5,6) ";

            }
            else
            {
                whereSql += " and BBT_BuyReceiveSheet.LogisticsStatusID in(3) ";
                whereReturnSql += " and BBT_BuyReturnSheet.LogisticsStatusID in(3) ";
            }

            // Both queries return the same columns, with a constant SheetTypeID of 40020 or 40040,
            // so they can be joined by union and the update handlers can tell which table each row
            // belongs to.
            string strSql = @"SELECT BBT_BuyReceiveSheet.SheetID,
                BBT_BuyReceiveSheet.SheetCode,
                BBT_BuyReceiveSheet.SheetDate, BBT_BuyReceiveSheet.SheetLocID,
                FOT_RelatedUnit.RelID,FOT_RelatedUnit.RelCode,FOT_RelatedUnit.RelName,
                BBT_BuyReceiveSheet.LogisticsStatusID,
                BBT_BuyReceiveSheet.Remark,40020 as SheetTypeID,'采购采购入库单' as SheetTypeName,
                ConfirmRemark
                FROM BBT_BuyReceiveSheet
                left Join FOT_RelatedUnit on FOT_RelatedUnit.RelID = BBT_BuyReceiveSheet.RelID 
                where
                BBT_BuyReceiveSheet.SheetLocID = '" + ClientSys.User.LocationID + "' " + whereSql;


            string returnSql = @"SELECT BBT_BuyReturnSheet.SheetID, BBT_BuyReturnSheet.SheetCode,
                BBT_BuyReturnSheet.SheetDate, BBT_BuyReturnSheet.SheetLocID,
                FOT_RelatedUnit.RelID,FOT_RelatedUnit.RelCode,FOT_RelatedUnit.RelName,
                BBT_BuyReturnSheet.LogisticsStatusID,BBT_BuyReturnSheet.Remark,40040 as SheetTypeID,'采购退货单' as SheetTypeName,
                ConfirmRemark
                FROM BBT_BuyReturnSheet left Join FOT_RelatedUnit on FOT_RelatedUnit.RelID = BBT_BuyReturnSheet.RelID
                where
                BBT_BuyReturnSheet.SheetLocID = '" + ClientSys.User.LocationID + "' " + whereReturnSql;
            // EditValue -1 is the "all" item and runs the union; 40020 runs only the receipt
            // query, and any other value runs only the return query.
            if (icbe_SheetType.EditValue.ToString() != "-1")
            {
                string st = icbe_SheetType.EditValue.ToString();
                if (st == "40020")
                {
                    // Results land in "temp_table_order" inside ds and are then merged into
                    // "Order", which the grid is bound to.
                    ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "temp_table_order", strSql));
                }
                else
                    ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "temp_table_order", returnSql));
            }
            else
                ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "temp_table_order", strSql + " union " + returnSql));

            // Clears the filter that Set3PL leaves behind, so every freshly loaded row is visible.
            bs.Filter = "";
            ds.Tables["Order"].Merge(ds.Tables["temp_table_order"]);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cb_ALL_EditValueChanged(object sender, EventArgs e)
        {
            // A null EditValue converts to false, which clears every visible row's tick.
            bool cur = Convert.ToBoolean(cb_ALL.EditValue);
            // This goes over the rows the grid shows; rows hidden by the binding filter keep their tick.
            for (int i = 0; i < bs.Count; i++)
            {
                ((DataRowView)bs[i]).Row["IsSelected"] = cur;
            }
        }

        /// <summary>
        /// Each of the three action buttons asks for OK first and then calls Set3PL with its own
        /// status: 6 here, 4 and 5 below.
        /// </summary>
        private void btn_6_Click(object sender, EventArgs e)
        {
            DialogResult DR = MessageBox.Show("您确认已发货吗", "系统提示", MessageBoxButtons.OKCancel);
            if (DR == DialogResult.OK)
            { 
            Set3PL(6);
            }
        }

        private void btn_4_Click(object sender, EventArgs e)
        {
            DialogResult DR = MessageBox.Show("您确认要求修改单据吗", "系统提示", MessageBoxButtons.OKCancel);
            if (DR == DialogResult.OK)
            {
            Set3PL(4);
            }
        }

        private void btn_5_Click(object sender, EventArgs e)
        {
            DialogResult DR = MessageBox.Show("您确认发货差异调整吗", "系统提示", MessageBoxButtons.OKCancel);
            if (DR == DialogResult.OK)
            {
                Set3PL(5);
            }
        }

        /// <summary>
        /// Example with status3pl 6 and ticked rows receipt 12 at status 3, return 7 at status 3
        /// and receipt 15 at status 6: row 15 is skipped, and one batch is sent, "update
        /// BBT_BuyReceiveSheet set LogisticsStatusID=6 where SheetID in(12)" followed by the same
        /// for BBT_BuyReturnSheet with in(7).
        /// </summary>
        private void Set3PL(int status3pl)
        {
            try
            {

                // Commits a check box still being edited, so the Select below sees the latest
                // tick.
                gv.CloseEditor();
                DataRow[] drs = ds.Tables["Order"].Select("IsSelected = true");
                if (drs.Length == 0)
                {
                    MessageBox.Show("请选择条目", "系统提示");
                    return;
                }
                string sqlBase = "update {0} set LogisticsStatusID=" + status3pl + " where SheetID in({1})";
                string ids = "";
                string idsReturn = "";
                for (int i = 0; i < drs.Length; i++)
                {
                    // Rows already at the requested status are left out of both id lists and keep
                    // their tick.
                    if (drs[i]["LogisticsStatusID"].ToString() == status3pl.ToString())
                        continue;
                    // Rows whose SheetTypeID is neither 40020 nor 40040 are left unchanged and
                    // added to neither list.
                    if (drs[i]["SheetTypeID"].ToString() == "40020")
                    {
                        drs[i]["LogisticsStatusID"] = status3pl;
                        ids += drs[i]["SheetID"] + ",";
                    }
                    if (drs[i]["SheetTypeID"].ToString() == "40040")
                    {
                        drs[i]["LogisticsStatusID"] = status3pl;
                        idsReturn += drs[i]["SheetID"] + ",";
                    }
                }
                if (drs.Length > 0)
                {
                    string subSql = "";
                    string subSqlReturn = "";
                    // Trim(',') removes the trailing comma left by the loop; a table with no ids
                    // gets an empty statement, so only one UPDATE is sent.
                    if (ids != "")
                        subSql = string.Format(sqlBase, "BBT_BuyReceiveSheet", ids.Trim(','));
                    if (idsReturn != "")
                        subSqlReturn = string.Format(sqlBase, "BBT_BuyReturnSheet", idsReturn.Trim(','));

                    // When every ticked row already had the status, no SQL is sent and control
                    // goes straight to AcceptChanges.
                    if (ids!=""||idsReturn!="")
                    {
                        if (da.ExecuteSQL(ClientSys.User.HostName, subSql + "  " + subSqlReturn) )
                        {
                            //修改成功 删除现有数据
                            bs.Filter="LogisticsStatusID<>"+status3pl;
                            foreach (DataRow dr in drs) dr["IsSelected"] = false;
                        }
                        else
                        {
                            // the update was not made: the rows show the status they still have
                            ds.Tables["Order"].RejectChanges();
                            MessageBox.Show("修改失败", "系统提示");
                        }
                    }
                }

                // The edits made to the rows above are accepted here once the update ran (or there
                // was none to run); a refused update throws and they are rejected.
                ds.AcceptChanges();
            }
            catch { ds.Tables["Order"].RejectChanges(); MessageBox.Show("修改失败", "系统提示"); }
        }

        /// <summary>
        /// Needs loaded rows and at least one tick; the F002 dialog must close with Yes, and its
        /// Remark is then written to every ticked sheet.
        /// </summary>
        private void btnModifyRemark_Click(object sender, EventArgs e)
        {
            try
            {
                if (ds.Tables["Order"].Rows.Count != 0)
                {
                    gv.CloseEditor();
                    DataRow[] drs = ds.Tables["Order"].Select("IsSelected = true");
                    if (drs.Length == 0)
                    {
                        MessageBox.Show("请选择条目", "系统提示");
                        return;
                    }
                    // Any result other than Yes sends nothing and leaves the rows unchanged.
                    F002 fm = new F002();
                    DialogResult dr = fm.ShowDialog();
                    string strsql = "";
                    if (dr == DialogResult.Yes)
                    {
                        foreach (DataRow dw in drs)
                        {
                            string id = dw["SheetID"].ToString();
                            // Any SheetTypeID other than 40020 is sent to the return table.
                            string tablename = dw["SheetTypeID"].ToString() == "40020" ? "BBT_BuyReceiveSheet" : "BBT_BuyReturnSheet";
                            // One UPDATE per row, separated by line breaks and run as one batch;
                            // SheetID is placed unquoted, as a number.
                            strsql += "update " + tablename + " set ConfirmRemark='" + SqlEscape(fm.Remark) + "' where SheetID=" + id + "\r\n";
                            // The in-memory row takes the new remark before ExecuteSQL runs, and
                            // this handler neither accepts nor rejects that change.
                            dw["ConfirmRemark"] = fm.Remark;
                        }
                        if (da.ExecuteSQL(ClientSys.User.HostName, strsql))
                        {
                            MessageBox.Show("修改成功", "系统提示");
                        }
                        else
                        {
                            MessageBox.Show("修改失败", "系统提示");
                        }
                    }
                }
            }
            catch
            {
                MessageBox.Show("修改失败", "系统提示");
            }
        }
    }
}
