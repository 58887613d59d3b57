/*
 * Handles the function-menu buttons of a sales sheet form. Each handler takes the current header
 * row from bsMain, usually requires StatusID 0, edits that row or its rows in the detail table of
 * ds, and persists the change through Save. Status changes follow fixed moves: posting 0 to 4,
 * undoing a post 1 to 5, cancelling 0 to 2 and undoing a cancel 2 to 0. Each move is logged with
 * AddEvent first and, on a Save result of 2, reverted with RejectChanges. Detail rows come from a
 * goods search, a storage search or an import form whose rows are staged in dsImport and loaded
 * back through a stored procedure. Separate buttons move LogisticsStatusID, which CheckOK checks
 * before posting when a 3PL storage is used.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using ClientSys;
using ClientUtility;
using RemotingUtility;
using DevReport;
namespace P035.M020
{
	public partial class F001 : HX.PublicModule.FormBase
	{
		#region  控制区按钮响应区
		/// <summary>
		///按钮响应区
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_OK_Click(object sender, EventArgs e)
		{
			// Posting needs a current header row; with none the click does nothing and no prompt
			// is shown.
			if (bsMain.Current != null)
			{
				DialogResult result = MessageBox.Show("您确定要过账吗？", "系统提示",
					MessageBoxButtons.OKCancel,
					MessageBoxIcon.Asterisk);
				if (result == DialogResult.OK)
				{
					// The status check comes after the confirmation, so a row that is not in
					// status 0 is left unchanged after the user confirms.
					DataRowView rowView = (DataRowView)bsMain.Current;
					//状态为未审核时才可以过账
					if (Convert.ToInt32(rowView["StatusID"].ToString()) == 0)
					{
						if (CheckOK())
						{
							// Save is called once before the status fields change and again after
							// them; both calls sit inside the CheckOK branch, so a sheet that
							// fails validation reaches neither save.
							Save(false);
							base.AddEvent("35020", "销售单", rowView["SheetID"].ToString(), rowView["SheetCode"].ToString(), 2, "");
							rowView["StatusID"] = 4;
							rowView["AuditorID"] = User.UserID;
							rowView["AuditorName"] = User.UserName;
							// A result of 0 leads to a re-read of the sheet by SheetID and a
							// result of 2 to discarding the unsaved edits of the main table; any
							// other result leaves the edited row as it is.
							int status = Save(false);
							if (status == 0)
							{
								ReadHeader_Refurbish(rowView["SheetID"].ToString());
							}
							else if (status == 2)
							{
								// RejectChanges reverts every row of the main table to its last
								// accepted values, which undoes the StatusID and auditor fields
								// set just above.
								ds.Tables[MainTableName].RejectChanges();
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// 确定3PL转换区
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_3PLOK_Click(object sender, EventArgs e)
		{
			if (bsMain.Current != null)
			{
				// ClosePopup closes the function drop-down before the row is touched.
				ClosePopup();
				DataRowView rowView = bsMain.Current as DataRowView;
				//状态为未审核时才可以过账
				if (Convert.ToInt32(rowView["StatusID"].ToString()) == 0)
				{
					// Sets LogisticsStatusID to 6, one of the two values CheckOK accepts at
					// posting when 3PL checking applies.
					rowView["LogisticsStatusID"] = 6;
					Save();
				}
			}
		}

		/// <summary>
		/// 3PL转换
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_3PL_Click(object sender, EventArgs e)
		{
			if (bsMain.Current != null)
			{
				ClosePopup();
				DataRowView rowView = bsMain.Current as DataRowView;
				//状态为未审核时才可以过账
				if (Convert.ToInt32(rowView["StatusID"].ToString()) == 0 && (rowView["LogisticsStatusID"].ToString() == "0" || rowView["LogisticsStatusID"].ToString() == "4"))
				{
					// Only sheets in status 0 whose LogisticsStatusID is 0 or 4 can start a 3PL
					// conversion; the value becomes 1 and is saved before the 3PL data set is
					// built from the row.
					rowView["LogisticsStatusID"] = 1;
					Save();
					// ds3PL is not read again in this method; the sheet is re-read and the
					// controls reset after the call.
					DataSet ds3PL = XML3PL.Add3PLXMLSheet_DataSet(da, rowView, "BDT_SaleSendSheet_3PL");
					ReadHeader_Refurbish(rowView["SheetID"].ToString());
					SetControl();
				}
			}
		}

		/// <summary>
		/// 刷新
		/// </summary>
		public override void Search()
		{
			if (bsMain.Current != null)
			{
				DataRowView rowView = bsMain.Current as DataRowView;
				// Refresh re-reads only the current sheet by its SheetID; with no current row
				// nothing happens.
				ReadHeader_Refurbish(rowView["SheetID"].ToString());
			}
		}

		/// <summary>
		/// 初始化3PL
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_Init3PL_Click(object sender, EventArgs e)
		{
			if (bsMain.Current != null)
			{
				ClosePopup();
				DataRowView rowView = bsMain.Current as DataRowView;
				//状态为未审核时才可以过账
				if (Convert.ToInt32(rowView["StatusID"].ToString()) == 0)
				{
					// The sheet is re-read before the edit, then rowView is taken again from
					// bsMain.Current so the reset lands on whichever row is current after the
					// re-read.
					ReadHeader_Refurbish(rowView["SheetID"].ToString());
					rowView = bsMain.Current as DataRowView;
					// LogisticsStatusID 0 is one of the two values from which btn_3PL_Click allows
					// a new conversion.
					rowView["LogisticsStatusID"] = 0;
					Save();
					SetControl();
				}
			}
		}


		/// <summary>
		/// 验证单据是否合法
		/// </summary>
		/// <returns></returns>
		private bool CheckOK()
		{
			// Checks run in order and stop at the first failure, showing one message each; -1 in
			// SaleTypeID or RelID counts as an empty choice.
			DataRowView rowView = (DataRowView)bsMain.Current;
			//销售类型
			if (rowView["SaleTypeID"].ToString() == "-1")
			{
				MessageBox.Show("销售类型不能为空");
				return false;
			}

			//客户
			if (rowView["RelID"].ToString() == "-1")
			{
				MessageBox.Show("客户不能为空");
				return false;
			}
			//地址
			if (rowView["Address"].ToString() == "")
			{
				MessageBox.Show("地址不能为空");
				return false;
			}
			//销售类型为同月销售时必须选择月份
			if (Convert.ToInt32(rowView["SaleTypeID"].ToString()) == 1 && Convert.ToInt32(rowView["MonthID"].ToString()) == -1)
			{
				MessageBox.Show("和同月不能为空");
				return false;
			}
			//必须有条目
			if (bsDetail.Count == 0)
			{
				MessageBox.Show("单据明细条目不能为空");
				return false;
			}
			//验证条目是否完整
			string filt = "SheetID = '" + rowView["SheetID"].ToString() + "' and (GCodeID = '-1' or Quantity <= 0 or StoID = -1)";
			DataRow[] dr = ds.Tables[DetailTableName].Select(filt);
			//有错误返回错误
			if (dr.Length > 0)
			{
				// Only the first matching row's ShowOrder is reported, even when several rows are
				// incomplete.
				MessageBox.Show("序号为[" + dr[0]["ShowOrder"] + "]的条目信息不全，请检查:\r\n商品（必选）\r\n数量（大于零）\r\n仓库（必选）");
				return false;
			}
			// The 3PL status rule applies only when GetStoBy3PL reports a 3PL storage and option
			// 1007, trimmed and lower-cased, equals y; it then requires LogisticsStatusID 5 or 6.
			if (GetStoBy3PL())
			{
				string Str1007 = SysOptionManage.GetStringOption("1007");
				if (Str1007.Trim().ToLower() == "y")
				{
					if (Convert.ToInt32(rowView["LogisticsStatusID"].ToString()) != 6 && Convert.ToInt32(rowView["LogisticsStatusID"].ToString()) != 5)
					{
						MessageBox.Show("3PL状态必须为 有/无差异收发货");
						return false;
					}
				}
			}
			return true;
		}

        private bool GetStoBy3PL()
        {
            // Starts as true, so if anything in the try block throws, the exception is caught with
            // no action and the sheet counts as using a 3PL storage.
            bool is3PL = true;
            try
            {
                DataRowView rowView = (DataRowView)bsMain.Current;
                DataSet dsTemp = new DataSet();
                // Merge copies the current sheet's detail rows into a fresh DataSet so that a
                // DefaultView can be built over them alone.
                dsTemp.Merge(ds.Tables[DetailTableName].Select("SheetID=" + rowView["SheetID"]));
                DataView dv = dsTemp.Tables[0].DefaultView;
                // ToTable with distinct set to true keeps one row per StoID value.
                DataTable dt1 = dv.ToTable(true, new string[] { "StoID" });
                string StoIDs = "";
                foreach (DataRow dr in dt1.Rows)
                {
                    // Rows with StoID -1, where no storage was chosen, are left out of the list.
                    if (dr["StoID"].ToString() != "-1")
                    {
                        StoIDs += Convert.ToInt32(dr["StoID"]) + ",";
                    }
                }
                // Trim removes the trailing comma, so 3,7, becomes 3,7, which goes into the in
                // list of the query.
                StoIDs = StoIDs.Trim(',');
                DataSet dSto = da.DataSetLoad(User.HostName, "Sto", "select is3pl from FOT_Storage where stoid in(" + StoIDs + ")");
                // The result becomes false only when the count of rows with is3pl False equals the
                // row count, meaning every listed storage is non-3PL. With storages 3 and 7 both
                // False the counts are 2 and 2; one True storage gives 1 against 2 and keeps true.
                if (dSto.Tables[0].Compute("count(is3pl)", "is3pl=False").ToString() == dSto.Tables[0].Rows.Count.ToString())
                {
                    is3PL = false;
                }
            }
            catch { }
            return is3PL;
        }

		/// <summary>
		/// 撤销过账
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_UndoOK_Click(object sender, EventArgs e)
		{
			// Unlike posting, the confirmation here is asked before checking for a current row.
			DialogResult result = MessageBox.Show("您确定要撤销过账吗？", "系统提示",
				MessageBoxButtons.OKCancel,
				MessageBoxIcon.Asterisk);
			if (result == DialogResult.OK)
			{
				if (bsMain.Current != null)
				{
					DataRowView rowView = (DataRowView)bsMain.Current;
					//状态为审核时才可以撤消过账
					if (Convert.ToInt32(rowView["StatusID"].ToString()) == 1)
					{
						// Only status 1 can be un-posted; the event is logged with code 3, then
						// StatusID becomes 5 and the auditor fields take the current user.
						base.AddEvent("35020", "销售单", rowView["SheetID"].ToString(), rowView["SheetCode"].ToString(), 3, "");
						rowView["StatusID"] = 5;
						rowView["AuditorID"] = User.UserID;
						rowView["AuditorName"] = User.UserName;
						int status = Save(false);
						if (status == 0)
						{
							ReadHeader_Refurbish(rowView["SheetID"].ToString());
						}
						else if (status == 2)
						{
							ds.Tables[MainTableName].RejectChanges();
						}
					}
				}
			}
		}

		/// <summary>
		/// 取消
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_Cancel_Click(object sender, EventArgs e)
		{
			if (bsMain.Current != null)
			{
				DialogResult result = MessageBox.Show("您确定要取消单据吗？", "系统提示",
						MessageBoxButtons.OKCancel,
						MessageBoxIcon.Asterisk);
				if (result == DialogResult.OK)
				{
					DataRowView rowView = (DataRowView)bsMain.Current;
					//状态为未审核时才可以过账
					if (Convert.ToInt32(rowView["StatusID"].ToString()) == 0)
					{
						// Cancelling is allowed only from status 0 and sets StatusID 2, the status
						// btn_UndoCancel_Click requires.
						base.AddEvent("35020", "销售单", rowView["SheetID"].ToString(), rowView["SheetCode"].ToString(), 4, "");
						rowView["StatusID"] = 2;
						rowView["AuditorID"] = User.UserID;
						rowView["AuditorName"] = User.UserName;
						int status = Save(false);
						if (status == 2)
						{
							ds.Tables[MainTableName].RejectChanges();
						}
						else if (status == 0)
						{
							ReadHeader_Refurbish(rowView["SheetID"].ToString());
						}
					}
				}
			}
		}

		/// <summary>
		/// 撤销取消
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_UndoCancel_Click(object sender, EventArgs e)
		{
			if (bsMain.Current != null)
			{
				DialogResult result = MessageBox.Show("您确定要撤销取消吗？", "系统提示",
							MessageBoxButtons.OKCancel,
							MessageBoxIcon.Asterisk);
				if (result == DialogResult.OK)
				{
					DataRowView rowView = (DataRowView)bsMain.Current;
					//状态为取消时才可以撤销取消
					if (Convert.ToInt32(rowView["StatusID"].ToString()) == 2)
					{
						base.AddEvent("35020", "销售单", rowView["SheetID"].ToString(), rowView["SheetCode"].ToString(), 5, "");
						// Undoing a cancel returns the sheet to status 0, so the editing handlers
						// apply to it again.
						rowView["StatusID"] = 0;
						rowView["AuditorID"] = User.UserID;
						rowView["AuditorName"] = User.UserName;
						int status = Save(false);
						// Only a result of 2 is handled; no re-read follows a result of 0 here.
						if (status == 2)
						{
							ds.Tables[MainTableName].RejectChanges();
						}
					}
				}
			}
		}

		/// <summary>
		/// 删除空行
		/// </summary>
		private void RemoveEmptyRow()
		{
			try
			{
				// The filter is not limited to one SheetID, so rows with GCodeID -1 in every sheet
				// of the detail table are deleted.
				DataRow[] drempty = ds.Tables[DetailTableName].Select("GCodeID=-1");
				for (int i = 0; i < drempty.Length; i++)
				{
					DataRow drTemp = drempty[i];
					// Delete removes a row that was added and not yet saved; a loaded row is only
					// marked Deleted until the next save.
					drTemp.Delete();
				}
			}
			catch { }
		}

		/// <summary>
		/// 条目通过检索界面
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_SendFromGoods_Click(object sender, EventArgs e)
		{
			if (bsMain.Current != null)
			{
				DataRowView rowView = (DataRowView)bsMain.Current;
				//状态为未审核时才可以过账
				if (Convert.ToInt32(rowView["StatusID"].ToString()) == 0)
				{
					// The search form raises SendSearchEvent with the chosen goods, which
					// SetSendFromGoodsTable turns into detail rows.
					P001.M030.SearchManage sm = new P001.M030.SearchManage();
					sm.PopupTypeStyle = P001.M030.PopupFormType.SearchGoods;
					sm.SendSearchEvent += new P001.M030.SearchManage.SearchEvent(SetSendFromGoodsTable);
					sm.ShowSearchForm(null);
				}
			}

		}
		/// <summary>
		/// Adds one detail row per selected goods item for the current sheet under the default
		/// storage, skipping goods already present with that storage; an empty selection changes
		/// nothing.
		/// </summary>
		private void SetSendFromGoodsTable(DataTable dt)
		{
			if (dt.Rows.Count > 0)
			{
				RemoveEmptyRow();
				DataRowView rowView = (DataRowView)bsMain.Current;
				// The grid is unbound and F001_ColumnChanged detached while rows are added; both
				// are restored after the loop.
				gc_Detail.DataSource = null;
				ds.Tables[DetailTableName].ColumnChanged -= F001_ColumnChanged;
				for (int i = 0; i < dt.Rows.Count; i++)
				{
					string v_GCodeID = dt.Rows[i]["GCodeID"].ToString();//获取大单据主键
					// Rows are added to the table as the loop goes, so a GCodeID repeated in dt is
					// found by this Select and added only once.
					DataRow[] rowArray = ds.Tables[DetailTableName].Select("SheetID='" + rowView["SheetID"] + "' and StoID = '" + defaultstoid + "' and GCodeID = '" + v_GCodeID + "'");
					if (rowArray.Length == 0)
					{
						DataRow dr = ds.Tables[DetailTableName].NewRow();
						dr["SheetID"] = rowView["SheetID"];
						// DetailID and ShowOrder come from GetMaxID for the sheet, called after
						// the earlier rows of this loop were added.
						dr["DetailID"] = GetMaxID("DetailID", dr["SheetID"].ToString());
						dr["GCodeID"] = dt.Rows[i]["GCodeID"];
						dr["GCodeCode"] = dt.Rows[i]["GCodeCode"];
						dr["GoodsName"] = dt.Rows[i]["GoodsName"];
						dr["GoodsCode"] = dt.Rows[i]["GoodsCode"];
						dr["SizeName"] = dt.Rows[i]["GSName"];
						dr["Unit"] = dt.Rows[i]["Unit"];
						dr["Price"] = dt.Rows[i]["Price"];
						// New rows start with Discount 100 and Quantity 0; CheckOK rejects
						// Quantity 0 at posting, and btn_DeleteZero_Click removes such rows.
						dr["Discount"] = 100;
						dr["Quantity"] = 0;
						dr["StoID"] = defaultstoid;
						dr["StoName"] = defaultstoname;
						dr["StoCode"] = defaultstocode;
						dr["ShowOrder"] = GetMaxID("ShowOrder", dr["SheetID"].ToString());
						ds.Tables[DetailTableName].Rows.Add(dr);
					}
				}
				gc_Detail.DataSource = bsDetail;
				ds.Tables[DetailTableName].ColumnChanged += F001_ColumnChanged;
			}
		}

		/// <summary>
		/// Execl添加条目
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_SendFromCase_Click(object sender, EventArgs e)
		{
			if (bsMain.Current != null)
			{
				Hashtable ht = new Hashtable();
				// Builds a map from ENName to CHName for template rows with ID 35020;
				// Hashtable.Add throws if two rows share an ENName.
				DataRow[] templateRows = User.DSReportTemplate.Tables[1].Select("ID='35020'");
				for (int i = 0; i < templateRows.Length; i++)
				{
					DataRow dr = templateRows[i];
					ht.Add(dr["ENName"].ToString(), dr["CHName"]);
				}
				// Loads the import table rows stored for this sheet type, location and user, and
				// passes them with the map to the import form.
				DataTable dtImport = da.DataSetLoad(User.HostName, "ImportTable", "select * from ImportTable where SheetTypeID=35020 and LocID=" + User.LocationID + " and UserID=" + User.UserID).Tables[0];
				object[] aa = new object[] { ht, dtImport };
				// frm is kept in a field so that importEvent can close the form after a successful
				// import.
				frm = (P001.M070.F001)SheetManage.CreateInstance("P001.DLL", "P001.M070.F001", aa);
				if (frm != null)
				{
					frm.importEvent += new P001.M070.F001.ImportEvent(importEvent);
					frm.MdiParent = User.ParentForm;
					frm.Show();
				}
			}
		}

		/// <summary>
		/// Excle导入
		/// </summary>
		/// <param name="dt"></param>
		private void importEvent(DataTable dt)
		{
			int rows = 0;
			try
			{
				try
				{
					if (dt.Rows.Count > 0 && dt.Columns.Count > 0)
					{
						// PositionChanged is detached during the import; the finally block removes
						// it and adds it once, so the handler ends with exactly one subscription
						// whether or not the import fails.
						bsMain.PositionChanged -= bsMain_PositionChanged;
						DataRowView rowView = (DataRowView)bsMain.Current;
						string sheetID = rowView["SheetID"].ToString();
						gc_Detail.DataSource = null;
						// Both counters start one below GetMaxID and are incremented before use,
						// so if GetMaxID returns 5 the imported rows get 5, 6, 7 and so on.
						int detailID = GetMaxID("DetailID", sheetID) - 1;
						int showOrder = GetMaxID("ShowOrder", sheetID) - 1;
						foreach (DataRow dr in dt.Rows)
						{
							detailID++;
							showOrder++;
							DataRow drImport = dsImport.Tables[ImportDetailTableName].NewRow();
							drImport["SheetTypeID"] = 35020;
							drImport["SheetID"] = sheetID;
							drImport["DetailID"] = detailID;
							// GCodeCode joins goods code and size with a hyphen; for example, A1
							// and M give A1-M.
							drImport["GCodeCode"] = dr["GoodsCode"].ToString() + "-" + dr["SizeName"].ToString();
							if (dt.Columns.Contains("Discount"))
							{
								// An empty cell falls back to a discount of 100 and, below, a
								// quantity of 0, the same defaults used when the column is absent.
								drImport["Discount"] = dr["Discount"].ToString() == "" ? "100" : dr["Discount"].ToString();
							}
							else
							{
								drImport["Discount"] = 100;
							}
							if (dt.Columns.Contains("Quantity"))
							{
								drImport["Quantity"] = dr["Quantity"].ToString() == "" ? "0" : dr["Quantity"].ToString();
							}
							else
							{
								drImport["Quantity"] = 0;
							}
							if (dt.Columns.Contains("StoName"))
							{
								// The StoName column's text is stored as StoCode; without that
								// column the row gets StoID -1 and empty storage fields.
								drImport["StoCode"] = dr["StoName"].ToString();
							}
							else
							{
								drImport["StoID"] = -1;
								drImport["StoName"] = "";
								drImport["StoCode"] = "";
							}
							drImport["LocID"] = User.LocationID;
							drImport["UserID"] = User.UserID;
							drImport["ShowOrder"] = showOrder;
							dsImport.Tables[ImportDetailTableName].Rows.Add(drImport);
							// rows counts the staged rows and supplies the row number reported by
							// RollBack.
							rows++;
						}
						if (SaveDataByImport())
						{
							try
							{
								object[] values = new object[] { User.DDate, User.DDate, User.UserID, User.LocationID };
								// The stored procedure runs only when SaveDataByImport returns
								// true; the sheet date and the period date both take User.DDate.
								DataSet dsResult = da.ExecuteSPByOutput(User.HostName, "[BDT_SaleSendDetail_Import]", "@SheetDate,@PeriodDate,@MakerID,@SheetLocID", values);
								MessageBox.Show("导入成功");
								// The result tables are renamed so that Merge fills the main and
								// detail tables of ds, which is cleared first.
								dsResult.Tables[0].TableName = MainTableName;
								dsResult.Tables[1].TableName = DetailTableName;
								ds.Clear();
								ds.Merge(dsResult);
								frm.Close();
							}
							catch (Exception ex)
							{
								// If anything after SaveDataByImport fails, the staged rows for
								// sheet type 35020, this location and this user are deleted and
								// the message is shown; this catch keeps the outer RollBack from
								// running.
								da.ExecuteSQL(User.HostName, "delete from " + ImportDetailTableName + " where SheetTypeID=35020 and LocID=" + User.LocationID + " and UserID=" + User.UserID);
								MessageBox.Show(ex.Message);
							}
						}
					}
				}
				catch
				{
					// A count of 0 is reported as 1, so a failure before any row is staged names
					// row 1; otherwise the count of staged rows is reported.
					RollBack(rows == 0 ? rows + 1 : rows);
				}
			}
			finally
			{
				gc_Detail.DataSource = bsDetail;
				bsMain.PositionChanged -= bsMain_PositionChanged;
				bsMain.PositionChanged += bsMain_PositionChanged;
			}
		}

		/// <summary>
		/// 删除失败行
		/// </summary>
		/// <param name="rows"></param>
		private void RollBack(int rows)
		{
			// RejectChanges acts on the detail table of ds, not on the staged rows in dsImport.
			ds.Tables[DetailTableName].RejectChanges();
			MessageBox.Show("系统导入第" + rows + "行的时候,导入失败！");
		}

		/// <summary>
		/// 重排序号
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_ResetNO_Click(object sender, EventArgs e)
		{
			if (bsMain.Current != null)
			{
				ClosePopup();
				DataRowView rowView = (DataRowView)bsMain.Current;
				if (Convert.ToInt32(rowView["StatusID"].ToString()) == 0 && bsDetail.Count > 0)
				{
					Hashtable ht = new Hashtable();
					ht.Add("GoodsCode", "款号");
					ht.Add("SizeName", "尺码");
					ht.Add("StoName", "仓库");
					// The reorder form gets bsDetail, captions for three columns and ShowOrder as
					// the order field; it opens only for a status 0 sheet with at least one detail
					// row.
					P001.M110.F001 frm001 = new P001.M110.F001(bsDetail, ht, "ShowOrder");
					frm001.ShowDialog();
				}
			}
		}

		/// <summary>
		/// 排除0数量
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_DeleteZero_Click(object sender, EventArgs e)
		{
			if (bsMain.Current != null)
			{
				ClosePopup();
				DataRowView rowView = (DataRowView)bsMain.Current;
				//状态为未审核时才可以过账
				if (Convert.ToInt32(rowView["StatusID"].ToString()) == 0)
				{
					gc_Detail.DataSource = null;
					// Only rows of this sheet with Quantity exactly 0 are deleted; negative
					// quantities stay and are caught by CheckOK.
					DataRow[] dr = ds.Tables[DetailTableName].Select("SheetID ='" + rowView["SheetID"].ToString() + "' and Quantity = 0");
					for (int i = 0; i < dr.Length; i++)
					{
						dr[i].Delete();
					}
					gc_Detail.DataSource = bsDetail;
				}
			}
		}

		/// <summary>
		/// 查看事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_ViewEvent_Click(object sender, EventArgs e)
		{
			if (bsMain.Current != null)
			{
				ClosePopup();
				DataRowView rowView = (DataRowView)bsMain.Current;
				// The event viewer gets sheet type 35020, the sheet name, SheetID as an integer
				// and SheetCode.
				object[] aa = new object[] { "35020", "销售单", Convert.ToInt32(rowView["SheetID"].ToString()), rowView["SheetCode"].ToString() };
				P001.M050.F001 frm001 = (P001.M050.F001)SheetManage.CreateInstance("P001.DLL", "P001.M050.F001", aa);
				if (frm001 != null)
				{
					frm001.MdiParent = User.ParentForm;
					frm001.Show();
				}
			}
		}

		/// <summary>
		/// 查看回馈
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_ViewError_Click(object sender, EventArgs e)
		{
			if (bsMain.Current != null)
			{
				ClosePopup();
				DataRowView rowView = (DataRowView)bsMain.Current;
				// Only sheets in status 6 open the feedback dialog; on OK, an event with code 7 is
				// logged and the dialog's StatusID becomes the sheet's new status.
				if (Convert.ToInt32(rowView["StatusID"].ToString()) == 6)
				{
					P001.M060.F001 frm001 = new P001.M060.F001();
					DialogResult result = frm001.ShowDialog();
					if (result == DialogResult.OK)
					{
						base.AddEvent("35020", "销售单", rowView["SheetID"].ToString(), rowView["SheetCode"].ToString(), 7, "");
						rowView["StatusID"] = frm001.StatusID;
						rowView["AuditorID"] = User.UserID;
						rowView["AuditorName"] = User.UserName;
						Save(false);
					}
				}
			}
		}

		/// <summary>
		/// 查看跟踪信息
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_Tracking_Click(object sender, EventArgs e)
		{
			if (bsMain.Current != null)
			{
				DataRowView rowView = (DataRowView)bsMain.Current;
				// Tracking opens only for a positive SheetID; ClosePopup below runs in every case.
				if (Convert.ToInt32(rowView["SheetID"].ToString()) > 0)
				{
					object[] aa = new object[] { "Track_SaleSend", Convert.ToInt32(rowView["SheetID"].ToString()) };
					Form frm = SheetManage.CreateInstance("P001.DLL", "P001.M150.F001", aa);
					frm.MdiParent = User.ParentForm;
					frm.Show();
				}
			}
			ClosePopup();
		}

        /// <summary>
        /// 重新选择仓库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ResetStorage_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                ClosePopup();
                DataRowView rowView = (DataRowView)bsMain.Current;
                //状态为未审核时才可以过账
                if (Convert.ToInt32(rowView["StatusID"].ToString()) == 0)
                {
                    P001.M100.F001 frm001 = new P001.M100.F001();
                    frm001.Caption = "重设仓库";
                    DialogResult result = frm001.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        gc_Detail.DataSource = null;
                        // Every detail row of the sheet gets the chosen storage, overwriting any
                        // storage set on a single row.
                        DataRow[] dr = ds.Tables[DetailTableName].Select("SheetID = '" + rowView["SheetID"].ToString() + "'");
                        for (int i = 0; i < dr.Length; i++)
                        {
                            dr[i]["StoID"] = frm001.StoID;
                            dr[i]["StoName"] = frm001.StoName;
                            dr[i]["StoCode"] = frm001.StoCode;
                        }
                        gc_Detail.DataSource = bsDetail;
                    }
                }
            }
        }

		/// <summary>
		///清除所有
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_Clear_Click(object sender, EventArgs e)
		{
			DialogResult result = MessageBox.Show("您确认清除数据吗?", "系统提示", 
				MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
			if (result == DialogResult.OK)
			{
				//清除
				DataRowView rowView = bsMain.Current as DataRowView;
				if (rowView != null)
				{
					if (rowView["StatusID"].ToString() == "0")
					{
						gc_Detail.DataSource = null;
						// All detail rows of the sheet are deleted and the deletion is saved; only
						// status 0 sheets can be cleared, and ClosePopup runs even when the user
						// cancels.
						DataRow[] dataRows = ds.Tables[DetailTableName].Select(string.Concat("SheetID=", rowView["SheetID"]));
						for (int i = 0; i < dataRows.Length; i++)
						{
							dataRows[i].Delete();
						}
						gc_Detail.DataSource = bsDetail;
						Save(false);
					}
				}
			}
			ClosePopup();
		}
		#endregion
		#region 控制区按钮响应区

		/// <summary>
		/// 关闭窗体右上角的下拉窗体
		/// </summary>
		private void ClosePopup()
		{
			// OwnerEdit is null when the popup container has no owning editor, and then nothing is
			// closed.
			if (pop_Func.OwnerEdit != null)
			{
				((DevExpress.XtraEditors.PopupBaseEdit)pop_Func.OwnerEdit).ClosePopup();
			}
		}

		/// <summary>
		/// 默认仓库
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_DefaultStorage_Click(object sender, EventArgs e)
		{
			ClosePopup();
			P001.M100.F001 frm001 = new P001.M100.F001();
			frm001.Caption = "默认仓库";
			DialogResult result = frm001.ShowDialog();
			if (result == DialogResult.OK)
			{
				// The defaults change only on OK; they set the storage of rows added by the goods
				// search and decide which existing rows count as duplicates there.
				defaultstoid = frm001.StoID;
				defaultstoname = frm001.StoName;
				defaultstocode = frm001.StoCode;
			}
		}

		/// <summary>
		/// 仓库添加
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_SendFromSto_Click(object sender, EventArgs e)
		{
			if (bsMain.Current != null)
			{
				DataRowView rowView = (DataRowView)bsMain.Current;
				//状态为未审核时才可以过账
				if (Convert.ToInt32(rowView["StatusID"].ToString()) == 0)
				{
					P001.M030.SearchManage sm = new P001.M030.SearchManage();
					sm.PopupTypeStyle = P001.M030.PopupFormType.SearchSto;
					// Storage search results go to SetSendFromStorageTable.
					sm.SendSearchEvent += new P001.M030.SearchManage.SearchEvent(SetSendFromStorageTable);
					sm.ShowSearchForm(null);
				}
			}
		}
		#endregion
	}
}
