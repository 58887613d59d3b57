/*
 * Runs the toolbar actions of a sales return sheet form, as a partial part of its class. The
 * actions cover 3PL logistics status changes, validation before posting, cancel and undo status
 * changes, and detail row upkeep. Each handler reads the current header row from bsMain and acts
 * only when StatusID allows it. It then edits that row or the detail table in ds and usually
 * persists through Save, reloading with ReadHeader_Refurbish when needed. Bulk detail edits unbind
 * gc_Detail while rows change and rebind bsDetail afterwards; the add paths also detach
 * F001_ColumnChanged.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Xml.Serialization;
using ClientSys;
using ClientUtility;
using P001.M030;
using P001.M050;
using P001.M060;
using P001.M070;
using P001.M100;
using RemotingUtility;
using DevExpress.XtraGrid.Views.Grid;

namespace P035.M030
{
    public partial class F001 : HX.PublicModule.FormBase
	{
		#region 物流操作
		// 点击“3PL确认”后，物流状态改为已发生差异
		private void btn_3PLOK_Click(object sender, EventArgs e)
		{
			if (bsMain.Current != null)
			{
				ClosePopup();
				DataRowView dg = bsMain.Current as DataRowView;

				// 审核状态未审核
				if (Convert.ToInt32(dg["StatusID"].ToString()) == (int) Status.唯一状态.strNewRecord)
				{
					// Logistics status 6 is set only while the sheet is still a new, unaudited
					// record; the change is saved at once.
					dg["LogisticsStatusID"] = 6;
					Save();
				}
			}
		}

		// 点击“传3PL”后，物流状态改为已传3PL，并生成3PL数据
		private void btn_3PL_Click(object sender, EventArgs e)
		{
			if (bsMain.Current != null)
			{
				ClosePopup();
				DataRowView dg = bsMain.Current as DataRowView;

				// 审核状态未审核
				if (Convert.ToInt32(dg["StatusID"].ToString()) == (int) Status.唯一状态.strNewRecord)
				{
					// 传3PL，可以重传，物流状态为0，4 
					if (dg["LogisticsStatusID"].ToString() == "0"  || 
						dg["LogisticsStatusID"].ToString() == "4")
					{
						// The status is saved before the 3PL data is generated from the row, and
						// the header is reloaded afterwards so the grid shows the stored state.
						dg["LogisticsStatusID"] = 1;
						Save();  // 保存
						DataSet ds3pl = ClientUtility.XML3PL.Add3PLXMLSheet_DataSet(da, dg, "BDT_SaleReturnSheet_3PL");
						ReadHeader_Refurbish(dg["SheetID"].ToString()); // 刷新显示
						SetControl();
					}
				}
			}
		}
		#endregion

		public override void Search()
		{
			// Reloads the header of the current sheet by its SheetID; with no current row nothing
			// happens.
			if (bsMain.Current != null)
			{
				DataRowView e = bsMain.Current as DataRowView;
				ReadHeader_Refurbish(e["SheetID"].ToString());
			}
		}

		private void btn_Init3PL_Click(object sender, EventArgs e)
		{
			if (bsMain.Current != null)
			{
				ClosePopup();
				DataRowView dg = bsMain.Current as DataRowView;

				// 审核状态未审核
				if (Convert.ToInt32(dg["StatusID"].ToString()) == (int) Status.唯一状态.strNewRecord)
				{
						// 初始化
						ReadHeader_Refurbish(dg["SheetID"].ToString());

						// The current row view is fetched again after the reload, because
						// ReadHeader_Refurbish refreshes the header data behind bsMain.
						dg = bsMain.Current as DataRowView;
						// Status 0 puts the sheet back to the state from which btn_3PL_Click may
						// send it again.
						dg["LogisticsStatusID"] = 0;

						Save();
						SetControl();
				}
			}
		}

		/// <summary>
		/// Checks the current sheet before posting and stops at the first failing rule with a
		/// message box; -1 in SaleTypeID, RelID, MonthID, GCodeID or StoID means nothing was
		/// chosen.
		/// </summary>
		private bool CheckOK()
		{
			DataRowView dg = (DataRowView)bsMain.Current;
			
			if (dg["SaleTypeID"].ToString() == "-1")
			{
				MessageBox.Show("销售类型不能为空");
				return false;
			}
			if (dg["RelID"].ToString() == "-1")
			{
				MessageBox.Show("客户不能为空");
				return false;
			}
			// A contract sale (strHeTongXiaoShou) also needs a contract month; other sale types
			// may leave MonthID at -1.
			if ((Convert.ToInt32(dg["SaleTypeID"].ToString()) == (int)SaleType.销售类型.strHeTongXiaoShou) && (Convert.ToInt32(dg["MonthID"].ToString()) == -1))
			{
				MessageBox.Show("和同月不能为空");
				return false;
			}
			if (bsDetail.Count == 0)
			{
				MessageBox.Show("单据明细条目不能为空");
				return false;
			}
			// Finds detail rows of this sheet lacking a product, storage or a positive quantity;
			// only the first match's ShowOrder is reported.
			string strSQLWhere = "SheetID = '" + dg["SheetID"].ToString() + "' and (GCodeID = '-1' or Quantity <= 0 or StoID = -1)";
			DataRow[] dr = ds.Tables[DetailTableName].Select(strSQLWhere);
			if (dr.Length > 0)
			{
				MessageBox.Show("序号为[" + dr[0]["ShowOrder"] + "]的条目信息不全，请检查:\r\n商品（必选）\r\n数量（大于零）\r\n仓库（必选）");
				return false;
			}

			// The 3PL rule applies only when at least one detail storage is a 3PL storage and
			// system option "1007" reads "y", after trimming and in any case; logistics status
			// must then be 5 or 6.
			if (this.GetStoBy3PL())
			{
				string o3pl = ClientUtility.SysOptionManage.GetStringOption("1007");

				if (o3pl.Trim().ToLower() == "y")
				{
					if (Convert.ToInt32(dg["LogisticsStatusID"].ToString()) != 6 && Convert.ToInt32(dg["LogisticsStatusID"].ToString()) != 5)
					{
						MessageBox.Show("3PL状态必须为 有/无差异收发货");
						return false;
					}
				}
			} 
			
			return true;
		}

		#region 审核

		/// <summary>
		/// Returns false only when the storages used by the current sheet are all non-3PL; any
		/// exception on the way leaves the result true.
		/// </summary>
		private bool GetStoBy3PL()
		{
			bool returnBoolean = true;
			try
			{
				DataRowView oCurrent = (DataRowView)bsMain.Current; // 当前表头数据行
				DataSet ds3pl = new DataSet();
				ds3pl.Merge(this.ds.Tables[DetailTableName].Select("SheetID=" + oCurrent["SheetID"]));
				// DefaultView.ToTable(true, ...) keeps distinct StoID values, so StoIDs 3, 3 and 7
				// become the list "3,7" after the trailing comma is trimmed.
				DataTable Stotb = ds3pl.Tables[0].DefaultView.ToTable(true, new string[1] { "StoID" });
				string stoIdstring = "";
				foreach (DataRow dr in Stotb.Rows)
				{
					if (dr["StoID"].ToString() != "-1")
					{
						stoIdstring += Convert.ToInt32(dr["StoID"]) + ",";
					}
				}
				stoIdstring = stoIdstring.Trim(',');
				ds3pl = this.da.DataSetLoad(ClientSys.User.HostName, "Sto", "select is3pl from FOT_Storage where stoid in(" + stoIdstring + ")");
				// If the count of is3pl=False rows equals the row count, no storage is 3PL; a
				// query returning zero rows also gives 0 equal to 0 and so false.
				if (ds3pl.Tables[0].Compute("count(is3pl)", "is3pl=False").ToString() == ds3pl.Tables[0].Rows.Count.ToString())
				{
					returnBoolean = false;
				}
			}
			catch
			{ }
			return returnBoolean;
		}


		// 撤销
		private void btn_UndoOK_Click(object sender, EventArgs e)
		{
			if (bsMain.Current != null)
			{
				DialogResult dlgrst = MessageBox.Show("您确定要撤销过账吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
				if (dlgrst == DialogResult.OK)
				{
					DataRowView dg = (DataRowView)bsMain.Current;
					// Undoing posting is allowed only from strVerified and moves the sheet to
					// strCheckUnsuccessful, recording the current user as auditor.
					if (Convert.ToInt32(dg["StatusID"].ToString()) == (int)Status.唯一状态.strVerified)
					{
						AddEvent("35030", "销售退货单", dg["SheetID"].ToString(), dg["SheetCode"].ToString(), 3);
						
						dg["StatusID"] = (int)Status.唯一状态.strCheckUnsuccessful;
						dg["AuditorID"] = ClientSys.User.UserID;
						dg["AuditorName"] = ClientSys.User.UserName;

						int rst = 0;  // 保存是否成功
						// Save(false) result 0 reloads the header; result 2 discards the unsaved
						// header edits so the status and auditor return to their loaded values.
						rst = Save(false);
						if (rst == 0)
						{
							ReadHeader_Refurbish(dg["SheetID"].ToString());
						}
						else if (rst == 2)
						{
							ds.Tables[MainTableName].RejectChanges();
						}
					}
				}
			}
		}
		#endregion

		#region 取消/撤销	--- 取消：从新录入、取消；撤销：从未过账撤销到新增、从取消撤销到新增
		private void btn_Cancel_Click(object sender, EventArgs e)
		{
			if (bsMain.Current != null)
			{
				DialogResult dlgrst = MessageBox.Show("您确定要取消单据吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
				if (dlgrst == DialogResult.OK)
				{
					DataRowView dg = (DataRowView)bsMain.Current;
					// Only a new record can be cancelled; the event is logged before the status
					// changes.
					if (Convert.ToInt32(dg["StatusID"].ToString()) == (int)Status.唯一状态.strNewRecord)
					{
						AddEvent("35030", "销售退货单", dg["SheetID"].ToString(), dg["SheetCode"].ToString(), 4);

						dg["StatusID"] = (int)Status.唯一状态.strCanceled;
						dg["AuditorID"] = ClientSys.User.UserID;
						dg["AuditorName"] = ClientSys.User.UserName;

						int rst = 0; // 保存是否成功
						rst = Save(false);
						if (rst == 2)
						{
							ds.Tables[MainTableName].RejectChanges();
						}
						else if (rst == 0)
						{
							ReadHeader_Refurbish(dg["SheetID"].ToString());
						}
					}
				}
			}
		}

		private void btn_UndoCancel_Click(object sender, EventArgs e)
		{
			if (bsMain.Current != null)
			{
				DialogResult dlgrst = MessageBox.Show("您确定要撤销取消吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
				if (dlgrst == DialogResult.OK)
				{
					DataRowView dg = (DataRowView)bsMain.Current;
					// Undoing a cancel returns a strCanceled sheet to strNewRecord; unlike the
					// other transitions, a result of 0 does not reload the header here.
					if (Convert.ToInt32(dg["StatusID"].ToString()) == (int)Status.唯一状态.strCanceled)
					{
						AddEvent("35030", "销售退货单", dg["SheetID"].ToString(), dg["SheetCode"].ToString(), 5);
						dg["StatusID"] = (int)Status.唯一状态.strNewRecord;
						dg["AuditorID"] = ClientSys.User.UserID;
						dg["AuditorName"] = ClientSys.User.UserName;

						int rst = 0; // 保存是否成功
						rst = Save(false);
						if (rst == 2)
						{
							ds.Tables[MainTableName].RejectChanges();
						}
					}
				}
			}
		}
		#endregion

		#region 明细商品操作
		private void RemoveEmptyRow()
		{
			try
			{
				// Deletes placeholder rows whose GCodeID is -1 across the whole detail table, not
				// just the current sheet; any exception is ignored.
				DataRow[] drs = ds.Tables[DetailTableName].Select("GCodeID=-1");
				for (int i = 0; i < drs.Length; i++)
				{
					DataRow dr = drs[i];
					dr.Delete();
				}
			}
			catch
			{
			}
		}

		private void btn_SendFromGoods_Click(object sender, EventArgs e)
		{
			if (bsMain.Current != null)
			{
				
				DataRowView oCurrent = (DataRowView)bsMain.Current;
				// The goods search popup opens only for a new record; chosen rows arrive through
				// SetSendFromGoodsTable.
				if (Convert.ToInt32(oCurrent["StatusID"].ToString()) == (int)Status.唯一状态.strNewRecord)
				{
					SearchManage frmSend = new SearchManage();
					frmSend.PopupTypeStyle = (PopupFormType)2;
					frmSend.SendSearchEvent +=new SearchManage.SearchEvent(SetSendFromGoodsTable);
					frmSend.ShowSearchForm(null);
				}
			}
		}

		private void SetSendFromGoodsTable(DataTable dt)
		{
			if (dt.Rows.Count > 0)
			{
				// Placeholder rows are removed first, and the ColumnChanged handler is detached so
				// filling the new rows' columns does not trigger it.
				RemoveEmptyRow();
				DataRowView oCurrent = (DataRowView)bsMain.Current;
				gc_Detail.DataSource = null;
				ds.Tables[DetailTableName].ColumnChanged -= new DataColumnChangeEventHandler(F001_ColumnChanged);
				for (int i = 0; i < dt.Rows.Count; i++)
				{

					string strGoodsCode = dt.Rows[i]["GCodeID"].ToString();

					// A product is skipped if the sheet already has it under the default storage,
					// so repeating a selection adds no duplicates.
					DataRow[] dtRows = ds.Tables[DetailTableName].Select("SheetID='" + oCurrent["SheetID"] + "' and StoID = '" + defaultstoid + "' and GCodeID = '" + strGoodsCode + "'");
					if (dtRows.Length == 0)
					{
						DataRow dr = ds.Tables[DetailTableName].NewRow();
						dr["SheetID"] = oCurrent["SheetID"];
						dr["DetailID"] = GetMaxID("DetailID");
						dr["GCodeID"] = dt.Rows[i]["GCodeID"];
						dr["GCodeCode"] = dt.Rows[i]["GCodeCode"];
						dr["GoodsName"] = dt.Rows[i]["GoodsName"];
						dr["GoodsCode"] = dt.Rows[i]["GoodsCode"];
						dr["SizeName"] = dt.Rows[i]["GSName"];
						dr["Unit"] = dt.Rows[i]["Unit"];
						dr["Price"] = dt.Rows[i]["Price"];
						// New rows start at discount 100, quantity 0 and the default storage;
						// quantity 0 fails CheckOK until edited, and btn_DeleteZero_Click removes
						// such rows.
						dr["Discount"] = 100;
						dr["CostPrice"] = 0;
						dr["Quantity"] = 0;
						dr["StoID"] = defaultstoid;
						dr["StoName"] = defaultstoname;
						dr["StoCode"] = defaultstocode;
						dr["ShowOrder"] = GetMaxID("ShowOrder");
						ds.Tables[DetailTableName].Rows.Add(dr);
					}
				}
				// Rebinding and reattaching happen only when dt had rows; an empty selection
				// changes nothing.
				gc_Detail.DataSource = bsDetail;
				ds.Tables[DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(F001_ColumnChanged);
			}

		}

		private void btn_SendFromSto_Click(object sender, EventArgs e)
		{
			if (bsMain.Current != null)
			{
				DataRowView oCurrent = (DataRowView)bsMain.Current;
				if (Convert.ToInt32(oCurrent["StatusID"].ToString()) == (int)Status.唯一状态.strNewRecord)
				{
					SearchManage frmSend = new SearchManage();
					frmSend.PopupTypeStyle = (PopupFormType)3;
					frmSend.SendSearchEvent += new SearchManage.SearchEvent(SetSendFromStorageTable);   
					frmSend.ShowSearchForm(null);
				}
			}
		}

		private void SetSendFromStorageTable(DataTable dt)
		{
			if (dt.Rows.Count > 0)
			{
				RemoveEmptyRow();
				DataRowView oCurrent = (DataRowView)bsMain.Current;
				gc_Detail.DataSource = null;
				ds.Tables[DetailTableName].ColumnChanged -= new DataColumnChangeEventHandler(F001_ColumnChanged);
				for (int i = 0; i < dt.Rows.Count; i++)
				{
					string strGoodsCode = dt.Rows[i]["GCodeID"].ToString();
					// Unlike the goods path, duplicates are checked on SheetID and GCodeID alone,
					// so a product already present under any storage is skipped.
					DataRow[] dtRows = ds.Tables[DetailTableName].Select("SheetID='" + oCurrent["SheetID"] + "' and GCodeID = '" + strGoodsCode + "'");
					if (dtRows.Length == 0)
					{
						DataRow dr = ds.Tables[DetailTableName].NewRow();
						dr["SheetID"] = oCurrent["SheetID"];
						dr["DetailID"] = GetMaxID("DetailID");
						dr["GCodeID"] = dt.Rows[i]["GCodeID"];
						dr["GCodeCode"] = dt.Rows[i]["GCodeCode"];
						dr["GoodsName"] = dt.Rows[i]["GoodsName"];
						dr["SizeName"] = dt.Rows[i]["GSName"];
						dr["GoodsCode"] = dt.Rows[i]["GoodsCode"];
						dr["Unit"] = dt.Rows[i]["Unit"];
						dr["Price"] = dt.Rows[i]["Price"];
						dr["Discount"] = 100;
						dr["Quantity"] = 0;
						dr["CostPrice"] = 0;
						dr["StoID"] = defaultstoid;
						dr["StoName"] = defaultstoname;
						dr["StoCode"] = defaultstocode;
						dr["ShowOrder"] = GetMaxID("ShowOrder");
						ds.Tables[DetailTableName].Rows.Add(dr);

					}
				}
				gc_Detail.DataSource = bsDetail;
				ds.Tables[DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(F001_ColumnChanged);
			}
		}

		private void btn_SendFromCase_Click(object sender, EventArgs e)
		{
			if (bsMain.Current != null)
			{
				MyHashTable myhash = new MyHashTable();
				// Builds the English-to-Chinese column caption map from report template rows with
				// ID 35030 and passes it, with this user's and location's ImportTable rows, to the
				// import form.
				DataRow[] drs = ClientSys.User.DSReportTemplate.Tables[1].Select("ID='35030'");

				for (int i = 0; i < drs.Length; i++)
				{
					DataRow dr = drs[i];
					myhash.Add(dr["ENName"].ToString(), dr["CHName"]);
				}

				frm = (P001.M070.F001)ClientUtility.SheetManage.CreateInstance("P001.DLL", "P001.M070.F001", new object[] { myhash, da.DataSetLoad(ClientSys.User.HostName, "ImportTable", "select * from ImportTable where SheetTypeID=35030 and LocID=" + ClientSys.User.LocationID + " and UserID=" + ClientSys.User.UserID).Tables[0] });

				if (frm != null)
				{
					// The import form reports its rows back through importEvent, which closes it
					// via the frm field on success.
					frm.importEvent += new P001.M070.F001.ImportEvent(importEvent);
					frm.MdiParent = ClientSys.User.ParentForm;
					frm.Show();
				}
			}
		}

		private void importEvent(DataTable dt)
		{
			int rows=0;
		   try{	
				if (dt.Rows.Count > 0 && dt.Columns.Count > 0)
				{
					// PositionChanged is detached during the import and reattached exactly once in
					// finally, so the header reload it triggers does not run midway.
					bsMain.PositionChanged-=new EventHandler(bsMain_PositionChanged);
					DataRowView oCurrent = (DataRowView)bsMain.Current;
					string CheckSheetID = oCurrent["SheetID"].ToString();
					gc_Detail.DataSource = null;

					// Subtracting 1 lets the increment at the top of the loop give the first
					// imported row the value GetMaxID returned; if it returns 5, three rows get 5,
					// 6 and 7.
					int DetailMaxID = GetMaxID("DetailID", CheckSheetID) - 1;
					int ShowOrder = GetMaxID("ShowOrder", CheckSheetID) - 1;


					foreach (DataRow dr in dt.Rows)
					{
						DetailMaxID++;
						ShowOrder++;
						DataRow drr = dsImport.Tables[ImportDetailTableName].NewRow();
						drr["SheetTypeID"] = 35030;
						drr["SheetID"] = CheckSheetID;
						drr["DetailID"] = DetailMaxID;
						// The import row stores product code and size joined by a dash, for
						// example "A100" and "M" give "A100-M".
						drr["GCodeCode"] = dr["GoodsCode"].ToString() + "-" + dr["SizeName"];
						if (dt.Columns.Contains("Discount"))
						{
							// Blank or missing Discount becomes 100 and blank or missing Quantity
							// becomes 0, matching the defaults of manually added rows.
							drr["Discount"] = dr["Discount"].ToString() == "" ? "100" : dr["Discount"].ToString();
						}
						else
						{
							drr["Discount"] = 100;
						}
						if (dt.Columns.Contains("Quantity"))
						{
							drr["Quantity"] = dr["Quantity"].ToString() == "" ? "0" : dr["Quantity"].ToString();
						}
						else
						{
							drr["Quantity"] = 0;
						}
						// A StoName column fills only StoCode; without it, storage is left
						// unchosen as -1 with empty name and code.
						if (dt.Columns.Contains("StoName"))//调入仓库
						{
							drr["StoCode"] = dr["StoName"].ToString();
						}
						else
						{
							drr["StoID"] = -1;
							drr["StoName"] = "";
							drr["StoCode"] = "";
						}
						
						if (dt.Columns.Contains("DiscPrice"))
						{
							drr["DiscPrice"] = dr["DiscPrice"].ToString() == "" ? "0" : dr["DiscPrice"].ToString();
						}
						else
						{
							drr["DiscPrice"] = 0;
						}
						drr["LocID"] = ClientSys.User.LocationID;
						drr["UserID"] = ClientSys.User.UserID;
						drr["ShowOrder"] = ShowOrder;
						dsImport.Tables[ImportDetailTableName].Rows.Add(drr);
						rows++;
					}

					// The stored procedure runs only after SaveDataByImport succeeds; its first
					// and second result tables are renamed so Merge lands them in the form's main
					// and detail tables.
					if (SaveDataByImport())
					{
						try
						{
							DataSet dsjy = da.ExecuteSPByOutput(ClientSys.User.HostName,
																"[BDT_SaleReturnDetail_Import]",
													"@SheetDate,@PeriodDate,@MakerID,@SheetLocID",
													ClientSys.User.DDate,
													ClientSys.User.DDate,
													ClientSys.User.UserID,
													ClientSys.User.LocationID);
							MessageBox.Show("导入成功");
							dsjy.Tables[0].TableName = MainTableName;
							dsjy.Tables[1].TableName = DetailTableName;
							ds.Clear();
							ds.Merge(dsjy);
							frm.Close();

						}
						catch (Exception eeee)
						{
							// If the procedure fails, the staged import rows for this sheet type,
							// location and user are deleted so a later import starts empty.
							da.ExecuteSQL(ClientSys.User.HostName, "delete from " + ImportDetailTableName + " where SheetTypeID=35030 and LocID=" + ClientSys.User.LocationID + " and UserID=" + ClientSys.User.UserID);
							MessageBox.Show(eeee.Message);
						}
					}
				}
			}
			catch
			{
				// rows counts rows staged before the failure; when none were staged the message
				// reports row 1 instead of 0.
				Rollback(rows==0?rows+1:rows);
			}
			finally{
				gc_Detail.DataSource = bsDetail;
				// Removing before adding keeps a single subscription even when dt was empty and
				// the detach at the top never ran.
				bsMain.PositionChanged-=new EventHandler(bsMain_PositionChanged);
				bsMain.PositionChanged+=new EventHandler(bsMain_PositionChanged);
			}
		}
		private void Rollback(int rows)
		{
			// Reverts every uncommitted change in the detail table, not only rows from this
			// import, then reports the failing row number.
			this.ds.Tables[DetailTableName].RejectChanges();//重设回来
			MessageBox.Show("系统导入第"+rows+"行的时候,导入失败！");
		}
		private void btn_ResetNO_Click(object sender, EventArgs e)
		{
			if (bsMain.Current != null)
			{
				ClosePopup();
				DataRowView dg = (DataRowView)bsMain.Current;
				// 审核状态为F未过账
				if (Convert.ToInt32(dg["StatusID"].ToString()) == (int)Status.唯一状态.strNewRecord && bsDetail.Count > 0)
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
		private void btn_DeleteZero_Click(object sender, EventArgs e)
		{
			if (bsMain.Current != null)
			{
				ClosePopup();
				DataRowView dg = (DataRowView)bsMain.Current;
				
				// 审核状态未审核
				if (Convert.ToInt32(dg["StatusID"].ToString()) == (int)Status.唯一状态.strNewRecord)
				{
					gc_Detail.DataSource = null;
					// Deletes every detail row of this sheet whose quantity is exactly 0; the rows
					// stay marked deleted until the next save.
					DataRow[] drp = ds.Tables[DetailTableName].Select("SheetID ='" + dg["SheetID"].ToString() + "' and Quantity = 0");
					for (int i = 0; i < drp.Length; i++)
					{
						drp[i].Delete();
					}
					gc_Detail.DataSource = bsDetail;
				}
			}
		}
		#endregion
		
		private void btn_ViewEvent_Click(object sender, EventArgs e)
		{
			if (bsMain.Current != null)
			{
				ClosePopup();
				DataRowView dg = (DataRowView)bsMain.Current;
				// Opens the event log form for this sheet, passing the sheet type code, its name,
				// the numeric SheetID and SheetCode.
				object[] args = new Object[] { "35030", "销售退货单", Convert.ToInt32(dg["SheetID"].ToString()), dg["SheetCode"].ToString() };
				P001.M050.F001 frmsl = (P001.M050.F001)ClientUtility.SheetManage.CreateInstance("P001.DLL", "P001.M050.F001", args);
				if (frmsl != null)
				{
					frmsl.MdiParent = ClientSys.User.ParentForm;
					frmsl.Show();
				}
			}
		}

		private void btn_ViewError_Click(object sender, EventArgs e)
		{
			if (bsMain.Current != null)
			{
				ClosePopup();
				DataRowView dg = (DataRowView)bsMain.Current;
				// 物流状态为接口错误
				if (Convert.ToInt32(dg["StatusID"].ToString()) == 6)
				{
					P001.M060.F001 frmlog = new P001.M060.F001();
					DialogResult dlgrst = frmlog.ShowDialog();
					if (dlgrst == DialogResult.OK)
					{
						AddEvent("35030", "销售退货单", dg["SheetID"].ToString(), dg["SheetCode"].ToString(), 7);
						dg["StatusID"] = frmlog.StatusID;
						dg["AuditorID"] = ClientSys.User.UserID;
						dg["AuditorName"] = ClientSys.User.UserName;
						Save(false);
					}
				}
			}
		}
		private void btn_Tracking_Click(object sender, EventArgs e)
		{
			if (bsMain.Current != null)
			{
				DataRowView dg = (DataRowView)bsMain.Current;
				// Tracking opens only for a saved sheet with a positive SheetID; the popup is
				// closed in every case.
				if (Convert.ToInt32(dg["SheetID"].ToString()) > 0)
				{
					object[] args = new object[] { "Track_SaleReturn", System.Convert.ToInt32(dg["SheetID"].ToString()) };
					Form f = ClientUtility.SheetManage.CreateInstance("P001.DLL", "P001.M150.F001", args);
					f.MdiParent = ClientSys.User.ParentForm;
					f.Show();
				}
			}
			ClosePopup();
		}
		private void btn_ResetStorage_Click(object sender, EventArgs e)
		{
			if (bsMain.Current != null)
			{
				ClosePopup();
				DataRowView dg = (DataRowView)bsMain.Current;
				// 审核状态为F未审核
				if (Convert.ToInt32(dg["StatusID"].ToString()) == (int)Status.唯一状态.strNewRecord)
				{
					P001.M100.F001 frm = new P001.M100.F001();
					frm.Caption = "重设仓库";
					DialogResult dlgrst = frm.ShowDialog();
					if (dlgrst == DialogResult.OK)
					{
						gc_Detail.DataSource = null;
						// Every detail row of the sheet gets the storage picked in the dialog,
						// overwriting any storage chosen per row.
						DataRow[] drs = ds.Tables[DetailTableName].Select("SheetID = '" + dg["SheetID"].ToString() + "'");
						for (int i = 0; i < drs.Length; i++)
						{
							drs[i]["StoID"] = frm.StoID;
							drs[i]["StoName"] = frm.StoName;
							drs[i]["StoCode"] = frm.StoCode;
						}
						gc_Detail.DataSource = bsDetail;
					}
				}
			}
			ClosePopup();
		}
		private void btn_Clear_Click(object sender, EventArgs e)
		{
			// The confirmation is asked even with no current row; then nothing else happens.
			DialogResult dlgrst = MessageBox.Show("您确认清除数据吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
			if (dlgrst == DialogResult.OK)
			{
				DataRowView dg = bsMain.Current as DataRowView;
				if (dg != null)
				{
					// StatusID is compared as the string "0"; all detail rows of the sheet are
					// deleted and the deletion is saved at once.
					if (dg["StatusID"].ToString() == "0")
					{
						gc_Detail.DataSource = null;
						DataRow[] drs = ds.Tables[DetailTableName].Select("SheetID=" + dg["SheetID"]);
						for (int i = 0; i < drs.Length; i++)
						{
							drs[i].Delete();
						}
						gc_Detail.DataSource = bsDetail;
						Save(false);
					}
				}
			}
			ClosePopup();
		}

		private void ClosePopup()
		{
			// Closes the function popup through the editor that owns it, if one is attached; the
			// handlers call this before acting.
			if (pop_Func.OwnerEdit != null)
			{
				pop_Func.OwnerEdit.ClosePopup();
			}
		}
	}
}
