/*
 * Merges goods into the detail lines of the current header row in ds, applies one discount to all
 * of a sheet's lines, and un-confirms sheets. It also batch-imports spreadsheet rows (sheet type
 * 35010) through import staging tables and a stored procedure, and refreshes stock figures.
 * bsMain.Current selects the header row that most commands act on. During bulk edits the detail
 * grid gc_Detail is detached from its source and reattached to bsDetail afterwards. Some steps
 * also unhook the ColumnChanged or PositionChanged handlers and hook them back when the work ends.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using ClientSys;
using ClientUtility;
using RemotingUtility;
using HX.PublicModule;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
namespace P035.M010
{
    public partial class F001 : FormBase
    {
        /// <summary>
        /// Merges picked goods into the detail table of the current header, matching on SheetID
        /// plus GCodeID. A new key gets a fresh row, and an existing key only has its Quantity
        /// overwritten. For example, if GCodeID 7 already has quantity 3 and dt brings 5, the line
        /// ends at 5, not 8. An empty dt changes nothing.
        /// </summary>
        void SetTable(DataTable dt)
        {
            if (dt.Rows.Count > 0)
            {
                RemoveEmptyRow();
                // The grid is detached and F001_ColumnChanged unhooked so the many field writes
                // below neither redraw the grid nor fire the column handler once per cell; both
                // are restored after the loop.
                gc_Detail.DataSource = null;
                ds.Tables[DetailTableName].ColumnChanged -= new DataColumnChangeEventHandler(F001_ColumnChanged);
                DataRowView rowView = (DataRowView)bsMain.Current;
                for (int i = 0; i < dt.Rows.Count; i++)
                {

                   
                        DataRow[] rows = ds.Tables[DetailTableName].Select("SheetID=" + rowView["SheetID"] + " and GCodeID='" + dt.Rows[i]["GCodeID"] + "'");
                        if (rows.Length == 0)
                        {
                            // A new row takes its DetailID and ShowOrder from GetMaxID, called
                            // once per added row.
                            DataRow row = ds.Tables[DetailTableName].NewRow();
                            row["SheetID"] = rowView["SheetID"];
                            row["DetailID"] = GetMaxID("DetailID");
                            row["GCodeCode"] = dt.Rows[i]["GCodeCode"];
                            row["GCodeID"] = dt.Rows[i]["GCodeID"];
                            row["GoodsName"] = dt.Rows[i]["GoodsName"];
                            row["GoodsCode"] = dt.Rows[i]["GoodsCode"];
                            row["SizeName"] = dt.Rows[i]["GSizeCode"];
                            row["Unit"] = dt.Rows[i]["Unit"];
                            row["Price"] = dt.Rows[i]["Price"];
                            // New lines start at a discount of 100, the same default the batch
                            // import uses when the discount cell is blank.
                            row["Discount"] = 100;
                            row["Quantity"] = dt.Rows[i]["Quantity"];
                            row["StoID"] = dt.Rows[i]["StoID"];
                            row["StoName"] = dt.Rows[i]["StoName"];
                            row["StoCode"] = dt.Rows[i]["StoCode"];
                            row["ShowOrder"] = GetMaxID("ShowOrder");
                            // The source column UQuantity fills UseQuantity; the names differ
                            // between the two tables.
                            row["UseQuantity"] = dt.Rows[i]["UQuantity"];
                            ds.Tables[DetailTableName].Rows.Add(row);
                        }
                        else
                        {
                            // Only the first matching row is updated, and its quantity is replaced
                            // rather than added to.
                            rows[0]["Quantity"] = dt.Rows[i]["Quantity"];
                        }

                   
                }
                gc_Detail.DataSource = bsDetail;
                ds.Tables[DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(F001_ColumnChanged);

            }
        }
        /// <summary>
        /// 修改折扣方式打开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Discount_Click(object sender, EventArgs e)
        {
            // Opens the discount dialog only when a header is current and its StatusID is 0. The
            // dialog's updateDiscountEvent delivers the entered value to UpdateDiscountEvent while
            // the dialog is modal.
            if (bsMain.Current != null)
            {
                ClosePopup();
                DataRowView rowView = (DataRowView)bsMain.Current;
                if (rowView != null)
                {
                    if (Convert.ToInt32(rowView["StatusID"].ToString()) == 0)
                    {
                        P001.M120.F001 frm = new P001.M120.F001();
                        frm.updateDiscountEvent += new P001.M120.F001.UpdateDiscountEvent(UpdateDiscountEvent);
                        frm.GroupText = "修改折扣";
                        frm.ShowDialog();
                    }
                }
            }
        }
        /// <summary>
        /// Writes the same discount string into every detail row whose SheetID matches the current
        /// header. The grid is detached during the loop, but the ColumnChanged handler stays
        /// attached, unlike in SetTable, so it runs for each row's change.
        /// </summary>
        private void UpdateDiscountEvent(string discount)
        {
            DataRowView rowView = (DataRowView)bsMain.Current;
            gc_Detail.DataSource = null;
            DataRow[] rows = ds.Tables[DetailTableName].Select("SheetID=" + rowView["SheetID"].ToString());
            foreach (DataRow row in rows)
            {
                row["Discount"] = discount;
            }
            gc_Detail.DataSource = bsDetail;
        }
        /// <summary>
        /// 调用批量导入窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Batch_Click(object sender, EventArgs e)
        {
            // Save(true) runs before the import window is created, so the sheets on screen go
            // through it first.
            Save(true);
            // The import window is built by CreateInstance from P001.DLL. Its argument is the
            // ImportMainTable rows for sheet type 35010 at the user's location and user ID, loaded
            // by a select through da.
            frmBatch = (P001.M130.F001)ClientUtility.SheetManage.CreateInstance("P001.DLL", "P001.M130.F001",
             new object[] { da.DataSetLoad(ClientSys.User.HostName, "ImportMainTable", "select * from ImportMainTable where SheetTypeID=35010 and LocID=" + ClientSys.User.LocationID + " and UserID=" + ClientSys.User.UserID).Tables[0] });
            // A null result means no window could be created, and nothing else happens.
            if (frmBatch != null)
            {
                frmBatch._SheetName = "35010";
                frmBatch.FileName = "SaleOrder.xls";
                frmBatch.importEvent += new P001.M130.F001.ImportEvent(BatchImportEvent);
                frmBatch.MdiParent = ClientSys.User.ParentForm;
                // The window is shown as a non-modal MDI child, so rows arrive later through
                // importEvent into BatchImportEvent.
                frmBatch.Show();
            }
        }
        /// <summary>
        /// 批量导入事件
        /// </summary>
        /// <param name="dt"></param>
        private void BatchImportEvent(DataTable dt)
        {
            // Counts staged detail rows across all headers; the catch uses it to report where the
            // import stopped.
            int rows = 0;
            try
            {
                // A table with no rows or no columns is ignored without a message.
                if (dt.Rows.Count > 0 && dt.Columns.Count > 0)
                {
                    //判断数据列是否符合要求
                    if (dt.Columns.Contains("款号") && dt.Columns.Contains("尺码") && dt.Columns.Contains("数量") && dt.Columns.Contains("客户编号") && dt.Columns.Contains("备注") && dt.Columns.Contains("合同月") && dt.Columns.Contains("类型") && dt.Columns.Contains("净价格") && dt.Columns.Contains("折扣"))
                    {
                        // PositionChanged is unhooked so moving bsMain while ds is rebuilt does
                        // not run its handler. The finally removes it once more before adding it,
                        // so exactly one subscription remains even when this line was never
                        // reached.
                        bsMain.PositionChanged -= new EventHandler(bsMain_PositionChanged);
                        gc_Detail.DataSource = null;
                        // First pass: one staged header per customer code. A code already present
                        // in the staging table is skipped, so codes A, A, B give two headers.
                        foreach (DataRow row in dt.Rows)
                        {
                            //添加销售订单
                            if (dsImport.Tables[ImportMainTableName].Select("RelCode='" + row["客户编号"].ToString() + "'").Length == 0)
                            {
                                // CreateSheetCode yields the new SheetID in element 0 and the
                                // numeric sheet code in element 1.
                                string[] strSheetCode = CreateSheetCode();
                                int SheetID = System.Convert.ToInt32(strSheetCode[0]);
                                Int64 SheetCode = System.Convert.ToInt64(strSheetCode[1]);
                                DataRow drNew = dsImport.Tables[ImportMainTableName].NewRow();
                                drNew["SheetID"] = SheetID;
                                drNew["SheetCode"] = SheetCode;
                                drNew["SheetTypeID"] = "35010";
                                drNew["RelCode"] = row["客户编号"].ToString();
                                drNew["Remark"] = row["备注"].ToString();
                                drNew["MonthCode"] = row["合同月"].ToString();
                                drNew["SAPCode"] = "";
                                drNew["SaleType"] = row["类型"].ToString();
                                drNew["LocID"] = ClientSys.User.LocationID;
                                drNew["UserID"] = ClientSys.User.UserID;
                                dsImport.Tables[ImportMainTableName].Rows.Add(drNew);
                            }
                        }
                        DataRowView drView = (DataRowView)bsMain.Current;
                        DataTable dtSheet = dsImport.Tables[ImportMainTableName];
                        int detailId = 0;
                        int showOrder = 0;
                        // Second pass: each staged header gets every import row with its customer
                        // code. DetailID and ShowOrder restart at 1 per header, so A with two rows
                        // gets 1 and 2, and B gets 1.
                        foreach (DataRow row in dtSheet.Rows)
                        {
                            DataRow[] rows1 = dt.Select("客户编号='" + row["RelCode"].ToString() + "'");
                            foreach (DataRow rowed in rows1)
                            {
                                detailId++;
                                showOrder++;
                                DataRow newDetail = dsImport.Tables[ImportDetailTableName].NewRow();
                                newDetail["SheetTypeID"] = 35010;
                                newDetail["SheetID"] = row["SheetID"];
                                newDetail["DetailID"] = detailId;
                                // The goods code is the style and size joined by a hyphen, e.g.
                                // style X12 and size M give "X12-M".
                                newDetail["GCodeCode"] = rowed["款号"].ToString() + "-" + rowed["尺码"].ToString();
                                // A blank discount becomes 100 and a blank net price becomes 0;
                                // quantity is copied as text without a default.
                                newDetail["Discount"] = rowed["折扣"].ToString() == "" ? "100" : rowed["折扣"].ToString();
                                newDetail["DiscPrice"] = rowed["净价格"].ToString() == "" ? "0" : rowed["净价格"].ToString();
                                newDetail["Quantity"] = rowed["数量"].ToString();
                                newDetail["ShowOrder"] = showOrder;
                                newDetail["LocID"] = ClientSys.User.LocationID;
                                newDetail["UserID"] = ClientSys.User.UserID;
                                dsImport.Tables[ImportDetailTableName].Rows.Add(newDetail);
                                rows++;
                            }
                            detailId = 0;
                            showOrder = 0;
                        }
                        // The stored procedure runs only when SaveDataByImport reports success.
                        if (SaveDataByImport())
                        {
                            try
                            {
                                // The procedure gets the user's date as both sheet and period
                                // date, plus user, location and storage IDs. Its first two result
                                // tables are renamed to the main and detail names so Merge maps
                                // them onto ds after it is cleared.
                                DataSet dsnew = da.ExecuteSPByOutput(ClientSys.User.HostName, "[BDT_SaleOrderDetail_BatchImport]", "@SheetDate,@PeriodDate,@MakerID,@SheetLocID,@DefaultStoID", new object[] { ClientSys.User.DDate, ClientSys.User.DDate, ClientSys.User.UserID, ClientSys.User.LocationID, ClientSys.User.StorageID });
                                MessageBox.Show("导入成功");
                                dsnew.Tables[0].TableName = MainTableName;
                                dsnew.Tables[1].TableName = DetailTableName;
                                ds.Clear();
                                ds.Merge(dsnew);
                                frmBatch.Close();
                            }
                            catch (Exception ex)
                            {
                                // If the procedure step fails, both staging tables are emptied for
                                // this sheet type, location and user in one batch of two deletes,
                                // and the error text is shown.
                                da.ExecuteSQL(ClientSys.User.HostName,
                "delete from " + ImportDetailTableName + " where SheetTypeID=35010 and LocID=" + ClientSys.User.LocationID + " and UserID=" + ClientSys.User.UserID +
                " delete from " + ImportMainTableName + " where SheetTypeID=35010 and LocID=" + ClientSys.User.LocationID + " and UserID=" + ClientSys.User.UserID);
                                MessageBox.Show(ex.Message);
                            }
                        }
                    }
                    else
                    {
                        // Shown when any of the nine expected column headings is missing.
                        MessageBox.Show("导入文件结构错误,请核对重新导入！");
                    }
                }
            }
            catch
            {
                // Any other exception clears ds through BatchRollBacks. A count of 0 is reported
                // as 1, so a failure before any detail row names row 1, and one after four rows
                // names row 4.
                BatchRollBacks(rows == 0 ? rows + 1 : rows);
            }
            finally
            {
                // Runs on every path, including the early exits, so the grid is always bound
                // again.
                gc_Detail.DataSource = bsDetail;
                bsMain.PositionChanged -= new EventHandler(bsMain_PositionChanged);
                bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);
            }

        }

        /// <summary>
        /// 批量回滚事件
        /// </summary>
        /// <param name="rows">导入行数</param>
        private void BatchRollBacks(int rows)
        {
            // Clears every table in ds, including headers loaded before the import, then reports
            // the row count it was given.
            ds.Clear();
            MessageBox.Show("系统导入第" + rows + "行的时候,导入失败！");
        }
        /// <summary>
        /// 批量清量款
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ClearStyle_Click(object sender, EventArgs e)
        {
            ClearStyle();
        }
        /// <summary>
        /// 放弃审核事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_NoConfirm_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                ClosePopup();
                DataRowView rowView = (DataRowView)bsMain.Current;
                // Only a sheet whose StatusID is 1 is affected: IsConfirm is set to 0 and
                // Save(false) is called.
                if (Convert.ToInt32(rowView["StatusID"].ToString()) == 1)
                {
                    rowView["IsConfirm"] = 0;
                    Save(false);
                }
            }
        }
        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports the rows of gv_Detail, passing the sheet type 35010.
            ExportDetailToExcel(gv_Detail, "35010");
        }

        /// <summary>
        /// Reloads the current header by its SheetID through ReadHeader_Refurbish; it does nothing
        /// when no header is current.
        /// </summary>
        public override void Search()
        {
            if (bsMain.Current != null)
            {
                DataRowView rowView = bsMain.Current as DataRowView;
                ReadHeader_Refurbish(rowView["SheetID"].ToString());
            }
        }

       


        //刷新库存量
        private void btnRefUseQuantity_Click(object sender, EventArgs e)
        {
            // Every error is caught and discarded, so a failure part-way leaves earlier rows
            // updated and shows no message.
            try
            {
                if (bsMain.Current != null)
                {
                    DataRowView rowView = bsMain.Current as DataRowView;
                    //获取可用量
                    string strSql = "select GCodeID,StoID FROM BDT_SaleOrderDetail where SheetID=" + rowView["SheetID"];
                    ArrayList arrFieldName = new ArrayList();
                    arrFieldName.Add("@SqlStrParam");

                    ArrayList arrFieldValue = new ArrayList();
                    arrFieldValue.Add(strSql);
                    DataTable dt = da.LoadSP(ClientSys.User.HostName, "", "GetUseQuantity", arrFieldName, arrFieldValue);
                    if (dt != null)
                    {
                        if (dt.Rows.Count != 0)
                        {
                            DataRow[] rows = ds.Tables[DetailTableName].Select("SheetID=" + rowView["SheetID"]);
                            // The header's state is recorded before the loop so that, if it
                            // started unchanged, any change it picks up while detail rows are
                            // written is accepted afterwards.
                            bool headerUnchanged = rowView.Row.RowState == DataRowState.Unchanged;
                            for (int i = 0; i < rows.Length; i++)
                            {
                                DataRow row = rows[i];
                                bool rowUnchanged = row.RowState == DataRowState.Unchanged;
                                // Matching is by GCodeID alone, and only the first result row is
                                // used.
                                DataRow[] rowtemp = dt.Select("GCodeID=" + row["GCodeID"]);
                                if (rowtemp.Length != 0)
                                {
                                    row["UseQuantity"] = rowtemp[0]["BalQuantity"];
                                    if (rowUnchanged)
                                        row.AcceptChanges();
                                }
                            }
                            // Accepting changes on rows that had no pending edits keeps the
                            // refreshed stock figures from marking them as edited, so a later save
                            // does not treat them as changes.
                            if (headerUnchanged && rowView.Row.RowState != DataRowState.Unchanged)
                                rowView.Row.AcceptChanges();
                        }
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Disposes the components container only on an explicit dispose, not from a finalizer,
        /// then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
