/*
 * Runs the toolbar and popup commands of a sheet entry form. The header row is bsMain.Current and
 * its detail rows are in ds's detail table, shown in gc_Detail through bsDetail. Most commands
 * follow one pattern: detach the grid, change the detail rows filtered by the current SheetID,
 * rebind bsDetail, and often call Save(false). The size view and discount dialogs call back into
 * SetTable, SaveDateDetail and UpdateDiscountEvent. SetTable writes rows with the
 * F001_ColumnChanged handler unhooked. Batch import stages rows in dsImport, saves them, runs a
 * stored procedure and replaces ds with its two result tables.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using RemotingUtility;
using ClientSys;
using HX.PublicModule;
using DevExpress.XtraEditors.Repository;

namespace P035.M015
{
    public partial class F001 : FormBase
    {
        #region 补撤，作废，整单删除
        /// <summary>
        /// Deletes every detail row of the current sheet, but only when its StatusID is "0", and
        /// then saves. Cancel, a missing current row or any other status changes nothing.
        /// </summary>
        private void btn_Clear_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("您确认清除数据吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (dr == DialogResult.OK)
            {
                DataRowView drMain = bsMain.Current as DataRowView;
                if (drMain != null)
                {
                    if (drMain["StatusID"].ToString() == "0")
                    {
                        // The grid is unbound while rows are deleted and rebound afterwards, the
                        // same pattern SetTable and UpdateDiscountEvent use.
                        gc_Detail.DataSource = null;
                        // SheetID is put into the filter unquoted, so the expression relies on it
                        // being numeric.
                        System.Data.DataRow[] rows = ds.Tables[DetailTableName].Select("SheetID=" + drMain["SheetID"]);
                        for (int i = 0; i < rows.Length; i++)
                        {
                            // Delete removes a row that was added and never saved outright; any
                            // other row is marked Deleted so the following Save can remove it.
                            rows[i].Delete();
                        }
                        gc_Detail.DataSource = bsDetail;
                        Save(false);
                    }
                }
            }
            // This runs after Cancel too, so the popup always closes.
            ClosePopup();
        }

        /// <summary>
        /// Closes the popup only when it is attached to an editor, so callers can run it whether or
        /// not the popup is open.
        /// </summary>
        private void ClosePopup()
        {
            if (pop_Func.OwnerEdit != null)
            {
                pop_Func.OwnerEdit.ClosePopup();
            }
        }


        /// <summary>
        /// The chosen storage ID and name are kept on the form and later passed to the size view
        /// through GetHeader.
        /// </summary>
        private void btn_DefaultStorage_Click(object sender, EventArgs e)
        {
            //// 选择仓库
            ClosePopup();
            P001.M100.F001 frm = new P001.M100.F001();
            frm.Caption = "默认仓库";
            DialogResult result = frm.ShowDialog();
            if (result == DialogResult.OK)
            {
                this.defaultstoid = frm.StoID;
                this.defaultstoname = frm.StoName;
            }
        }

        /// <summary>
        /// Deletes placeholder detail rows whose GCodeID is -1 in the whole detail table, not only
        /// the current sheet. Any exception is swallowed so SetTable can carry on.
        /// </summary>
        private void RemoveEmptyRow()
        {
            try
            {
                DataRow[] rows = ds.Tables[DetailTableName].Select("GCodeID=-1");
                foreach (DataRow row in rows)
                {
                    row.Delete();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the size grid for the current sheet. SetTable receives its changes and
        /// SaveDateDetail receives its saves. GetHeader supplies the header values it shows.
        /// </summary>
        private void btn_SizeView_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                P001.M040.SizeViewManage svm = new P001.M040.SizeViewManage();
                svm.SizeViewChangeEvent += new P001.M040.SizeViewManage.SizeViewChange(SetTable);
                svm.SizeViewSaveDateEvent += new P001.M040.SizeViewManage.SizeViewSaveDate(SaveDateDetail);
                //// 按款色尺码增加明细时与原始数据进行对照
                svm.FieldsList.Add("GCodeID", "GCodeID");
                svm.FieldsList.Add("Quantity", "Quantity");
                svm.FieldsList.Add("StoID", "StoID");
                svm.FieldsList.Add("StoName", "StoName");
                svm.FieldsList.Add("StoCode", "StoCode");
                System.Collections.Hashtable ht = GetHeader();
                DataRowView drv = (DataRowView)bsMain.Current;
                // Unlike the other filters in this file, SheetID is quoted here.
                DataRow[] _rows = ds.Tables[DetailTableName].Select("SheetID = '" + drv["SheetID"].ToString() + "'");
                svm.ShowSizeViewForm(ht, _rows);
            }
        }

        /// <summary>
        /// This runs when the size grid saves. It merges the grid rows and then saves without
        /// prompting; any exception is reported and the detail grid and handler are restored.
        /// </summary>
        private void SaveDateDetail(DataTable dt)
        {
            // SetTable unbinds the grid and unhooks ColumnChanged before its loop, so a throw
            // there or in Save would leave both detached. The catch restores them.
            try
            {
                this.SetTable(dt);
                this.Save(false);
            }
            catch (Exception ex)
            {
                // Removing before adding keeps exactly one ColumnChanged subscription, whether or
                // not SetTable had already reattached it.
                ds.Tables[DetailTableName].ColumnChanged -= new DataColumnChangeEventHandler(this.F001_ColumnChanged);
                ds.Tables[DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(this.F001_ColumnChanged);
                this.gc_Detail.DataSource = bsDetail;
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Returns an empty table when no sheet is current. Otherwise the status goes under the key
        /// "Status", and the store values come from the default storage fields, not from the sheet.
        /// </summary>
        private Hashtable GetHeader()
        {
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            if (bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;
                ht.Add("SheetText", "团购订单");
                ht.Add("SheetID", drv["SheetID"]);
                ht.Add("SheetCode", drv["SheetCode"]);
                ht.Add("SheetDate", drv["SheetDate"]);
                ht.Add("Status", drv["StatusID"]);
                ht.Add("RelName", drv["RelName"]);
                ht.Add("MakerName", drv["MakerName"]);
                ht.Add("AuditorName", drv["AuditorName"]);
                ht.Add("StoID", defaultstoid);
                ht.Add("StoName", defaultstoname);
                ht.Add("StoCode", defaultstocode);
            }
            return ht;
        }
        /// <summary>
        /// Merges size-grid rows into the current sheet's details, keyed by GCodeID. An unknown
        /// GCodeID adds a row with discount 100. A known one only has its Quantity overwritten.
        /// Example: dt holds GCodeID 5 qty 3 and GCodeID 7 qty 2, and the sheet already has GCodeID
        /// 5 qty 1. The existing row becomes 3 and a new row is added for 7. An empty dt changes
        /// nothing, and placeholder rows are not removed either.
        /// </summary>
        private void SetTable(DataTable dt)
        {
            if (dt.Rows.Count > 0)
            {
                this.RemoveEmptyRow();
                this.gc_Detail.DataSource = null;
                // With the handler unhooked, none of the assignments below trigger
                // F001_ColumnChanged. It is reattached after the loop.
                ds.Tables[DetailTableName].ColumnChanged -= new DataColumnChangeEventHandler(this.F001_ColumnChanged);
                DataRowView drv = (DataRowView)bsMain.Current;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow[] rows = ds.Tables[DetailTableName].Select("SheetID=" + drv["SheetID"] + " and GCodeID='" + dt.Rows[i]["GCodeID"] + "'");
                    if (rows.Length == 0)
                    {
                        DataRow newRow = ds.Tables[DetailTableName].NewRow();
                        newRow["SheetID"] = drv["SheetID"];
                        // DetailID and ShowOrder come from GetMaxID. Each is fetched per new row
                        // after the previous row has been added.
                        newRow["DetailID"] = this.GetMaxID("DetailID");
                        newRow["GCodeID"] = dt.Rows[i]["GCodeID"];
                        newRow["GoodsName"] = dt.Rows[i]["GoodsName"];
                        newRow["GoodsCode"] = dt.Rows[i]["GoodsCode"];
                        // The size-grid column GSizeCode fills SizeName, and UQuantity below fills
                        // UseQuantity.
                        newRow["SizeName"] = dt.Rows[i]["GSizeCode"];
                        newRow["Unit"] = dt.Rows[i]["Unit"];
                        newRow["Price"] = dt.Rows[i]["Price"];
                        newRow["Discount"] = 100;
                        newRow["Quantity"] = dt.Rows[i]["Quantity"];
                        newRow["UseQuantity"] = dt.Rows[i]["UQuantity"];
                        newRow["StoID"] = dt.Rows[i]["StoID"];
                        newRow["StoName"] = dt.Rows[i]["StoName"];
                        newRow["StoCode"] = dt.Rows[i]["StoCode"];
                        newRow["ShowOrder"] = this.GetMaxID("ShowOrder");
                        ds.Tables[DetailTableName].Rows.Add(newRow);
                        // GCodeCode is assigned after the row is already in the table.
                        newRow["GCodeCode"] = dt.Rows[i]["GCodeCode"];
                    }
                    else
                    {
                        rows[0]["Quantity"] = dt.Rows[i]["Quantity"];
                    }
                }
                gc_Detail.DataSource = bsDetail;
                ds.Tables[DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(this.F001_ColumnChanged);
            }
        }


        /// <summary>
        /// The discount dialog opens only for a sheet whose StatusID converts to 0. Convert.ToInt32
        /// throws if the status text is not numeric.
        /// </summary>
        private void btn_Discount_Click_1(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                ClosePopup();
                DataRowView drv = (DataRowView)bsMain.Current;
                if (drv != null)
                {
                    if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
                    {
                        P001.M120.F001 frmDis = new P001.M120.F001();
                        frmDis.updateDiscountEvent += new P001.M120.F001.UpdateDiscountEvent(UpdateDiscountEvent);
                        frmDis.GroupText = "修改折扣";
                        frmDis.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Writes the dialog's discount string into every detail row of the current sheet. The
        /// DataRow converts it to the column's type, and text that cannot convert throws.
        /// ColumnChanged stays hooked here, so F001_ColumnChanged runs for each row. Nothing is
        /// saved.
        /// </summary>
        private void UpdateDiscountEvent(string discount)
        {
            DataRowView drv = (DataRowView)this.bsMain.Current;
            gc_Detail.DataSource = null;
            DataRow[] rows = ds.Tables[DetailTableName].Select("SheetID=" + drv["SheetID"].ToString());
            foreach (DataRow row in rows)
            {
                row["Discount"] = discount;
            }
            gc_Detail.DataSource = bsDetail;
        }

        /// <summary>
        /// 取消选款
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ClearStyle_Click(object sender, EventArgs e)
        {
            ClearStyle();
        }


        /// <summary>
        /// Only a sheet with StatusID 1 is affected. Its IsConfirm is set to 0 and the sheet saved.
        /// </summary>
        private void btn_NoConfirm_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                ClosePopup();
                DataRowView drv = bsMain.Current as DataRowView;
                if (Convert.ToInt32(drv["StatusID"].ToString()) == 1)
                {
                    drv["IsConfirm"] = 0;
                    Save(false);
                }
            }
        }

        #endregion

        //获取合同月和销售类型
        private void GetMonthAndSaleType()
        {
            // Fills htMonth (MonthCode to MonthID) and htSaleType (Code to ID as text). A key
            // already present keeps its first value. Any error is swallowed, which can leave the
            // maps partly filled.
            try
            {
                //检验合同月
                string str = "Select MonthID,MonthCode,MonthName from BCT_ContractMonth where IsDeleted = 0";
                DataSet tmpDs = new DataSet();
                // The month result is merged into a new DataSet, while the sale-type result below
                // is used as returned.
                tmpDs.Merge(da.DataSetLoad(User.HostName, "BCT_ContractMonth", str));
                foreach (DataRow dr in tmpDs.Tables["BCT_ContractMonth"].Rows)
                {
                    if (!htMonth.ContainsKey(dr["MonthCode"]))
                    {
                        htMonth.Add(dr["MonthCode"], dr["MonthID"]);
                    }
                }
                //检查销售类型（状态）
                str = "Select ID,Code,Name from BD_SaleType where IsDeleted = 0 ";
                tmpDs = da.DataSetLoad(User.HostName, "BD_SaleType", str);
                foreach (DataRow dr in tmpDs.Tables["BD_SaleType"].Rows)
                {
                    if (!htSaleType.ContainsKey(dr["Code"]))
                    {
                        htSaleType.Add(dr["Code"], dr["ID"].ToString());
                    }
                }
            }
            catch { }
        }
        #region 批量导入功能
        //批量导入
        private void btn_Batch_Click(object sender, EventArgs e)
        {
            // The sheet is saved first. Then the staged import rows for this user, location and
            // sheet type 35015 are loaded and handed to the import form.
            Save(true);
            DataTable TmpDt = da.DataSetLoad(ClientSys.User.HostName, "ImportMainTable", "select * from ImportMainTable where SheetTypeID=35015 and LocID=" + ClientSys.User.LocationID + " and UserID=" + ClientSys.User.UserID).Tables[0];
            // The import form is created through SheetManage.CreateInstance. The null check guards
            // a failed creation.
            frmBatch = (P001.M130.F001)ClientUtility.SheetManage.CreateInstance("P001.DLL", "P001.M130.F001", new object[] { TmpDt });
            if (frmBatch != null)
            {
                frmBatch._SheetName = "35015";
                frmBatch.FileName = "SaleOrder.xls";
                frmBatch.importEvent += new P001.M130.F001.ImportEvent(BatchImportEvent);
                frmBatch.MdiParent = ClientSys.User.ParentForm;
                frmBatch.Show();
            }
        }
        /// <summary>
        /// Turns an imported sheet into staged main rows (one per customer code) and detail rows,
        /// saves them with SaveDataByImport, then runs the batch import procedure and reloads ds
        /// from its result. All nine named columns must exist, otherwise only an error message is
        /// shown.
        /// </summary>
        private void BatchImportEvent(System.Data.DataTable dt)
        {
            int Rows = 0;
            try
            {
                if (dt.Rows.Count > 0 && dt.Columns.Count > 0)
                {
                    if (dt.Columns.Contains("款号") && dt.Columns.Contains("尺码") && dt.Columns.Contains("数量") && dt.Columns.Contains("客户编号") && dt.Columns.Contains("备注") && dt.Columns.Contains("合同月") && dt.Columns.Contains("类型") && dt.Columns.Contains("净价格") && dt.Columns.Contains("折扣"))
                    {
                        //循环当前单据，点击下一张时ds里面清空了导致打开明细单异常
                        bsMain.PositionChanged -= new EventHandler(bsMain_PositionChanged);
                        // The grid stays unbound and PositionChanged unhooked until the finally
                        // block restores them.
                        this.gc_Detail.DataSource = null;

                        foreach (DataRow dr in dt.Rows)
                        {
                            // A main row is added only for a customer code not yet in the staged
                            // table, so repeated codes in the file, or codes still present from an
                            // earlier import, share one sheet.
                            if (dsImport.Tables[ImportMainTableName].Select("RelCode='" + dr["客户编号"].ToString() + "'").Length == 0)
                            {
                                // CreateSheetCode returns the new sheet's ID at index 0 and its
                                // code at index 1.
                                string[] sheetCode = CreateSheetCode();
                                int sheetID = Convert.ToInt32(sheetCode[0]);
                                long sheetno = Convert.ToInt64(sheetCode[1]);
                                DataRow newRow = dsImport.Tables[ImportMainTableName].NewRow();
                                newRow["SheetID"] = sheetID;
                                newRow["SheetCode"] = sheetno;
                                newRow["SheetTypeID"] = "35015";
                                newRow["RelCode"] = dr["客户编号"].ToString();
                                newRow["Remark"] = dr["备注"].ToString();
                                newRow["MonthCode"] = dr["合同月"].ToString();
                                newRow["SAPCode"] = "";
                                newRow["SaleType"] = dr["类型"].ToString();
                                newRow["LocID"] = ClientSys.User.LocationID;
                                newRow["UserID"] = ClientSys.User.UserID;
                                dsImport.Tables[ImportMainTableName].Rows.Add(newRow);
                            }
                        }
                        DataRowView drvMain = (DataRowView)this.bsMain.Current;
                        DataTable dtMain = dsImport.Tables[ImportMainTableName];
                        int detailid = 0;
                        int showorder = 0;
                        // Details are grouped under their customer's sheet, and DetailID and
                        // ShowOrder restart at 1 for each sheet. Example: customer A with two
                        // lines and B with one gives A IDs 1 and 2, and B ID 1.
                        foreach (DataRow drMain in dtMain.Rows)
                        {
                            DataRow[] drt = dt.Select("客户编号='" + drMain["RelCode"].ToString() + "'");
                            foreach (DataRow dr in drt)
                            {
                                detailid++;
                                showorder++;
                                DataRow newRow = dsImport.Tables[ImportDetailTableName].NewRow();
                                newRow["SheetTypeID"] = 35015;
                                newRow["SheetID"] = drMain["SheetID"];
                                newRow["DetailID"] = detailid;
                                // The goods code is built as style and size joined by a hyphen.
                                newRow["GCodeCode"] = dr["款号"].ToString() + "-" + dr["尺码"].ToString();
                                newRow["Discount"] = 100;
                                // An empty net price is staged as "0".
                                newRow["DiscPrice"] = dr["净价格"].ToString() == "" ? "0" : dr["净价格"].ToString();
                                newRow["Quantity"] = dr["数量"].ToString();
                                newRow["ShowOrder"] = showorder;
                                newRow["LocID"] = ClientSys.User.LocationID;
                                newRow["UserID"] = ClientSys.User.UserID;
                                dsImport.Tables[ImportDetailTableName].Rows.Add(newRow);
                                // Rows counts the staged detail lines and feeds the row number in
                                // the failure message.
                                Rows++;
                            }
                            detailid = 0;
                            showorder = 0;
                        }
                        //主体添加成功后点击了导入
                        if (SaveDataByImport())
                        {
                            try
                            {
                                // The procedure takes the user's date as both sheet and period
                                // date, plus the user, location and storage IDs.
                                DataSet tempDs = da.ExecuteSPByOutput(ClientSys.User.HostName, "[BDT_TeamOrderDetail_BatchImport]", "@SheetDate,@PeriodDate,@MakerID,@SheetLocID,@DefaultStoID", ClientSys.User.DDate, ClientSys.User.DDate, ClientSys.User.UserID, ClientSys.User.LocationID, ClientSys.User.StorageID);
                                MessageBox.Show("导入成功");
                                // The two result tables are renamed to the form's main and detail
                                // names so that Merge fills those tables of ds.
                                tempDs.Tables[0].TableName = MainTableName;
                                tempDs.Tables[1].TableName = DetailTableName;
                                // Everything in ds is discarded before the merge, so the screen
                                // shows only what the procedure returned.
                                ds.Clear();
                                ds.Merge(tempDs);
                                frmBatch.Close();
                            }
                            catch (Exception err)
                            {
                                //// 清除掉导入那块的东西
                                da.ExecuteSQL(ClientSys.User.HostName, "delete from " + ImportDetailTableName + " where SheetTypeID=35015 and LocID=" + ClientSys.User.LocationID + " and UserID=" + ClientSys.User.UserID + " delete from " + ImportMainTableName + " where SheetTypeID=35015 and LocID=" + ClientSys.User.LocationID + " and UserID=" + ClientSys.User.UserID);
                                MessageBox.Show(err.Message);
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("导入文件结构错误,请核对重新导入！");
                    }
                }
            }
            catch
            {
                // Rows counts the lines staged before the error (a failure before any is row 1).
                // BatchRollBacks also clears the whole screen dataset.
                this.BatchRollBacks(Rows == 0 ? Rows + 1 : Rows);
            }
            finally
            {
                // This runs after every path, including the structure error, where the handler was
                // never removed. Removing it before adding leaves exactly one subscription.
                this.gc_Detail.DataSource = bsDetail;
                //恢复当前单据
                bsMain.PositionChanged -= new EventHandler(bsMain_PositionChanged);
                bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);
            }
        }

        //导入失败整单回滚
        private void BatchRollBacks(int rows)
        {
            ds.Clear();
            MessageBox.Show("系统导入第" + rows + "行的时候,导入失败！");
        }
        #endregion
        #region 刷新功能
        /// <summary>
        /// Reloads the current sheet by its SheetID through ReadHeader_Refurbish. It does nothing
        /// when no sheet is current.
        /// </summary>
        public override void Search()
        {
            if (bsMain.Current != null)
            {
                DataRowView drv = bsMain.Current as DataRowView;
                this.ReadHeader_Refurbish(drv["SheetID"].ToString());
            }
        }
        //导出Excel
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports the rows of the detail grid view under the sheet key "35015".
            this.ExportDetailToExcel(gv_Detail, "35015");
        }


        #endregion
        #region 刷新
        /// <summary>
        /// 刷新可调货 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefUseQuantity_Click(object sender, EventArgs e)
        {
            // Refreshes UseQuantity for the current sheet's details from the GetUseQuantity
            // procedure, which receives a query text selecting the sheet's GCodeID and StoID. Each
            // detail row takes BalQuantity from the first result row with the same GCodeID. StoID
            // is not used in the match. Any error is ignored.
            try
            {
                if (bsMain.Current != null)
                {
                    DataRowView drvMain = bsMain.Current as DataRowView;
                    string SqlStr = "select GCodeID,StoID FROM BDT_SaleOrderDetail where SheetID=" + drvMain["SheetID"] + "";
                    ArrayList pam = new ArrayList();
                    pam.Add("@SqlStrParam");
                    ArrayList values = new ArrayList();
                    values.Add(SqlStr);
                    DataTable dtBalQuantity = da.LoadSP(User.HostName, "", "GetUseQuantity", pam, values);
                    if (dtBalQuantity != null)
                    {
                        if (dtBalQuantity.Rows.Count != 0)
                        {
                            bool hadChanges = ds.HasChanges();
                            DataRow[] dr = ds.Tables[DetailTableName].Select("SheetID=" + drvMain["SheetID"]);
                            for (int i = 0; i < dr.Length; i++)
                            {
                                DataRow de = dr[i];
                                DataRow[] drBalQuan = dtBalQuantity.Select("GCodeID=" + de["GCodeID"]);
                                if (drBalQuan.Length != 0)
                                {
                                    // A row that was unchanged before the refresh is accepted
                                    // again afterwards, so it stays unchanged. Rows holding user
                                    // edits keep their state.
                                    bool wasUnchanged = de.RowState == DataRowState.Unchanged;
                                    de["UseQuantity"] = drBalQuan[0]["BalQuantity"];
                                    if (wasUnchanged)
                                    {
                                        de.AcceptChanges();
                                    }
                                }
                            }
                            // AcceptChanges stops the refreshed available quantities from being
                            // treated as user edits. Tables are committed only when no edits were
                            // pending before the refresh.
                            if (!hadChanges)
                            {
                                ds.Tables[DetailTableName].AcceptChanges();
                                ds.Tables[MainTableName].AcceptChanges();
                            }
                        }
                    }
                }
            }
            catch
            {
                // ignored
            }
        }
        #endregion

        #region IDispose
        /// <summary>
        /// Disposes the form's component container only when disposing explicitly, then defers to
        /// the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
