/*
 * These are the command handlers of the sales return sheet form. They size-edit, copy,
 * re-discount, batch import, unconfirm, export and refresh the sheets held in ds, and detail rows
 * of every loaded sheet share ds.Tables[DetailTableName] and are told apart by SheetID.
 * bsMain.Current picks the sheet that most commands act on. Bulk edits first unbind gc_Detail, and
 * in SetTable also detach F001_ColumnChanged, so the grid and the per-cell handler do not react to
 * each row written. They are rebound or reattached afterwards, and several paths end in
 * Save(false) so the merged rows are stored at once. Dialogs return their results through events
 * wired here, so each handler's work happens when the dialog raises its event and not when the
 * button click returns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using ClientSys;
using ClientUtility;
using RemotingUtility;
using HX.PublicModule;

namespace P035.M030
{ 
    /// <summary>
    /// 销售退货单(主窗体)	
    /// </summary>
    public partial class F001 : FormBase
    {
        #region click
        /// <summary>
        /// Does nothing without a current sheet. Otherwise it opens the size editor with header
        /// data from GetHeader and the current sheet's detail rows; the editor reports back through
        /// SetTable for changes and SaveDateDetail for saves.
        /// </summary>
        private void btn_SizeView_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                P001.M040.SizeViewManage fs = new P001.M040.SizeViewManage();
                fs.SizeViewChangeEvent += new P001.M040.SizeViewManage.SizeViewChange(SetTable);
                fs.SizeViewSaveDateEvent += new P001.M040.SizeViewManage.SizeViewSaveDate(SaveDateDetail);
                // Each entry pairs a detail column name with the same name, for the five columns
                // the editor works with.
                fs.FieldsList.Add("GCodeID", "GCodeID");
                fs.FieldsList.Add("Quantity", "Quantity");
                fs.FieldsList.Add("StoID", "StoID");
                fs.FieldsList.Add("StoName", "StoName");
                fs.FieldsList.Add("StoCode", "StoCode");
                Hashtable hash = GetHeader();
                DataRowView drview = (DataRowView)bsMain.Current;
                // DataTable.Select returns the table's own rows, so the editor receives live
                // detail rows of the current sheet, with SheetID compared as a quoted string.
                System.Data.DataRow[] dr = ds.Tables[DetailTableName].Select("SheetID = '" + drview["SheetID"].ToString() + "'");
                fs.ShowSizeViewForm(hash, dr);
            }
        }

        /// <summary>
        /// 保存编辑明细
        /// </summary>
        /// <param name="dt"></param>
        private void SaveDateDetail(DataTable dt)
        {
            // Any error from merging or saving is reported, and the detail grid and handler are
            // restored.
            try
            {
                // SetTable merges the editor's rows into the detail table first, so Save(false)
                // stores the merged lines.
                SetTable(dt);
                Save(false);
            }
            catch (Exception ex)
            {
                // Removing before adding leaves exactly one subscription whether SetTable failed
                // before detaching the handler, after it, or after reattaching it, because
                // removing a handler that is not attached has no effect.
                ds.Tables[DetailTableName].ColumnChanged -= new DataColumnChangeEventHandler(F001_ColumnChanged);
                ds.Tables[DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(F001_ColumnChanged);
                // SetTable may have thrown while the grid was unbound, so binding is restored
                // here.
                gc_Detail.DataSource = bsDetail;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 尺码数量编辑使用信息
        /// </summary>
        private Hashtable GetHeader()
        {
            // With no current sheet the table comes back empty, and the editor then gets no header
            // values.
            Hashtable hash = new Hashtable();
            if (bsMain.Current != null)
            {
                DataRowView drview = (DataRowView)bsMain.Current;
                hash.Add("SheetText", "销售退货单");
                hash.Add("SheetID", drview["SheetID"]);
                hash.Add("SheetCode", drview["SheetCode"]);
                hash.Add("SheetDate", drview["SheetDate"]);
                hash.Add("Status", drview["StatusID"]);
                hash.Add("RelName", drview["RelName"]);
                hash.Add("MakerName", drview["MakerName"]);
                hash.Add("AuditorName", drview["AuditorName"]);
                // The store fields come from the form's default store values, not from the sheet
                // row, so lines the editor adds start in that store.
                hash.Add("StoID", defaultstoid);
                hash.Add("StoName", defaultstoname);
                hash.Add("StoCode", defaultstocode);
            }
            return hash;
        }

        /// <summary>
        /// Merges the size editor's rows into the current sheet's details, keyed on GCodeID. An
        /// empty table changes nothing and leaves the grid and handler as they were.
        /// </summary>
        private void SetTable(DataTable dt)
        {
            if (dt.Rows.Count > 0)
            {
                //进行删除空行操作
                RemoveEmptyRow();
                //解除绑定
                gc_Detail.DataSource = null;
                //注销事件
                ds.Tables[DetailTableName].ColumnChanged -= new DataColumnChangeEventHandler(F001_ColumnChanged);
                //获取当前单号行
                DataRowView drview = (DataRowView)bsMain.Current;
                // Each editor row is matched on SheetID and GCodeID. For example, if the editor
                // returns GCodeID 501 with Quantity 3 and the sheet already has a 501 line with
                // Quantity 1, that line's Quantity becomes 3; it is replaced, not added to.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    //查找原始表是否存在输入的信息
                    System.Data.DataRow[] dr = ds.Tables[DetailTableName].Select("SheetID=" + drview["SheetID"] + " and GCodeID='" + dt.Rows[i]["GCodeID"] + "'");
                    //不存在，添加新纪录
                    if (dr.Length == 0)
                    {
                        // A new line gets DetailID and ShowOrder from GetMaxID. Discount starts at
                        // 100 and CostPrice at 0, SizeName comes from the editor's GSizeCode
                        // column, and UseQuantity from UQuantity.
                        System.Data.DataRow newdr = ds.Tables[DetailTableName].NewRow();
                        newdr["SheetID"] = drview["SheetID"];
                        newdr["DetailID"] = GetMaxID("DetailID");
                        newdr["GCodeID"] = dt.Rows[i]["GCodeID"];
                        newdr["GCodeCode"] = dt.Rows[i]["GCodeCode"];
                        newdr["GoodsName"] = dt.Rows[i]["GoodsName"];
                        newdr["GoodsCode"] = dt.Rows[i]["GoodsCode"];
                        newdr["SizeName"] = dt.Rows[i]["GSizeCode"];
                        newdr["Unit"] = dt.Rows[i]["Unit"];
                        newdr["Price"] = dt.Rows[i]["Price"];
                        newdr["Discount"] = 100;
                        newdr["CostPrice"] =0;
                        newdr["Quantity"] = dt.Rows[i]["Quantity"];
                        newdr["UseQuantity"] = dt.Rows[i]["UQuantity"];
                        newdr["StoID"] = dt.Rows[i]["StoID"];
                        newdr["StoName"] = dt.Rows[i]["StoName"];
                        newdr["StoCode"] = dt.Rows[i]["StoCode"];
                        newdr["ShowOrder"] = GetMaxID("ShowOrder");
                        ds.Tables[DetailTableName].Rows.Add(newdr);
                    }
                    else
                    {
                        // For an existing line only Quantity is overwritten, and only on the first
                        // matching row; price, discount and store stay as they were.
                        dr[0]["Quantity"] = dt.Rows[i]["Quantity"];
                    }
                }
                //绑定数据源
                gc_Detail.DataSource = bsDetail;
                //重新注册事件
                ds.Tables[DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(F001_ColumnChanged);
            }
        }
        /// <summary>
        /// 单据复制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Copy_ItemClick(object sender, EventArgs e)
        {
            // The copy dialog opens only when DataSetChange does not return 2. It is created by
            // name from P035.DLL, and a null result just skips the dialog.
            if (DataSetChange() != 2)
            {
                FormCopy formCopy = (FormCopy)ClientUtility.SheetManage.CreateInstance("P035.DLL", "P035.M030.F003", null);
                if (formCopy != null)
                {
                    // The chosen sheets come back through CopySheet once the dialog raises its
                    // event.
                    formCopy.SheetCopyEvent += new FormCopy.SheetCopy(CopySheet);
                    formCopy.MdiParent = ClientSys.User.ParentForm;
                    formCopy.Show();
                }
            }
        }

        /// <summary>
        /// Builds one new sheet per row of BDT_SaleSendSheet, with copies of its detail lines, and
        /// then saves everything with Save(false).
        /// </summary>
        private void CopySheet(DataSet dsTemp)
        {
            try
            {
                // The grid stays unbound while rows are added so it does not refresh for each new
                // row.
                gc_Detail.DataSource = null;
                foreach (DataRow rowTemp in dsTemp.Tables["BDT_SaleSendSheet"].Rows)
                {
                    DataRow row = ds.Tables[MainTableName].NewRow();
                    string strSheetInfo;
                    string[] strSheetInfoArray;
                    // The serial number comes back as text that is split on a comma: with "12,345"
                    // the SheetID is "12" and the SheetCode "345". Text without a comma makes the
                    // SheetCode index throw, and the catch block handles it.
                    strSheetInfo = da.GetSerialNumber(ClientSys.User.HostName, Convert.ToInt32(ClientSys.User.LocationID), Tables[0]).ToString();
                    strSheetInfoArray = strSheetInfo.Split(',');
                    row["SheetID"] = strSheetInfoArray[0];
                    row["SheetCode"] = strSheetInfoArray[1];
                    // The new sheet starts as the current user's unaudited draft on the user's
                    // date. Status is 0, it is neither confirmed nor complete, the transfer links
                    // are -1 and the totals are 0; customer, type, month and reference fields are
                    // copied from the source.
                    row["SheetDate"] = ClientSys.User.DDate;
                    row["AccDate"] = System.DBNull.Value;
                    row["PeriodDate"] = ClientSys.User.DDate;
                    row["MakerID"] = ClientSys.User.UserID;
                    row["MakerName"] = ClientSys.User.UserName;
                    row["AuditorID"] = -1;
                    row["AuditorName"] = "";
                    row["SheetLocID"] = ClientSys.User.LocationID;
                    row["StatusID"] = 0;
                    row["LogisticsStatusID"] = 0;
                    row["SaleTypeID"] = rowTemp["SaleTypeID"];
                    row["SaleTypeName"] = rowTemp["SaleTypeName"];
                    row["SaleTypeCode"] = rowTemp["SaleTypeCode"];
                    row["MonthID"] = rowTemp["MonthID"];
                    row["MonthName"] = rowTemp["MonthName"];
                    row["MonthCode"] = rowTemp["MonthCode"];
                    row["ContactPerson"] = rowTemp["ContactPerson"];
                    row["IsConfirm"] = false;
                    row["Description"] = rowTemp["Description"];
                    row["Remark"] = rowTemp["Remark"];
                    row["RelID"] = rowTemp["RelID"];
                    row["SheetPropertyID"] = rowTemp["SheetPropertyID"];
                    row["SheetPropertyCode"] = rowTemp["SheetPropertyCode"];
                    row["SheetPropertyName"] = rowTemp["SheetPropertyName"];
                    row["MyRef"] = rowTemp["MyRef"];
                    row["YourRef"] = rowTemp["YourRef"];
                    row["ConfirmRemark"] = rowTemp["ConfirmRemark"];
                    // RelTypeID is 1 only when GetRelType's first element is "1" and its second is
                    // "2"; every other pair gives 0.
                    string[] ss = GetRelType(row["RelID"].ToString());
                    if (ss[0] == "1" && ss[1] == "2")
                    {
                        row["RelTypeID"] = 1;
                    }
                    else
                    {
                        row["RelTypeID"] = 0;
                    }
                    row["RelName"] = rowTemp["RelName"];
                    row["RelCode"] = rowTemp["RelCode"];
                    row["IsComplete"] = false;
                    row["Address"] = rowTemp["Address"];
                    row["TransLocID"] = -1;
                    row["TransSheetTypeID"] = -1;
                    row["TransSheetID"] = -1;
                    row["InvAmount"] = 0;
                    row["Quantity"] = 0;
                    row["Amount"] = 0;
                    ds.Tables[MainTableName].Rows.Add(row);
                    //明细信息传输
                    if (dsTemp.Tables.Contains("BDT_SaleSendDetail"))
                    {
                        // The source's detail lines are found through its own SheetID, and a
                        // source without a BDT_SaleSendDetail table gives sheets that keep
                        // Quantity and Amount at 0.
                        DataRow[] rows = dsTemp.Tables["BDT_SaleSendDetail"].Select("SheetID = '" + rowTemp["SheetID"].ToString() + "'");
                        for (int i = 0; i < rows.Length; i++)
                        {
                            DataRow rowa = ds.Tables[DetailTableName].NewRow();
                            rowa["SheetID"] = row["SheetID"];
                            // This GetMaxID overload takes the new SheetID, so DetailID and
                            // ShowOrder are worked out for the new sheet.
                            rowa["DetailID"] = GetMaxID("DetailID", row["SheetID"].ToString());
                            rowa["GCodeID"] = rows[i]["GCodeID"];
                            rowa["GCodeCode"] = rows[i]["GCodeCode"];
                            rowa["GoodsName"] = rows[i]["GoodsName"];
                            rowa["Unit"] = rows[i]["Unit"];
                            rowa["Price"] = rows[i]["Price"];
                            rowa["Discount"] = rows[i]["Discount"];
                            rowa["Quantity"] = rows[i]["Quantity"];
                            rowa["GoodsCode"] = rows[i]["GoodsCode"];
                            rowa["SizeName"] = rows[i]["SizeName"];
                            rowa["StoID"] = rows[i]["StoID"];
                            rowa["StoName"] = rows[i]["StoName"];
                            rowa["StoCode"] = rows[i]["StoCode"];
                            // The Ref fields tie each copied line to its source sheet, source line
                            // and the fixed type "35020". RefCount, RefQuantity, CostPrice and
                            // InvQuantity start at 0.
                            rowa["RefSheetID"] = rows[i]["SheetID"];
                            rowa["RefSheetCode"] = rowTemp["SheetCode"];
                            rowa["RefDetailID"] = rows[i]["DetailID"];
                            rowa["RefSheetTypeID"] = "35020";
                            rowa["RefCount"] = 0;
                            rowa["RefQuantity"] = 0;
                            rowa["CostPrice"] = 0;
                            rowa["InvQuantity"] = 0;
                            rowa["ShowOrder"] = GetMaxID("ShowOrder", row["SheetID"].ToString());
                            ds.Tables[DetailTableName].Rows.Add(rowa);
                            object varQuantity, varAmount;
                            // The header totals are recomputed after every added line, so once the
                            // loop ends the header holds the sums over all the lines copied for
                            // that sheet. Amount is not assigned on the new line, so its sum
                            // depends on how that column is filled.
                            varQuantity = ds.Tables[DetailTableName].Compute("sum(Quantity)", "SheetID=" + row["SheetID"]);
                            varAmount = ds.Tables[DetailTableName].Compute("sum(Amount)", "SheetID=" + row["SheetID"]);
                            ds.Tables[MainTableName].Select("SheetID=" + row["SheetID"])[0]["Quantity"] = varQuantity;
                            ds.Tables[MainTableName].Select("SheetID=" + row["SheetID"])[0]["Amount"] = varAmount;
                        }
                    }
                }
                // The grid is bound again before the save so it shows the copied lines.
                gc_Detail.DataSource = bsDetail;
                //复制完进行保存
                if (Save(false) == 0)
                {
                    // SetControl runs and success is reported only when Save returns 0; other
                    // results leave the copied rows in ds without a message.
                    SetControl();
                    MessageBox.Show("单据复制成功");
                }
            }
            catch (Exception ex)
            {
                // On any failure, every pending change in the form's data is rejected and the data
                // is cleared, not only the sheets copied so far, and the user is told why.
                ds.RejectChanges();
                ds.Clear();
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// 折扣修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Discount_Click(object sender, EventArgs e)
        {
            // The discount dialog opens only for a current sheet whose StatusID is 0; open popups
            // are closed first.
            if (bsMain.Current != null)
            {
                ClosePopup();
                DataRowView drMain = (DataRowView)bsMain.Current;
                if (drMain != null)
                {
                    if (Convert.ToInt32(drMain["StatusID"].ToString()) == 0)
                    {
                        P001.M120.F001 fdis = new P001.M120.F001();
                        // The chosen value arrives later through UpdateDiscountEvent when the
                        // dialog raises its event.
                        fdis.updateDiscountEvent += new P001.M120.F001.UpdateDiscountEvent(UpdateDiscountEvent);
                        fdis.GroupText = "修改折扣";
                        fdis.ShowDialog();
                    }
                }
            }
        }
        /// <summary>
        /// 更改折扣
        /// </summary>
        /// <param name="discount"></param>
        private void UpdateDiscountEvent(string discount)
        {
            // Writes the one discount to every detail line of the current sheet. The grid is
            // unbound during the loop, but F001_ColumnChanged stays attached and runs for each row
            // changed.
            DataRowView dr = (DataRowView)bsMain.Current;
            gc_Detail.DataSource = null;
            System.Data.DataRow[] drDetail = ds.Tables[DetailTableName].Select("SheetID=" + dr["SheetID"].ToString());
            foreach (DataRow row in drDetail)
            {
                // The value is assigned as a string, and the DataRow converts it to the Discount
                // column's type.
                row["Discount"] = discount;
            }
            gc_Detail.DataSource = bsDetail;
        }
        /// <summary>
        /// 批量导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Batch_Click(object sender, EventArgs e)
        {
            // Pending edits are saved with Save(true) before the importer opens. The importer
            // receives the ImportMainTable rows for sheet type 35030, this location and this user.
            Save(true);
            frmBatch = (P001.M130.F001)ClientUtility.SheetManage.CreateInstance("P001.DLL", "P001.M130.F001", da.DataSetLoad(ClientSys.User.HostName, "ImportMainTable", "select * from ImportMainTable where SheetTypeID=35030 and LocID=" + ClientSys.User.LocationID + " and UserID=" + ClientSys.User.UserID).Tables[0]);
            if (frmBatch != null)
            {
                frmBatch._SheetName = "35030";
                frmBatch.FileName = "SaleReturn.xls";
                // Parsed spreadsheet rows come back through BatchImportEvent.
                frmBatch.importEvent += new P001.M130.F001.ImportEvent(BatchImportEvent);
                frmBatch.MdiParent = ClientSys.User.ParentForm;
                frmBatch.Show();
            }
        }

        /// <summary>
        /// rowIndex counts detail rows built across all sheets, so a failure can report where it
        /// stopped.
        /// </summary>
        private void BatchImportEvent(DataTable dt)
        {
            int rowIndex=0;
            try
            {
                // A table without rows or columns skips all the work, but the finally block still
                // rebinds the grid and the position handler.
                if (dt.Rows.Count > 0 && dt.Columns.Count>0)
                {
                    // All nine named columns must exist; otherwise nothing is imported and the
                    // user is told the file structure is wrong.
                    if (dt.Columns.Contains("款号") && dt.Columns.Contains("尺码") && dt.Columns.Contains("数量") && dt.Columns.Contains("客户编号") && dt.Columns.Contains("备注") && dt.Columns.Contains("合同月") && dt.Columns.Contains("类型") && dt.Columns.Contains("净价格")&&dt.Columns.Contains("折扣"))
                    {
                        // PositionChanged is detached so moving the current sheet during the
                        // import does not fire the handler; the finally block adds it back once.
                        bsMain.PositionChanged -= new EventHandler(bsMain_PositionChanged);
                        //解除gridcontrol绑定
                        gc_Detail.DataSource = null;
                        //在导入表中创建单号
                        foreach (DataRow row in dt.Rows)
                        {
                            // One import header is created per customer code not yet in the import
                            // main table. For example, rows with codes A, A and B give two
                            // headers, each with its own code from CreateSheetCode.
                            if (dsImport.Tables[ImportMainTableName].Select("RelCode='" + row["客户编号"].ToString() + "'").Length == 0)
                            {
                                string[] sheetinfo = CreateSheetCode();
                                int intSheetID = Convert.ToInt32(sheetinfo[0]);
                                long bigCode = Convert.ToInt64(sheetinfo[1]);
                                DataRow rowImportMain = dsImport.Tables[ImportMainTableName].NewRow();
                                rowImportMain["SheetID"] = intSheetID;
                                rowImportMain["SheetCode"] = bigCode;
                                rowImportMain["SheetTypeID"] = "35030";
                                rowImportMain["RelCode"] = row["客户编号"].ToString();
                                rowImportMain["Remark"] = row["备注"].ToString();
                                rowImportMain["MonthCode"] = row["合同月"].ToString();
                                rowImportMain["SAPCode"] = "";
                                rowImportMain["SaleType"] = row["类型"].ToString();
                                rowImportMain["LocID"] = ClientSys.User.LocationID;
                                rowImportMain["UserID"] = ClientSys.User.UserID;
                                dsImport.Tables[ImportMainTableName].Rows.Add(rowImportMain);
                            }
                        }
                        DataRowView dr = (DataRowView)bsMain.Current;
                        DataTable dtImportMainTable = dsImport.Tables[ImportMainTableName];
                        int nDetailID = 0;
                        int nStoreNumber = 0;
                        // Every spreadsheet row with the header's customer code becomes a detail
                        // row of that header. DetailID and ShowOrder count from 1 within each
                        // header, so A's two rows get 1 and 2 and B's row gets 1.
                        foreach (DataRow row in dtImportMainTable.Rows)
                        {
                            DataRow[] mainRows = dt.Select("客户编号='" + row["RelCode"].ToString() + "'");
                            foreach (DataRow drDetail in mainRows)
                            {
                                rowIndex += 1;
                                nDetailID += 1;
                                nStoreNumber += 1;
                                DataRow rowTemp = dsImport.Tables[ImportDetailTableName].NewRow();
                                rowTemp["SheetTypeID"] = 35030;
                                rowTemp["SheetID"] = row["SheetID"];
                                rowTemp["DetailID"] = nDetailID;
                                // GCodeCode joins the style and size columns with a hyphen: "K100"
                                // and "M" give "K100-M".
                                rowTemp["GCodeCode"] = drDetail["款号"].ToString() + "-" + drDetail["尺码"].ToString();
                                rowTemp["Discount"] = drDetail["折扣"].ToString();
                                rowTemp["Quantity"] = drDetail["数量"].ToString();
                                // An empty net price is stored as "0".
                                rowTemp["DiscPrice"] = drDetail["净价格"].ToString() == "" ? "0" : drDetail["净价格"].ToString();
                                rowTemp["ShowOrder"] = nStoreNumber;
                                rowTemp["LocID"] = ClientSys.User.LocationID;
                                rowTemp["UserID"] = ClientSys.User.UserID;
                                dsImport.Tables[ImportDetailTableName].Rows.Add(rowTemp);
                            }
                            nDetailID = 0;
                            nStoreNumber = 0;
                        }
                        // Once the import tables are saved, the stored procedure builds the sheets
                        // from them using the user's date, user, location and default store. It
                        // returns the headers as table 0 and the lines as table 1.
                        if (SaveDataByImport())
                        {
                            try
                            {
                                DataSet dsTemp = da.ExecuteSPByOutput(ClientSys.User.HostName, "[BDT_SaleReturnDetail_BatchImport]", "@SheetDate,@PeriodDate,@MakerID,@SheetLocID,@DefaultStoID", ClientSys.User.DDate, ClientSys.User.DDate, ClientSys.User.UserID, ClientSys.User.LocationID, ClientSys.User.StorageID);
                                MessageBox.Show("导入成功");
                                // The result tables are renamed to the form's table names so Merge
                                // puts them into the matching tables of ds.
                                dsTemp.Tables[0].TableName = MainTableName;
                                dsTemp.Tables[1].TableName = DetailTableName;
                                // ds is cleared before the merge, so afterwards the form holds
                                // only the imported sheets.
                                ds.Clear();
                                ds.Merge(dsTemp);
                                frmBatch.Close();
                            }
                            catch (Exception ee)
                            {
                                // If the procedure or merge fails, this user's import rows for
                                // type 35030 at this location are deleted, detail rows first and
                                // then headers, in one SQL batch.
                                da.ExecuteSQL(ClientSys.User.HostName, "delete from " + ImportDetailTableName + " where SheetTypeID=35030 and LocID=" + ClientSys.User.LocationID + " and UserID=" + ClientSys.User.UserID
                                    + " delete from " + ImportMainTableName + " where SheetTypeID=35030 and LocID=" + ClientSys.User.LocationID + " and UserID=" + ClientSys.User.UserID);
                                MessageBox.Show(ee.Message);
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
                // Any other failure clears ds and reports the row reached. A failure before any
                // detail row is built reports row 1; a failure while building the third detail row
                // reports row 3.
                this.BatchRollBacks(rowIndex == 0 ? rowIndex + 1 : rowIndex);
            }
            finally
            {
                // This runs on every path, so the grid is rebound and PositionChanged ends up
                // attached exactly once.
                gc_Detail.DataSource = bsDetail;
                bsMain.PositionChanged -= new EventHandler(bsMain_PositionChanged);
                bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);
            }
        }

        /// <summary>
        /// Clears every table of ds and reports the failing row number; the import tables
        /// themselves are left as they are.
        /// </summary>
        private void BatchRollBacks(int rows)
        {
            ds.Clear();
            MessageBox.Show("系统导入第" + rows + "行的时候,导入失败！");
        }

        /// <summary>
        /// 清除款式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ClearStyle_Click(object sender, EventArgs e)
        {
            // The work is done in ClearStyle.
            ClearStyle();
        }

        /// <summary>
        /// For a current sheet whose StatusID is 0, IsConfirm is set to 0 and the sheet is saved at
        /// once with Save().
        /// </summary>
        private void btn_NoConfirm_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                ClosePopup();
                DataRowView drMain = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(drMain["StatusID"].ToString()) == 0)
                {
                    drMain["IsConfirm"] = 0;
                    Save();
                }
            }
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports the detail grid together with the sheet type code 35030.
            ExportDetailToExcel(gv_Detail, "35030");
        }

        /// <summary>
        /// Refreshes each detail line's UseQuantity from the GetUseQuantity procedure, using the
        /// current sheet's lines as stored in BDT_SaleReturnDetail.
        /// </summary>
        private void btnRefUseQuantity_Click(object sender, EventArgs e)
        {
            try
            {
                if (bsMain.Current != null)
                {
                    DataRowView drview = this.bsMain.Current as DataRowView;
                    // The procedure receives this query text as its @SqlStrParam value.
                    string sql = "select GCodeID,StoID StoID " +
                       "FROM BDT_SaleReturnDetail where SheetID=" + drview["SheetID"];
                    ArrayList parm = new ArrayList();
                    parm.Add("@SqlStrParam");
                    ArrayList value = new ArrayList();
                    value.Add(sql);

                    DataTable dt = da.LoadSP(User.HostName, "", "GetUseQuantity", parm, value);

                    // A null or empty result leaves every line unchanged.
                    if (dt != null)
                    {
                        if (dt.Rows.Count > 0)
                        {
                            DataRow[] rowss = this.ds.Tables[DetailTableName].Select("SheetID=" + drview["SheetID"]);

                            for (int i = 0; i < rowss.Length; i++)
                            {
                                DataRow drMain = rowss[i];

                                // Lines are matched on GCodeID alone, compared unquoted in the
                                // filter.
                                DataRow[] drs = dt.Select("GCodeID=" + drMain["GCodeID"]);

                                if (drs.Length > 0)
                                {
                                    // UseQuantity is refreshed from BalQuantity, using the first
                                    // match on GCodeID. The store returned in the result is not
                                    // part of the match. A line without pending edits is
                                    // accepted at once, so the refreshed quantity is never
                                    // written back by a later save; other edits stay pending.
                                    bool unchanged = drMain.RowState == DataRowState.Unchanged;
                                    drMain["UseQuantity"] = drs[0]["BalQuantity"];
                                    if (unchanged)
                                        drMain.AcceptChanges();
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
 
            }
        }

        #region dispose
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only when disposing is true; base.Dispose always
            // runs afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
