/*
 * Adds goods lines to the current sheet and runs the sheet-level commands of this form: the
 * size-view dialog, copying sale orders into new sheets, bulk discount, Excel and text-file
 * imports, the confirm toggle, Excel export and refreshing reserved quantities. Every command
 * works on the data set ds, whose main table holds sheet headers and whose detail table holds
 * their lines, and treats bsMain.Current as the sheet being edited. Bulk edits first set the
 * grid's DataSource to null and unhook F001_ColumnChanged, then rebind the grid and re-hook the
 * handler at the end, so the handler does not run for every cell written. Imports fill staging
 * tables in dsImport, save them with SaveDataByImport, call a stored procedure, and then replace
 * ds with the tables it returns.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;

using HX.PublicModule;
using ClientSys;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using RemotingUtility;
using P001.M130;
using P001.M040;
using ClientUtility;


namespace P035.M020
{
    public partial class F001 : FormBase
    {
       
        #region 操作数据集
        /// <summary>
        /// Adds one detail line to the current sheet for each GCodeID in dt that the sheet does not
        /// already hold. GCodeIDs that are already present are skipped and their quantities are
        /// left as they are, which differs from SetTable. When dt is empty, nothing happens and the
        /// grid is never detached.
        /// </summary>
        private void SetSendFromStorageTable(DataTable dt)
        {
            if (dt.Rows.Count > 0)
            {

                // Runs before the duplicate check and before the grid is detached, so it sees the
                // table as it is on screen.
                RemoveEmptyRow();
                DataRowView dr = (DataRowView)bsMain.Current;
                // The grid is unbound and the handler removed so that the many column writes below
                // do not each raise F001_ColumnChanged. Both are restored in reverse order once
                // the loop ends.
                gc_Detail.DataSource = null;
                ds.Tables[DetailTableName].ColumnChanged -= new DataColumnChangeEventHandler(F001_ColumnChanged);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string id = dt.Rows[i]["GCodeID"].ToString();
                    // The lookup is limited to the current sheet, so a GCodeID used on another
                    // sheet does not count as a duplicate here.
                    DataRow[] row = ds.Tables[DetailTableName].Select("SheetID='" + dr["SheetID"].ToString()
                                  + "' and GCodeID = '" + id + "'");
                    if (row.Length == 0)
                    {
                        DataRow dru = ds.Tables[DetailTableName].NewRow();
                        dru["SheetID"] = dr["SheetID"];
                        // GetMaxID is called again for every new row, after the previous row has
                        // already been added to the table. This overload takes no sheet id, while
                        // SetTable and CopySheet pass one.
                        dru["DetailID"] = GetMaxID("DetailID");
                        dru["GCodeID"] = dt.Rows[i]["GCodeID"];
                        dru["GCodeCode"] = dt.Rows[i]["GCodeCode"];
                        dru["GoodsName"] = dt.Rows[i]["GoodsName"];
                        // In this source table the size comes from the GSName column. SetTable
                        // reads it from GSizeCode instead.
                        dru["SizeName"] = dt.Rows[i]["GSName"];
                        dru["GoodsCode"] = dt.Rows[i]["GoodsCode"];
                        dru["Unit"] = dt.Rows[i]["Unit"];
                        dru["Price"] = dt.Rows[i]["Price"];
                        // New lines start with discount 100, quantity 0 and cost price 0. Their
                        // storage is the form's default storage, not a value taken from dt.
                        dru["Discount"] = 100;
                        dru["Quantity"] = 0;
                        dru["CostPrice"] = 0;
                        dru["StoID"] = defaultstoid;
                        dru["StoName"] = defaultstoname;
                        dru["StoCode"] = defaultstocode;
                        dru["ShowOrder"] = GetMaxID("ShowOrder");
                        ds.Tables[DetailTableName].Rows.Add(dru);
                    }
                }
                // Rebinding happens before the handler is re-hooked. If the loop throws, neither
                // step runs.
                gc_Detail.DataSource = this.bsDetail;
                ds.Tables[DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(F001_ColumnChanged);
            }

        }


        #endregion

        #region 款式管理
        /// <summary>
        /// 款式统配方式
        /// </summary>
        private void btn_SizeView_Click(object sender, EventArgs e)
        {
            // Opens the size-view dialog for the current sheet. The dialog's change event calls
            // SetTable, and its save event calls SaveDateDetail. FieldsList names the detail
            // columns the dialog works with. The dialog receives the header values and every
            // detail row of this sheet.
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
                DataRowView dv = (DataRowView)bsMain.Current;
                DataRow[] dr = ds.Tables[DetailTableName].Select("SheetID = '" + dv["SheetID"].ToString() + "'");
                svm.ShowSizeViewForm(ht, dr);
            }

        }
        /// <summary>
        /// Applies the dialog's table to the sheet and then saves. If either step throws, the catch
        /// rebinds the grid and restores the handler, because SetTable may have stopped halfway
        /// with both detached. Removing the handler before adding it leaves exactly one
        /// subscription, since removing a delegate that is not subscribed does nothing.
        /// </summary>
        private void SaveDateDetail(DataTable dt)
        {
            try
            {
                SetTable(dt);
                Save(false);
            }
            catch (Exception ex)
            {
                ds.Tables[DetailTableName].ColumnChanged -= new DataColumnChangeEventHandler(F001_ColumnChanged);
                ds.Tables[DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(F001_ColumnChanged);
                gc_Detail.DataSource = bsDetail;
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 获取表头数据
        /// </summary>
        /// <returns></returns>
        private Hashtable GetHeader()
        {
            // Returns an empty Hashtable when there is no current sheet. The storage entries come
            // from the form defaults, not from the sheet. Each key is added once, so Hashtable.Add
            // never sees a duplicate key.
            Hashtable ht = new Hashtable();
            if (bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;
                ht.Add("SheetText", "销售单");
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
        /// 设置表格
        /// </summary>
        /// <param name="dt"></param>
        private void SetTable(DataTable dt)
        {

            if (dt.Rows.Count > 0)
            {
                RemoveEmptyRow();

                gc_Detail.DataSource = null;
                ds.Tables[DetailTableName].ColumnChanged -= new DataColumnChangeEventHandler(F001_ColumnChanged);
                DataRowView dr = (DataRowView)bsMain.Current;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // SheetID is compared without quotes here, while GCodeID is compared as a
                    // quoted string.
                    DataRow[] row = ds.Tables[DetailTableName].Select("SheetID=" + dr["SheetID"] + " and GCodeID='" + dt.Rows[i]["GCodeID"] + "'");
                    if (row.Length == 0)
                    {
                        DataRow _dr = ds.Tables[DetailTableName].NewRow();
                        _dr["SheetID"] = dr["SheetID"];
                        // DetailID and ShowOrder are requested per sheet and after each previous
                        // row was added.
                        _dr["DetailID"] = GetMaxID("DetailID", _dr["SheetID"].ToString());

                        _dr["GCodeID"] = dt.Rows[i]["GCodeID"];
                        _dr["GCodeCode"] = dt.Rows[i]["GCodeCode"];
                        _dr["GoodsName"] = dt.Rows[i]["GoodsName"];
                        _dr["GoodsCode"] = dt.Rows[i]["GoodsCode"];
                        _dr["SizeName"] = dt.Rows[i]["GSizeCode"];

                        _dr["Unit"] = dt.Rows[i]["Unit"];
                        _dr["Price"] = dt.Rows[i]["Price"];
                        _dr["Discount"] = 100;
                        _dr["Quantity"] = dt.Rows[i]["Quantity"];
                        _dr["UseQuantity"] = dt.Rows[i]["UQuantity"];
                        _dr["StoID"] = dt.Rows[i]["StoID"];
                        _dr["StoName"] = dt.Rows[i]["StoName"];
                        _dr["StoCode"] = dt.Rows[i]["StoCode"];
                        _dr["ShowOrder"] = GetMaxID("ShowOrder", _dr["SheetID"].ToString());
                        ds.Tables[DetailTableName].Rows.Add(_dr);
                    }
                    else
                    {
                        //返回过来的数量是参数表的大小数量
                        row[0]["Quantity"] = dt.Rows[i]["Quantity"];
                    }
                }
                gc_Detail.DataSource = this.bsDetail;
                ds.Tables[DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(F001_ColumnChanged);
            }

        }
        #endregion

        #region 复制单据
        /// <summary>
        /// 复制单据
        /// </summary>
        private void btn_Copy_ItemClick(object sender, EventArgs e)
        {
            // The copy form is created through SheetManage.CreateInstance and shown as an MDI
            // child. Its SheetCopyEvent hands the selected data set to CopySheet. When the
            // instance is null, nothing is opened.
            if (DataSetChange() != 2)
            {
                FormCopy f = (FormCopy)ClientUtility.SheetManage.CreateInstance("P035.DLL", "P035.M020.F003", null);
                if (f != null)
                {
                    f.SheetCopyEvent += new FormCopy.SheetCopy(CopySheet);
                    f.MdiParent = User.ParentForm;
                    f.Show();
                }

            }

        }
        /// <summary>
        /// 复制单据方法
        /// </summary>
        /// <param name="dsTemp"></param>
        private void CopySheet(DataSet dsTemp)
        {
            // Turns each order header in dsTemp's BDT_SaleOrderSheet table into a new sheet with a
            // fresh serial number. Status, auditor, confirmation and totals are reset, while the
            // customer, month, type and text fields are copied. Each order line becomes a detail
            // line that points back to its source line through RefSheetID, RefDetailID and
            // RefSheetCode. After all headers are copied, the form logs an event and saves, and it
            // reports success only when Save returns 0.
            try
            {
                gc_Detail.DataSource = null;
                foreach (DataRow dr in dsTemp.Tables["BDT_SaleOrderSheet"].Rows)
                {
                    DataRow MainRow = ds.Tables[MainTableName].NewRow();

                    // The serial number comes back as one comma-separated string, with the id
                    // first and the code second. For example, "15,900015" gives SheetID 15 and
                    // SheetCode 900015.
                    string SheetCode = da.GetSerialNumber(User.HostName, Convert.ToInt32(User.LocationID),
                        Tables[0]).ToString();

                    string[] result = SheetCode.Split(new char[] { ',' });
                    MainRow["SheetID"] = result[0];
                    MainRow["SheetCode"] = result[1];
                    MainRow["SheetDate"] = User.DDate;
                    MainRow["AccDate"] = DBNull.Value;
                    MainRow["PeriodDate"] = User.DDate;
                    MainRow["MakerID"] = User.UserID;
                    MainRow["MakerName"] = User.UserName;
                    // A copy starts unaudited (auditor -1, status 0, not confirmed), and AccDate
                    // is left empty.
                    MainRow["AuditorID"] = -1;
                    MainRow["AuditorName"] = "";
                    MainRow["SheetLocID"] = User.LocationID;
                    MainRow["StatusID"] = 0;
                    MainRow["LogisticsStatusID"] = 0;
                    MainRow["SaleTypeID"] = dr["SaleTypeID"];
                    MainRow["SaleTypeName"] =dr["SaleTypeName"];
                    MainRow["SaleTypeCode"] = dr["SaleTypeCode"];
                    MainRow["MonthID"] = dr["MonthID"];
                    MainRow["MonthName"] = dr["MonthName"];
                    MainRow["MonthCode"] = dr["MonthCode"];
                    MainRow["ContactPerson"] = dr["ContactPerson"];
                    MainRow["IsConfirm"] = false;
                    MainRow["Description"] = dr["Description"];
                    MainRow["Remark"] = dr["Remark"];
                    MainRow["RelID"] = dr["RelID"];
                    MainRow["SheetPropertyID"] = dr["SheetPropertyID"];
                    MainRow["SheetPropertyCode"] = dr["SheetPropertyCode"];
                    MainRow["SheetPropertyName"] = dr["SheetPropertyName"];
                    // RelTypeID becomes 1 only when GetRelType returns "1" as its first element
                    // and "2" as its second. Any other pair gives 0.
                    string[] reslut = GetRelType(MainRow["RelID"].ToString());
                    if (reslut[0] == "1" && reslut[1] == "2")
                    {
                        MainRow["RelTypeID"] = 1;
                    }
                    else
                    {
                        MainRow["RelTypeID"] = 0;
                    }
                    MainRow["RelName"] = dr["RelName"];
                    MainRow["RelCode"] = dr["RelCode"];
                    MainRow["YourRef"] = dr["YourRef"];
                    MainRow["MyRef"] = dr["MyRef"];
                    MainRow["IsComplete"] = false;
                    MainRow["Address"] = dr["Address"];
                    // Transfer references are set to -1, and InvAmount, Quantity and Amount start
                    // at 0. The detail loop below recomputes Quantity and Amount.
                    MainRow["TransLocID"] = -1;
                    MainRow["TransSheetTypeID"] = -1;
                    MainRow["TransSheetID"] = -1;
                    MainRow["InvAmount"] = 0;
                    MainRow["Quantity"] = 0;
                    MainRow["Amount"] = 0;


                    ds.Tables[MainTableName].Rows.Add(MainRow);

                    // When dsTemp has no detail table, the copied headers keep zero totals.
                    if (dsTemp.Tables.Contains("BDT_SaleOrderDetail"))
                    {
                        DataRow[] rs = dsTemp.Tables["BDT_SaleOrderDetail"].Select("SheetID = '" + dr["SheetID"].ToString()
                            + "'");
                        for (int i = 0; i < rs.Length; i++)
                        {
                            DataRow DetailRow = ds.Tables[DetailTableName].NewRow();
                            DetailRow["SheetID"] = MainRow["SheetID"];
                            DetailRow["DetailID"] = GetMaxID("DetailID", MainRow["SheetID"].ToString());
                            DetailRow["GCodeID"] = rs[i]["GCodeID"];
                            DetailRow["GCodeCode"] = rs[i]["GCodeCode"];
                            DetailRow["GoodsName"] = rs[i]["GoodsName"];
                            DetailRow["Unit"] = rs[i]["Unit"];
                            DetailRow["Price"] = rs[i]["Price"];
                            DetailRow["Discount"] =rs[i]["Discount"];
                            DetailRow["Quantity"] = rs[i]["Quantity"];
                            DetailRow["StoID"] = rs[i]["StoID"];
                            DetailRow["StoName"] = rs[i]["StoName"];
                            DetailRow["StoCode"] = rs[i]["StoCode"];
                            DetailRow["GoodsCode"] = rs[i]["GoodsCode"];
                            DetailRow["SizeName"] = rs[i]["SizeName"];
                            DetailRow["RefSheetID"] = rs[i]["SheetID"];
                            DetailRow["RefSheetCode"] = dr["SheetCode"];
                            DetailRow["RefDetailID"] = rs[i]["DetailID"];
                            // IsTeam is checked through its string form. Only a boolean false
                            // gives "False"; a null value gives an empty string and therefore
                            // falls into the 35015 branch.
                            if (dr["IsTeam"].ToString() == "False")
                            {
                                DetailRow["RefSheetTypeID"] = "35010";
                            }
                            else
                            {
                                DetailRow["RefSheetTypeID"] = "35015";
                            }

                            // Reference counters and invoiced quantity start at 0 on every copied
                            // line.
                            DetailRow["RefCount"] = 0;
                            DetailRow["RefQuantity"] = 0;
                            DetailRow["InvQuantity"] = 0;
                            DetailRow["ShowOrder"] = GetMaxID("ShowOrder", MainRow["SheetID"].ToString());


                            ds.Tables[DetailTableName].Rows.Add(DetailRow);

                            // Totals are recomputed after every added line, so once the loop ends
                            // the header holds the sum over all lines of the new sheet. If the
                            // order has no lines, the header keeps the zeros set above.
                            var o1 = ds.Tables[DetailTableName].Compute("sum(Quantity)", "SheetID=" + MainRow["SheetID"]);
                            var o2 = ds.Tables[DetailTableName].Compute("sum(Amount)", "SheetID=" + MainRow["SheetID"]);
                            ds.Tables[MainTableName].Select("SheetID=" + MainRow["SheetID"])[0]["Quantity"] = o1;
                            ds.Tables[MainTableName].Select("SheetID=" + MainRow["SheetID"])[0]["Amount"] = o2;
                        }
                    
                    }
                

                    }
                    // The grid is rebound once, after all headers are copied. The event is logged
                    // for whichever sheet bsMain points at when this line runs.
                    gc_Detail.DataSource = bsDetail;
                    DataRowView drv = bsMain.Current as DataRowView;
                    AddEvent("35020", "销售单", drv["SheetID"].ToString(), drv["SheetCode"].ToString(), 0, "");
                    if (Save(false) == 0)
                    {
                        SetControl();
                        MessageBox.Show("单据复制成功");
                    }


                }
            catch (Exception ex)
            {
                // On any failure all unsaved changes are rolled back and the local data set is
                // emptied, so a half-copied sheet is never left on screen, and the user is told why.
                ds.RejectChanges();
                ds.Clear();
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region 折扣

        /// <summary>
        /// Discount can be changed only on a sheet with StatusID 0. The dialog passes the entered
        /// discount to UpdateDiscountEvent.
        /// </summary>
        private void btn_Discount_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                ClosePopup();

                DataRowView dv = (DataRowView)bsMain.Current;
                if (dv != null)
                {
                    if (Convert.ToInt32(dv["StatusID"].ToString()) == 0)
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
        /// Writes the same discount string to every line of the current sheet. If the Discount
        /// column is not a string column, the DataRow converts the value, and a value it cannot
        /// convert throws here. F001_ColumnChanged stays hooked in this method, so it runs once for
        /// each line.
        /// </summary>
        private void UpdateDiscountEvent(string discount)
        {
            DataRowView drv = (DataRowView)bsMain.Current;
            gc_Detail.DataSource = null;
            DataRow[] detailRows = ds.Tables[DetailTableName].Select("SheetID=" + drv["SheetID"].ToString());
            foreach (DataRow dr in detailRows)
            {
                dr["Discount"] = discount;
            }
            gc_Detail.DataSource = this.bsDetail;
        }
        #endregion

        #region 批量上传

        /// <summary>
        /// Saves first, then loads this user's and location's staging headers for sheet type 35020
        /// and passes them to the import form. The form is kept in frmBatch so that
        /// BatchImportEvent can close it after a successful import.
        /// </summary>
        private void btn_Batch_Click(object sender, EventArgs e)
        {
            Save(true);
            frmBatch = (P001.M130.F001)SheetManage.CreateInstance("P001.DLL",
                                        "P001.M130.F001", new object[] { da.DataSetLoad(User.HostName, "ImportMainTable",
                                        "select * from ImportMainTable where SheetTypeID=35020 and LocID=" + User.LocationID +
                                        " and UserID=" + User.UserID).Tables[0] });
            if (frmBatch != null)
            {
                frmBatch._SheetName = "35020";
                frmBatch.FileName = "SaleSend.xls";
                frmBatch.importEvent += new P001.M130.F001.ImportEvent(BatchImportEvent);
                frmBatch.MdiParent = User.ParentForm;
                frmBatch.Show();
            }
        }

        /// <summary>
        /// Checks that the imported table has all seven required columns: style no., size,
        /// quantity, customer code, remark, contract month and type. It then stages one header for
        /// each customer code not yet in the staging table, and one staged line for each imported
        /// row. After SaveDataByImport succeeds, a stored procedure builds the sheets and returns a
        /// header table and a detail table, which replace ds. The variable row counts staged lines
        /// so that a failure can report where it stopped.
        /// </summary>
        private void BatchImportEvent(DataTable dt)
        {
            int row = 0;
            try
            {
                if (dt.Rows.Count > 0 && dt.Columns.Count > 0)
                {
                    if (dt.Columns.Contains("款号") && dt.Columns.Contains("尺码") && dt.Columns.Contains("数量")
                        && dt.Columns.Contains("客户编号") && dt.Columns.Contains("备注") && dt.Columns.Contains("合同月") && dt.Columns.Contains("类型"))
                    {
                        // The PositionChanged handler is removed while rows are staged. The
                        // finally block restores exactly one subscription whichever path was
                        // taken, including when the column check failed before this line ever ran.
                        bsMain.PositionChanged -= new EventHandler(bsMain_PositionChanged);
                        gc_Detail.DataSource = null;



                        foreach (DataRow drRela in dt.Rows)
                        {
                            // Single quotes are doubled so that a customer code containing a quote
                            // still forms a valid Select filter. A code that already has a staging
                            // header reuses that header.
                            if (dsImport.Tables[ImportMainTableName].Select("RelCode='" + drRela["客户编号"].ToString().Replace("'", "''") + "'").Length == 0)
                            {
                                string[] sheetcode = CreateSheetCode();
                                int _sheetid = Convert.ToInt32(sheetcode[0]);
                                long _sheetcode = Convert.ToInt64(sheetcode[1]);

                                DataRow _dr = dsImport.Tables[ImportMainTableName].NewRow();
                                _dr["SheetID"] = _sheetid;
                                _dr["SheetCode"] = _sheetcode;
                                _dr["SheetTypeID"] = "35020";
                                _dr["RelCode"] = drRela["客户编号"].ToString();
                                _dr["Remark"] = drRela["备注"].ToString();
                                _dr["MonthCode"] = drRela["合同月"].ToString();
                                _dr["SAPCode"] = "";
                                _dr["SaleType"] = drRela["类型"].ToString();
                                _dr["LocID"] = User.LocationID;
                                _dr["UserID"] = User.UserID;
                                dsImport.Tables[ImportMainTableName].Rows.Add(_dr);
                            }
                        }
                        DataRowView drv = (DataRowView)bsMain.Current;
                        DataTable dtRela = dsImport.Tables[ImportMainTableName];
                        int deRownum = 0, deShowOrder = 0;
                        foreach (DataRow dr in dtRela.Rows)
                        {
                            // Lines are grouped by customer code, so rows for every staging header
                            // are picked up, including headers that were loaded before this import
                            // started.
                            DataRow[] drs = dt.Select("客户编号='" + dr["RelCode"].ToString().Replace("'", "''") + "'");
                            foreach (DataRow _dr in drs)
                            {
                                deRownum++;
                                deShowOrder++;

                                DataRow _drDetail = dsImport.Tables[ImportDetailTableName].NewRow();
                                _drDetail["SheetTypeID"] = 35020;
                                _drDetail["SheetID"] = dr["SheetID"];
                                _drDetail["DetailID"] = deRownum;
                                // The goods code is built from style and size joined by a dash.
                                // For example, "A100" and "M" give "A100-M".
                                _drDetail["GCodeCode"] = _dr["款号"].ToString() + "-" + _dr["尺码"].ToString();
                                _drDetail["Discount"] = 100;
                                _drDetail["Quantity"] = _dr["数量"].ToString();
                                _drDetail["ShowOrder"] = deShowOrder;
                                _drDetail["LocID"] = User.LocationID;
                                _drDetail["UserID"] = User.UserID;

                                dsImport.Tables[ImportDetailTableName].Rows.Add(_drDetail);
                                row++;
                            }
                            // DetailID and ShowOrder restart at 1 for each staging header.
                            deRownum = 0;
                            deShowOrder = 0;
                        }
                        if (SaveDataByImport())
                        {
                            try
                            {
                                DataSet _ds = da.ExecuteSPByOutput(User.HostName, "[BDT_SaleSendDetail_BatchImport]", "@SheetDate,@PeriodDate,@MakerID,@SheetLocID,@DefaultStoID", User.DDate, User.DDate, User.UserID, User.LocationID, User.StorageID);
                                MessageBox.Show("导入成功");
                                
                                // The returned tables are renamed so that Merge, which matches
                                // tables by name, fills ds's main and detail tables.
                                _ds.Tables[0].TableName = MainTableName;
                                _ds.Tables[1].TableName = DetailTableName;
                                ds.Clear();
                                ds.Merge(_ds);
                                frmBatch.Close();
                            }
                            catch (Exception ex)
                            {
                                // When the procedure fails, this user's and location's staging
                                // lines and headers for type 35020 are deleted, so the next import
                                // does not pick them up.
                                da.ExecuteSQL(User.HostName, "delete from " + ImportDetailTableName + " where SheetTypeID=35020 and LocID=" + User.LocationID + " and UserID=" + User.UserID
                                    + " delete from " + ImportMainTableName + " where SheetTypeID=35020 and LocID=" + User.LocationID + " and UserID=" + User.UserID);
                                MessageBox.Show(ex.Message);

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
                // Reports the count of staged lines, or 1 if none had been staged. For example, a
                // failure after three staged lines reports 3, and one before any line reports 1.
                BatchRollBacks(row==0?row+1:row);
            }
            finally
            {
                gc_Detail.DataSource = bsDetail;
                bsMain.PositionChanged -= new EventHandler(bsMain_PositionChanged);
                bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);
            }
        }

        /// <summary>
        /// Clears the local data set and names the line count at which the import stopped.
        /// </summary>
        private void BatchRollBacks(int rows)
        {
            ds.Clear();
            MessageBox.Show("系统导入第" + rows + "行的时候,导入失败！");
        }

        #endregion

        #region 审核加锁
        /// <summary>
        /// Confirmation can be toggled only when StatusID is 1. The new value is the opposite of
        /// what the checkbox currently shows, and it is saved at once.
        /// </summary>
        private void btn_IsConfirm_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                ClosePopup();
                DataRowView drv = bsMain.Current as DataRowView;
                if (Convert.ToInt32(drv["StatusID"].ToString()) == 1)
                {
                    drv["IsConfirm"] = !bool.Parse(ce_IsConfirm.EditValue.ToString());
                    Save();
                }
            }

        }
        #endregion

        #region 导出Excel
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports the detail grid under sheet type 35020.
            ExportDetailToExcel(gv_Detail, "35020");
        }
        #endregion

        #region 清款
        private void btn_ClearStyle_Click(object sender, EventArgs e)
        {
            ClearStyle();
        }
        #endregion

        #region 获取款式占用数
        private void btnRefUseQuantity_Click(object sender, EventArgs e)
        {
            try
            {
                if (bsMain.Current != null)
                {
                    DataRowView drv = bsMain.Current as DataRowView;
                    string strSql = "select GCodeID,StoID StoID FROM BDT_SaleSendDetail where SheetID="
                        + drv["SheetID"];
                    ArrayList alParmName = new ArrayList();
                    alParmName.Add("@SqlStrParam");
                    ArrayList alParmValue = new ArrayList();
                    alParmValue.Add(strSql);
                    DataTable dt = da.LoadSP(ClientSys.User.HostName, "", "GetUseQuantity", alParmName, alParmValue);
                    if (dt != null)
                    {
                        if (dt.Rows.Count > 0)
                        {
                            DataRow[] drMains = ds.Tables[DetailTableName].Select("SheetID=" + drv["SheetID"]);
                            foreach (DataRow dr in drMains)
                            {
                                // Matching is by GCodeID alone. When several returned rows share a
                                // GCodeID, for example with different StoID values, the first one
                                // is used.
                                DataRow[] drs = dt.Select("GCodeID=" + dr["GCodeID"]);
                                if (drs.Length != 0)
                                {
                                    // A line without pending edits is accepted at once, so the
                                    // refreshed reserved quantity does not mark the sheet dirty
                                    // and is never saved back; other edits stay pending.
                                    bool unchanged = dr.RowState == DataRowState.Unchanged;
                                    dr["UseQuantity"] = drs[0]["BalQuantity"];
                                    if (unchanged)
                                        dr.AcceptChanges();
                                }
                            }
                        }
                    }
                }

            }
            catch { }
        }

        /// <summary>
        /// Imports "code,quantity" lines from a text file into the current sheet. This runs only
        /// when the sheet has a SheetID other than -1 and has StatusID 0. Lines are staged in
        /// dsImport, saved, and turned into sheet lines by the TxtImport procedure, whose result
        /// replaces ds.
        /// </summary>
        private void btn_SendTxt_Click(object sender, EventArgs e)
        {
            int row = 0;
            try
            {
                if (bsMain.Current != null)
                {
                    bsMain.PositionChanged -= new EventHandler(bsMain_PositionChanged);
                    DataRowView dr = (DataRowView)bsMain.Current;
                    string _sheetid = dr["SheetID"].ToString();
                    // Returning here still runs the finally block, which rebinds the grid and
                    // re-hooks PositionChanged.
                    if (_sheetid == "-1") return;
                    gc_Detail.DataSource = null;
                    if (dr["StatusID"].ToString() == "0")
                    {
                        OpenFileDialog dlgOpenFile = new OpenFileDialog();
                        dlgOpenFile.Filter = "*.txt|*.txt";
                        DialogResult result = MessageBox.Show("导入格式为:条码,数量 如:1001,1", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                        if (result == DialogResult.OK)
                        {
                            DialogResult dResult = dlgOpenFile.ShowDialog();
                            if (dResult != DialogResult.OK) return;
                            // Numbering continues after the current maximum DetailID and ShowOrder
                            // of this sheet.
                            int deRownum = GetMaxID("DetailID", _sheetid), deShowOrder = GetMaxID("ShowOrder", _sheetid);


                            using (StreamReader sr = new StreamReader(dlgOpenFile.FileName))//创建StreamReader实例，读入数据文件
                            {
                                string line = string.Empty;
                                while ((line = sr.ReadLine()) != null)
                                {
                                    // Each line is split at its last comma. For example, "A,B,3"
                                    // gives code "A,B" and quantity "3". A line with no comma
                                    // makes Substring throw, which ends the import in the outer
                                    // catch.
                                    string GCode = line.Substring(0, line.LastIndexOf(','));
                                    string Quantity = line.Substring(line.LastIndexOf(',') + 1);
                                    deRownum++;
                                    deShowOrder++;
                                    DataRow _drDetail = dsImport.Tables[ImportDetailTableName].NewRow();
                                    _drDetail["SheetTypeID"] = 35020;
                                    _drDetail["SheetID"] = _sheetid;
                                    _drDetail["DetailID"] = deRownum;
                                    _drDetail["GCodeCode"] = GCode;
                                    _drDetail["Quantity"] = Quantity;
                                    _drDetail["ShowOrder"] = deShowOrder;
                                    _drDetail["LocID"] = User.LocationID;
                                    _drDetail["UserID"] = User.UserID;
                                    dsImport.Tables[ImportDetailTableName].Rows.Add(_drDetail);
                                    row++;
                                }
                                if (SaveDataByImport())
                                {
                                    try
                                    {
                                        DataSet _ds = da.ExecuteSPByOutput(User.HostName, "[BDT_SaleSendDetail_TxtImport]", "@SheetLocID,@MakerID", User.LocationID, User.UserID);
                                        MessageBox.Show("导入成功");
                                        _ds.Tables[0].TableName = MainTableName;
                                        _ds.Tables[1].TableName = DetailTableName;
                                        ds.Clear();
                                        ds.Merge(_ds);

                                    }
                                    catch (Exception ex)
                                    {
                                        // Only staging lines are deleted here, because this path
                                        // stages no headers.
                                        da.ExecuteSQL(User.HostName, "delete from " + ImportDetailTableName + " where SheetTypeID=35020  and LocID="
                                            + User.LocationID + " and UserID=" + User.UserID);
                                        MessageBox.Show(ex.Message);

                                    }

                                }
                            }
                        }

                    }
                }
            }
            catch 
            {
                // Like the Excel import, this reports the number of staged lines, with a minimum
                // of 1.
                RollBack(row == 0 ? row + 1 : row);
            }
            finally
            {
                gc_Detail.DataSource = bsDetail;
                bsMain.PositionChanged -= new EventHandler(bsMain_PositionChanged);
                bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);
            }
        }
        #endregion

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components only when called from Dispose, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
