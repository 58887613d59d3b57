/*
 * Lists the stock movement sheets of four kinds for the user's location in a grid, and lets the
 * user change their LogisticsStatusID or ConfirmRemark in the database. LoadControl binds the grid
 * through bs to the "Out/In" table of the shared DataSet and disables buttons the user lacks
 * permission for. Search builds one WHERE suffix per sheet table from the filter controls, loads
 * the rows into "temp_table_Out/In" through da, and merges them into "Out/In". The status buttons
 * and the remark button take the rows whose IsSelected is true, route each to its table by
 * SheetTypeID, send update statements through da, and set the same values on the local rows.
 */
using HX.PublicModule;
using System;
using System.Data;
using System.Windows.Forms;

namespace P095.M020
{
	public class F001C004 : ModuleControl
	{
		private DevExpress.XtraGrid.GridControl gc;

		private DevExpress.XtraGrid.Views.Grid.GridView gv;
		
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit risp_Discount;
		
		private P001.M010.RepositoryItemPopupContainerEditBase pceb_Storage;
		
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_Easy;
		
		private P001.M030.RepositoryItemButtonEditBase popbtn_GCodeCode;

		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
		
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rice_Choose;
		
		private DevExpress.XtraEditors.PanelControl panelControl1;

		private DevExpress.XtraEditors.PanelControl panelControl2;

		private DevExpress.XtraEditors.SimpleButton btn_5;

		private DevExpress.XtraEditors.SimpleButton btn_4;

		private DevExpress.XtraEditors.ImageComboBoxEdit icbe_SheetType;

		private DevExpress.XtraEditors.LabelControl labelControl3;

		private DevExpress.XtraEditors.TextEdit txt_SheetCode;

		private DevExpress.XtraEditors.DateEdit de_EndDate;

		private DevExpress.XtraEditors.DateEdit de_StartDate;

		private DevExpress.XtraEditors.LabelControl labelControl12;

		private DevExpress.XtraEditors.LabelControl labelControl11;

		private DevExpress.XtraEditors.LabelControl labelControl2;

		private DevExpress.XtraEditors.LabelControl labelControl1;

		private P001.M010.PopupContainerEditSearchBase pceb_RelCode;
		
		private DevExpress.XtraEditors.TextEdit txt_RelName;

		private DevExpress.XtraEditors.LabelControl labelControl4;

		private System.Windows.Forms.ImageList imageList1;

		private DevExpress.XtraGrid.Columns.GridColumn colIsSelected;

		private DevExpress.XtraGrid.Columns.GridColumn colSheetCode;

		private DevExpress.XtraGrid.Columns.GridColumn colSheetTypeName;

		private DevExpress.XtraGrid.Columns.GridColumn colSheetDate;

		private DevExpress.XtraGrid.Columns.GridColumn colStoCode;

		private DevExpress.XtraGrid.Columns.GridColumn StoName;
	
		private DevExpress.XtraGrid.Columns.GridColumn colRemark;
	
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
	
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
	
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
	
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
		
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
		
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
		
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
		
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;

		private DevExpress.XtraEditors.CheckEdit cb_ALL;

		private DevExpress.XtraEditors.SimpleButton btn_6;
		private DevExpress.XtraGrid.Columns.GridColumn colConfrimRemark;
        private DevExpress.XtraEditors.CheckEdit ce_IsConfirm;
        private DevExpress.XtraEditors.SimpleButton btnModifyRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colLogisticsStatusID;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricb_LogisticsStatus;
        /// <summary>
        /// Remote data access used for every load and update. Only the two-argument constructor
        /// sets it, so Search and the update handlers need that constructor.
        /// </summary>
        private RemotingUtility.IRDataAccess da = null;

		/// <summary>
		/// Sits between the grid and "Out/In". Its Filter hides rows after a status change, and
		/// cb_ALL walks its rows, so hidden rows are not toggled.
		/// </summary>
		private BindingSource bs = new BindingSource();

		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Leaves da null. Only the layout is built, with no data access.
		/// </summary>
		public F001C004()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// The base keeps the DataSet, which this class reads as ds. It must hold an "Out/In" table
		/// with an IsSelected column, because Set3PL and btnModifyRemark_Click select on that
		/// column.
		/// </summary>
		public F001C004(RemotingUtility.IRDataAccess da, DataSet ds) : base(ds)
		{
			this.InitializeComponent();
			this.da = da;
		}

		public override void LoadControl()
		{
			// Binding goes DataSet, then table "Out/In", then bs, then grid, so filters set on bs
			// decide which rows the grid shows.
			this.bs.DataSource = this.ds;
			this.bs.DataMember = "Out/In";
			this.gc.DataSource = this.bs;
			
			// Both bounds start at the user's date, so a first search without edits covers that
			// single day.
			this.de_StartDate.EditValue = ClientSys.User.Date;
			this.de_EndDate.EditValue = ClientSys.User.Date;
			this.pceb_RelCode.DisplayMember = "StoCode";
			// The popup lists StoCode and StoName. DisplayMember makes StoCode the editor text
			// that Search compares against FOT_Storage.StoCode.
			this.pceb_RelCode.FieldsList = new P001.M010.Fields[]
			{
				new P001.M010.Fields("StoCode", "StoCode"),
				new P001.M010.Fields("StoName", "StoName")
			};
			
			this.pceb_RelCode.PopupTypeStyle = P001.M010.PopupType.IdentiralFields_PopupCustomer;
			// Each permission check that returns false disables one action button: 95020009
			// disables btn_6, 95020010 btn_4, 95020011 btn_5 and 95020012 btnModifyRemark.
			bool permission = ClientUtility.PermissionManage.Permission("95020009", false);
			if (!permission)
			{
				this.btn_6.Enabled = false;
			}
			permission = ClientUtility.PermissionManage.Permission("95020010", false);
			if (!permission)
			{
				this.btn_4.Enabled = false;
			}
			permission = ClientUtility.PermissionManage.Permission("95020011", false);
			if (!permission)
			{
				this.btn_5.Enabled = false;
			}
            permission = ClientUtility.PermissionManage.Permission("95020012", false);
            if (!permission)
            {
                this.btnModifyRemark.Enabled = false;
            }
        }

		public override void Search()
		{
			try
			{
				// Both tables are emptied so a search replaces the previous results instead of
				// adding to them. The temp table may not exist before the first load.
				this.ds.Tables["Out/In"].Clear();
				if (this.ds.Tables.Contains("temp_table_Out/In"))
				{
					this.ds.Tables["temp_table_Out/In"].Clear();
				}
				string receiveWhere = "";
				string sendWhere = "";
				string otherOutWhere = "";
				string otherInWhere = "";
				// Each filter is appended with "and" to all four suffixes, because each base query
				// already has a WHERE on SheetLocID. The date is compared as the editor's text.
				if (this.de_StartDate.Text != "")
				{
					receiveWhere = receiveWhere + " and BMT_MoveReceiveSheet.SheetDate>='" + SqlText(this.de_StartDate.Text) + "'";
					sendWhere = sendWhere + " and BMT_MoveSendSheet.SheetDate>='" + SqlText(this.de_StartDate.Text) + "'";
					otherOutWhere = otherOutWhere + " and BMT_OtherOutSheet.SheetDate>='" + SqlText(this.de_StartDate.Text) + "'";
					otherInWhere = otherInWhere + " and BMT_OtherInSheet.SheetDate>='" + SqlText(this.de_StartDate.Text) + "'";
				}
				if (this.de_EndDate.Text != "")
				{
					receiveWhere = receiveWhere + " and BMT_MoveReceiveSheet.SheetDate<='" + SqlText(this.de_EndDate.Text) + "'";
					sendWhere = sendWhere + " and BMT_MoveSendSheet.SheetDate<='" + SqlText(this.de_EndDate.Text) + "'";
					otherOutWhere = otherOutWhere + " and BMT_OtherOutSheet.SheetDate<='" + SqlText(this.de_EndDate.Text) + "'";
					otherInWhere = otherInWhere + " and BMT_OtherInSheet.SheetDate<='" + SqlText(this.de_EndDate.Text) + "'";
				}
				// Prefix match: a code of "A1" becomes like 'A1%' for each sheet table.
				if (this.txt_SheetCode.Text.Trim() != "")
				{
					receiveWhere = receiveWhere + " and BMT_MoveReceiveSheet.SheetCode like '" + SqlText(this.txt_SheetCode.Text.Trim()) + "%'";
					sendWhere = sendWhere + " and BMT_MoveSendSheet.SheetCode like '" + SqlText(this.txt_SheetCode.Text.Trim()) + "%'";
					otherOutWhere = otherOutWhere + " and BMT_OtherOutSheet.SheetCode like '" + SqlText(this.txt_SheetCode.Text.Trim()) + "%'";
					otherInWhere = otherInWhere + " and BMT_OtherInSheet.SheetCode like '" + SqlText(this.txt_SheetCode.Text.Trim()) + "%'";
				}
				// The store code filter applies only when the popup's ValueList has entries, and
				// it compares the editor's trimmed text, not the list contents.
				if (this.pceb_RelCode.ValueList.Count > 0)
				{
					receiveWhere = receiveWhere + " and FOT_Storage.StoCode='" + SqlText(this.pceb_RelCode.Text.Trim()) + "'";
					sendWhere = sendWhere + " and FOT_Storage.StoCode='" + SqlText(this.pceb_RelCode.Text.Trim()) + "'";
					otherOutWhere = otherOutWhere + " and FOT_Storage.StoCode='" + SqlText(this.pceb_RelCode.Text.Trim()) + "'";
					otherInWhere = otherInWhere + " and FOT_Storage.StoCode='" + SqlText(this.pceb_RelCode.Text.Trim()) + "'";
				}
				if (this.txt_RelName.Text.Trim() != "")
				{
					receiveWhere = receiveWhere + " and FOT_Storage.StoName='" + SqlText(this.txt_RelName.Text.Trim()) + "'";
					sendWhere = sendWhere + " and FOT_Storage.StoName='" + SqlText(this.txt_RelName.Text.Trim()) + "'";
					otherOutWhere = otherOutWhere + " and FOT_Storage.StoName='" + SqlText(this.txt_RelName.Text.Trim()) + "'";
					otherInWhere = otherInWhere + " and FOT_Storage.StoName='" + SqlText(this.txt_RelName.Text.Trim()) + "'";
                }
                // Without the checkbox only rows with status 3 are loaded. With it, statuses 3
                // through 6 are loaded.
                if (this.ce_IsConfirm.Checked)
                {
                    receiveWhere += " and BMT_MoveReceiveSheet.LogisticsStatusID in(3,4,5,6) ";
                    sendWhere += " and BMT_MoveSendSheet.LogisticsStatusID in(3,4,5,6) ";
                    otherOutWhere += " and BMT_OtherOutSheet.LogisticsStatusID in(3,4,5,6) ";
                    otherInWhere += " and BMT_OtherInSheet.LogisticsStatusID in(3,4,5,6) ";
                }
                else
                {
                    receiveWhere += " and BMT_MoveReceiveSheet.LogisticsStatusID in(3) ";
                    sendWhere += " and BMT_MoveSendSheet.LogisticsStatusID in(3) ";
                    otherOutWhere += " and BMT_OtherOutSheet.LogisticsStatusID in(3) ";
                    otherInWhere += " and BMT_OtherInSheet.LogisticsStatusID in(3) ";
                }
				// All four queries select the same twelve columns in the same order, with a
				// constant SheetTypeID and name for each, so they can be unioned into one table.
				// SheetTypeID later routes updates back to the right table.
				string sql = "SELECT BMT_MoveReceiveSheet.SheetID, BMT_MoveReceiveSheet.SheetCode, BMT_MoveReceiveSheet.SheetDate, BMT_MoveReceiveSheet.SheetLocID, FOT_Storage.StoID,FOT_Storage.StoCode,FOT_Storage.StoName,BMT_MoveReceiveSheet.LogisticsStatusID,BMT_MoveReceiveSheet.Remark,25050 as SheetTypeID,'移库接收单' as SheetTypeName,ConfirmRemark FROM BMT_MoveReceiveSheet left Join FOT_Storage on FOT_Storage.StoID = BMT_MoveReceiveSheet.ReceiveStorageID where BMT_MoveReceiveSheet.SheetLocID = '" + ClientSys.User.LocationID + "' " + receiveWhere;
				string sql2 = "SELECT BMT_MoveSendSheet.SheetID, BMT_MoveSendSheet.SheetCode, BMT_MoveSendSheet.SheetDate, BMT_MoveSendSheet.SheetLocID, FOT_Storage.StoID,FOT_Storage.StoCode,FOT_Storage.StoName,BMT_MoveSendSheet.LogisticsStatusID,BMT_MoveSendSheet.Remark,25040 as SheetTypeID,'移库发出单' as SheetTypeName,ConfirmRemark FROM BMT_MoveSendSheet left Join FOT_Storage on FOT_Storage.StoID = BMT_MoveSendSheet.SendStorageID where BMT_MoveSendSheet.SheetLocID = '" + ClientSys.User.LocationID + "' " + sendWhere;
				string sql3 = "SELECT BMT_OtherOutSheet.SheetID, BMT_OtherOutSheet.SheetCode, BMT_OtherOutSheet.SheetDate, BMT_OtherOutSheet.SheetLocID, FOT_Storage.StoID,FOT_Storage.StoCode,FOT_Storage.StoName,BMT_OtherOutSheet.LogisticsStatusID,BMT_OtherOutSheet.Remark,25010 as SheetTypeID,'其它出库单' as SheetTypeName,ConfirmRemark FROM BMT_OtherOutSheet left Join FOT_Storage on FOT_Storage.StoID = BMT_OtherOutSheet.OutStoID where BMT_OtherOutSheet.SheetLocID = '" + ClientSys.User.LocationID + "'" + otherOutWhere;
				string sql4 = "SELECT BMT_OtherInSheet.SheetID, BMT_OtherInSheet.SheetCode, BMT_OtherInSheet.SheetDate, BMT_OtherInSheet.SheetLocID, FOT_Storage.StoID,FOT_Storage.StoCode,FOT_Storage.StoName,BMT_OtherInSheet.LogisticsStatusID,BMT_OtherInSheet.Remark,25020 as SheetTypeID,'其它入库单' as SheetTypeName,ConfirmRemark FROM BMT_OtherInSheet left Join FOT_Storage on FOT_Storage.StoID = BMT_OtherInSheet.InStoID where BMT_OtherInSheet.SheetLocID = '" + ClientSys.User.LocationID + "'" + otherInWhere;
				// The values match the item values of icbe_SheetType: -1 for all, or one of the
				// four SheetTypeID constants. Any other value loads nothing into the temp table.
				string sheetType = this.icbe_SheetType.EditValue.ToString();
				if (sheetType != "-1")
				{
					if (sheetType == "25050")
					{
						this.ds.Merge(this.da.DataSetLoad(ClientSys.User.HostName, "temp_table_Out/In", sql));
					}
					else
					{
						if (sheetType == "25040")
						{
							this.ds.Merge(this.da.DataSetLoad(ClientSys.User.HostName, "temp_table_Out/In", sql2));
						}
						else
						{
							if (sheetType == "25010")
							{
								this.ds.Merge(this.da.DataSetLoad(ClientSys.User.HostName, "temp_table_Out/In", sql3));
							}
							else
							{
								if (sheetType == "25020")
								{
									this.ds.Merge(this.da.DataSetLoad(ClientSys.User.HostName, "temp_table_Out/In", sql4));
								}
							}
						}
					}
				}
				else
				{
					// The four queries are joined with UNION into one statement, so a single load
					// fills the temp table with every sheet type. UNION also drops duplicate rows.
					DataSet dataSet = this.ds;
					RemotingUtility.IRDataAccess dataAccess = this.da;
					string hostName = ClientSys.User.HostName;
					string tableName = "temp_table_Out/In";
					string[] sqlVector = new string[]
					{
						sql,
						" union ",
						sql2,
						" union ",
						sql3,
						" union ",
						sql4
					};
					dataSet.Merge(dataAccess.DataSetLoad(hostName, tableName, string.Concat(sqlVector)));
				}
				// Clears the filter Set3PL sets, so rows hidden after an earlier status change
				// show again.
				this.bs.Filter = "";
				this.ds.Tables["Out/In"].Merge(this.ds.Tables["temp_table_Out/In"]);
			}
			catch (Exception ex)
			{
				// Any failure is only shown. The tables were already cleared, so the grid can be
				// left empty.
				MessageBox.Show(ex.Message);
			}
		}

		private void cb_ALL_EditValueChanged(object sender, EventArgs e)
		{
			// Sets IsSelected on every row visible through bs. Rows hidden by the bs filter keep
			// their old value.
			bool isChecked = System.Convert.ToBoolean(this.cb_ALL.EditValue);
			for (int i = 0; i < this.bs.Count; i++)
			{
				((DataRowView)this.bs[i]).Row["IsSelected"] = isChecked;
			}
		}

		private void btn_6_Click(object sender, EventArgs e)
		{
			// After OK, rows get status 6. Cancel does nothing.
			DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("您确认已发货吗", "系统提示", MessageBoxButtons.OKCancel);
			if (dialogResult == DialogResult.OK)
			{
				this.Set3PL(6);
			}
		}

		private void btn_4_Click(object sender, EventArgs e)
		{
			// After OK, rows get status 4.
			DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("您确认要求修改单据吗", "系统提示", MessageBoxButtons.OKCancel);
			if (dialogResult == DialogResult.OK)
			{
				this.Set3PL(4);
			}
		}

		private void btn_5_Click(object sender, EventArgs e)
		{
			// After OK, rows get status 5.
			DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("您确认发货差异调整吗", "系统提示", MessageBoxButtons.OKCancel);
			if (dialogResult == DialogResult.OK)
			{
				this.Set3PL(5);
			}
		}

		/// <summary>
		/// Sets LogisticsStatusID to status3pl for the selected rows, both in the database and in
		/// "Out/In". On failure it reverts the local rows.
		/// </summary>
		private void Set3PL(int status3pl)
		{
			try
			{
				// Commits any pending edit in the grid, such as a checkbox just clicked, so the
				// Select below sees it.
				this.gv.CloseEditor();
				DataRow[] selectedRows = this.ds.Tables["Out/In"].Select("IsSelected = true");
				if (selectedRows.Length == 0)
				{
					System.Windows.Forms.MessageBox.Show("请选择条目", "系统提示");
				}
				else
				{
					// Example: status 6 and collected ids "12,15," become, after trimming, update
					// BMT_MoveSendSheet set LogisticsStatusID=6 where SheetID in(12,15).
					string updateFormat = "update {0} set LogisticsStatusID=" + status3pl + " where SheetID in({1})";
					string receiveIds = "";
					string sendIds = "";
					string otherOutIds = "";
					string otherInIds = "";
					for (int i = 0; i < selectedRows.Length; i++)
					{
						// Rows already at the target status are skipped, so if all selected rows
						// match no SQL is sent. The local status changes before the database call,
						// and RejectChanges undoes it if that call fails.
						if (selectedRows[i]["LogisticsStatusID"].ToString() != status3pl.ToString())
						{
							if (selectedRows[i]["SheetTypeID"].ToString() == "25050")
							{
								selectedRows[i]["LogisticsStatusID"] = status3pl;
								receiveIds = receiveIds + selectedRows[i]["SheetID"] + ",";
							}
							if (selectedRows[i]["SheetTypeID"].ToString() == "25040")
							{
								selectedRows[i]["LogisticsStatusID"] = status3pl;
								sendIds = sendIds + selectedRows[i]["SheetID"] + ",";
							}
							if (selectedRows[i]["SheetTypeID"].ToString() == "25010")
							{
								selectedRows[i]["LogisticsStatusID"] = status3pl;
								otherOutIds = otherOutIds + selectedRows[i]["SheetID"] + ",";
							}
							if (selectedRows[i]["SheetTypeID"].ToString() == "25020")
							{
								selectedRows[i]["LogisticsStatusID"] = status3pl;
								otherInIds = otherInIds + selectedRows[i]["SheetID"] + ",";
							}
						}
					}
					if (selectedRows.Length != 0)
					{
						string receiveUpdate = "";
						string sendUpdate = "";
						string otherOutUpdate = "";
						string otherInUpdate = "";
						if (receiveIds != "")
						{
							receiveUpdate = string.Format(updateFormat, "BMT_MoveReceiveSheet", receiveIds.Trim(new char[]
							{
								','
							}));
						}
						if (sendIds != "")
						{
							sendUpdate = string.Format(updateFormat, "BMT_MoveSendSheet", sendIds.Trim(new char[]
							{
								','
							}));
						}
						if (otherOutIds != "")
						{
							otherOutUpdate = string.Format(updateFormat, "BMT_OtherOutSheet", otherOutIds.Trim(new char[]
							{
								','
							}));
						}
						if (otherInIds != "")
						{
							otherInUpdate = string.Format(updateFormat, "BMT_OtherInSheet", otherInIds.Trim(new char[]
							{
								','
							}));
						}
						// The batch is sent only if at least one table has ids. Tables without ids
						// add blank text to the joined command.
						if (receiveIds != "" || sendIds != "" || otherOutIds != "" || otherInIds != "")
						{
							RemotingUtility.IRDataAccess dataAccess = this.da;
							string hostName = ClientSys.User.HostName;
							string[] commands = new string[]
							{
								receiveUpdate,
								"  ",
								sendUpdate,
								" ",
								otherOutUpdate,
								" ",
								otherInUpdate
							};
							if (dataAccess.ExecuteSQL(hostName, string.Concat(commands)))
							{
								// On success the filter hides every row now at the new status, not
								// only the changed ones, and the selection marks are cleared.
								this.bs.Filter = "LogisticsStatusID<>" + status3pl;
								foreach (DataRow row in selectedRows) row["IsSelected"] = false;
							}
							else
							{
								// the update was not made: the rows show the status they still have
								this.ds.Tables["Out/In"].RejectChanges();
								System.Windows.Forms.MessageBox.Show("修改失败", "系统提示");
							}
						}
					}
					// Accepts the row state so a later RejectChanges does not undo this round.
					// This runs after the failure branch too, once its rejection has restored the
					// old values.
					this.ds.AcceptChanges();
				}
			}
			catch
			{
				// the database refused the update: the rows show the status they still have
				this.ds.Tables["Out/In"].RejectChanges();
				System.Windows.Forms.MessageBox.Show("修改失败", "系统提示");
			}
		}

        private void btnModifyRemark_Click(object sender, EventArgs e)
        {
            try
            {
                // Does nothing when no rows are loaded.
                if (this.ds.Tables["Out/In"].Rows.Count > 0)
                {
                    this.gv.CloseEditor();
                    DataRow[] selectedRows = this.ds.Tables["Out/In"].Select("IsSelected = true");
                    if (selectedRows.Length == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("请选择条目", "系统提示");
                    }
                    else
                    {
                        // Only a DialogResult.Yes result applies the change. The dialog's Remark
                        // is written to every selected row.
                        F002 form = new F002();
                        DialogResult result = form.ShowDialog();
                        string sql = "";
                        if (result == DialogResult.Yes)
                        {
                            foreach (DataRow dr in selectedRows)
                            {
                                // The table is chosen by SheetTypeID, and one update line per row
                                // is joined by CRLF into a single batch for da.
                                string sheet = dr["SheetID"].ToString();
                                string table = "";
                                string sheetTypeId = dr["SheetTypeID"].ToString();
                                if (sheetTypeId == "25050")
                                {
                                    table = "BMT_MoveReceiveSheet";
                                }
                                else if (sheetTypeId == "25040")
                                {
                                    table = "BMT_MoveSendSheet";
                                }
                                else if (sheetTypeId == "25010")
                                {
                                    table = "BMT_OtherOutSheet";
                                }
                                else if(sheetTypeId == "25020")
                                {
                                    table = "BMT_OtherInSheet";
                                }
                                sql += "update "+table+" set ConfirmRemark='" + SqlText(form.Remark) + "' where SheetID=" + sheet+"\r\n";
                                // The grid shows the new remark at once, whatever the database
                                // result.
                                dr["ConfirmRemark"] = form.Remark;
                            }
                            if (da.ExecuteSQL(ClientSys.User.HostName, sql))
                            {
                                System.Windows.Forms.MessageBox.Show("修改成功", "系统提示");
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show("修改失败", "系统提示");
                            }
                        }
                    }
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("修改失败", "系统提示");
            }

        }

		/// <summary>
		/// Returns "" for null and doubles each single quote so the value fits inside a quoted SQL
		/// literal. For example, O'Neil becomes O''Neil.
		/// </summary>
		private static string SqlText(string value)
		{
			return value == null ? "" : value.Replace("'", "''");
		}

		protected override void Dispose(bool disposing)
		{
			// components owns imageList1, which the grid uses for the header image of the
			// selection column.
			if (disposing && this.components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Grid columns bind by FieldName to the columns Search selects, plus IsSelected.
		/// ricb_LogisticsStatus shows status 3 as N and 4, 5 and 6 as Y. The icbe_SheetType item
		/// values are the SheetTypeID constants that Search and the update handlers compare
		/// against.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001C004));
            this.gc = new DevExpress.XtraGrid.GridControl();
            this.gv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.StoName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogisticsStatusID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ricb_LogisticsStatus = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colConfrimRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btn_Easy = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.pceb_Storage = new P001.M010.RepositoryItemPopupContainerEditBase();
            this.popbtn_GCodeCode = new P001.M030.RepositoryItemButtonEditBase();
            this.risp_Discount = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.rice_Choose = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ce_IsConfirm = new DevExpress.XtraEditors.CheckEdit();
            this.icbe_SheetType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_RelName = new DevExpress.XtraEditors.TextEdit();
            this.txt_SheetCode = new DevExpress.XtraEditors.TextEdit();
            this.de_EndDate = new DevExpress.XtraEditors.DateEdit();
            this.de_StartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pceb_RelCode = new P001.M010.PopupContainerEditSearchBase();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnModifyRemark = new DevExpress.XtraEditors.SimpleButton();
            this.cb_ALL = new DevExpress.XtraEditors.CheckEdit();
            this.btn_5 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_6 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_4 = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_LogisticsStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Easy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Storage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popbtn_GCodeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.risp_Discount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rice_Choose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ce_IsConfirm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_SheetType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RelName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_EndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_StartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_RelCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_ALL.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gc
            // 
            this.gc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc.EmbeddedNavigator.Name = "";
            this.gc.Location = new System.Drawing.Point(0, 55);
            this.gc.MainView = this.gv;
            this.gc.Name = "gc";
            this.gc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btn_Easy,
            this.pceb_Storage,
            this.popbtn_GCodeCode,
            this.risp_Discount,
            this.repositoryItemSpinEdit1,
            this.rice_Choose,
            this.ricb_LogisticsStatus});
            this.gc.Size = new System.Drawing.Size(1057, 497);
            this.gc.TabIndex = 4;
            this.gc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv});
            // 
            // gv
            // 
            this.gv.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsSelected,
            this.colSheetCode,
            this.colSheetTypeName,
            this.colSheetDate,
            this.colStoCode,
            this.StoName,
            this.colRemark,
            this.colLogisticsStatusID,
            this.colConfrimRemark});
            this.gv.GridControl = this.gc;
            this.gv.Images = this.imageList1;
            this.gv.Name = "gv";
            this.gv.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv.OptionsView.ShowDetailButtons = false;
            this.gv.OptionsView.ShowGroupPanel = false;
            this.gv.OptionsView.ShowIndicator = false;
            // 
            // colIsSelected
            // 
            this.colIsSelected.FieldName = "IsSelected";
            this.colIsSelected.ImageIndex = 0;
            this.colIsSelected.Name = "colIsSelected";
            this.colIsSelected.OptionsColumn.AllowSize = false;
            this.colIsSelected.OptionsColumn.FixedWidth = true;
            this.colIsSelected.Visible = true;
            this.colIsSelected.VisibleIndex = 0;
            this.colIsSelected.Width = 30;
            // 
            // colSheetCode
            // 
            this.colSheetCode.Caption = "单据编号";
            this.colSheetCode.FieldName = "SheetCode";
            this.colSheetCode.Name = "colSheetCode";
            this.colSheetCode.OptionsColumn.ReadOnly = true;
            this.colSheetCode.Visible = true;
            this.colSheetCode.VisibleIndex = 1;
            this.colSheetCode.Width = 103;
            // 
            // colSheetTypeName
            // 
            this.colSheetTypeName.Caption = "单据类型";
            this.colSheetTypeName.FieldName = "SheetTypeName";
            this.colSheetTypeName.Name = "colSheetTypeName";
            this.colSheetTypeName.OptionsColumn.ReadOnly = true;
            this.colSheetTypeName.Visible = true;
            this.colSheetTypeName.VisibleIndex = 2;
            this.colSheetTypeName.Width = 103;
            // 
            // colSheetDate
            // 
            this.colSheetDate.Caption = "单据日期";
            this.colSheetDate.FieldName = "SheetDate";
            this.colSheetDate.Name = "colSheetDate";
            this.colSheetDate.OptionsColumn.ReadOnly = true;
            this.colSheetDate.Visible = true;
            this.colSheetDate.VisibleIndex = 3;
            this.colSheetDate.Width = 103;
            // 
            // colStoCode
            // 
            this.colStoCode.Caption = "仓库编号";
            this.colStoCode.FieldName = "StoCode";
            this.colStoCode.Name = "colStoCode";
            this.colStoCode.OptionsColumn.ReadOnly = true;
            this.colStoCode.Visible = true;
            this.colStoCode.VisibleIndex = 4;
            this.colStoCode.Width = 103;
            // 
            // StoName
            // 
            this.StoName.Caption = "仓库名称";
            this.StoName.FieldName = "StoName";
            this.StoName.Name = "StoName";
            this.StoName.OptionsColumn.ReadOnly = true;
            this.StoName.Visible = true;
            this.StoName.VisibleIndex = 5;
            this.StoName.Width = 103;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.ReadOnly = true;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 7;
            this.colRemark.Width = 138;
            // 
            // colLogisticsStatusID
            // 
            this.colLogisticsStatusID.Caption = "3PL确认状态";
            this.colLogisticsStatusID.ColumnEdit = this.ricb_LogisticsStatus;
            this.colLogisticsStatusID.FieldName = "LogisticsStatusID";
            this.colLogisticsStatusID.Name = "colLogisticsStatusID";
            this.colLogisticsStatusID.OptionsColumn.ReadOnly = true;
            this.colLogisticsStatusID.Visible = true;
            this.colLogisticsStatusID.VisibleIndex = 6;
            this.colLogisticsStatusID.Width = 101;
            // 
            // ricb_LogisticsStatus
            // 
            this.ricb_LogisticsStatus.AutoHeight = false;
            this.ricb_LogisticsStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ricb_LogisticsStatus.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Y", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Y", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Y", 6, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("N", 3, -1)});
            this.ricb_LogisticsStatus.Name = "ricb_LogisticsStatus";
            // 
            // colConfrimRemark
            // 
            this.colConfrimRemark.Caption = "确认收发货备注";
            this.colConfrimRemark.FieldName = "ConfirmRemark";
            this.colConfrimRemark.Name = "colConfrimRemark";
            this.colConfrimRemark.OptionsColumn.ReadOnly = true;
            this.colConfrimRemark.Visible = true;
            this.colConfrimRemark.VisibleIndex = 8;
            this.colConfrimRemark.Width = 248;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            // 
            // btn_Easy
            // 
            this.btn_Easy.AutoHeight = false;
            this.btn_Easy.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.btn_Easy.Name = "btn_Easy";
            this.btn_Easy.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // pceb_Storage
            // 
            this.pceb_Storage.AutoHeight = false;
            this.pceb_Storage.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Storage.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
            this.pceb_Storage.DataMember = "";
            this.pceb_Storage.FieldsList = null;
            this.pceb_Storage.FilterString = "";
            this.pceb_Storage.InitDataset = null;
            this.pceb_Storage.IsQuery = false;
            this.pceb_Storage.Name = "pceb_Storage";
            this.pceb_Storage.PopupSizeable = false;
            this.pceb_Storage.PopupTypeStyle = P001.M010.PopupType.SingleField;
            this.pceb_Storage.Rollback = true;
            this.pceb_Storage.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Storage.ShowPopupCloseButton = false;
            this.pceb_Storage.ShowPopupShadow = false;
            this.pceb_Storage.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Storage.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Storage.ValueList")));
            this.pceb_Storage.WhereString = "";
            // 
            // popbtn_GCodeCode
            // 
            this.popbtn_GCodeCode.AutoHeight = false;
            this.popbtn_GCodeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.popbtn_GCodeCode.DataMember = "";
            this.popbtn_GCodeCode.FieldsList = null;
            this.popbtn_GCodeCode.Name = "popbtn_GCodeCode";
            this.popbtn_GCodeCode.PopupTypeStyle = P001.M030.PopupFormType.SingleField;
            // 
            // risp_Discount
            // 
            this.risp_Discount.AutoHeight = false;
            this.risp_Discount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.risp_Discount.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.risp_Discount.Name = "risp_Discount";
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // rice_Choose
            // 
            this.rice_Choose.AutoHeight = false;
            this.rice_Choose.Name = "rice_Choose";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.ce_IsConfirm);
            this.panelControl1.Controls.Add(this.icbe_SheetType);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txt_RelName);
            this.panelControl1.Controls.Add(this.txt_SheetCode);
            this.panelControl1.Controls.Add(this.de_EndDate);
            this.panelControl1.Controls.Add(this.de_StartDate);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl11);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.pceb_RelCode);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1057, 55);
            this.panelControl1.TabIndex = 5;
            this.panelControl1.Text = "panelControl1";
            // 
            // ce_IsConfirm
            // 
            this.ce_IsConfirm.Location = new System.Drawing.Point(832, 31);
            this.ce_IsConfirm.Name = "ce_IsConfirm";
            this.ce_IsConfirm.Properties.Caption = "包含已确认单据";
            this.ce_IsConfirm.Size = new System.Drawing.Size(113, 19);
            this.ce_IsConfirm.TabIndex = 45;
            // 
            // icbe_SheetType
            // 
            this.icbe_SheetType.EditValue = -1;
            this.icbe_SheetType.Location = new System.Drawing.Point(347, 6);
            this.icbe_SheetType.Name = "icbe_SheetType";
            this.icbe_SheetType.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.icbe_SheetType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.icbe_SheetType.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.icbe_SheetType.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.icbe_SheetType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbe_SheetType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全部", -1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("其它出库单", 25010, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("其它入库单", 25020, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("移库发出单", 25040, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("移库接收单", 25050, -1)});
            this.icbe_SheetType.Size = new System.Drawing.Size(197, 23);
            this.icbe_SheetType.TabIndex = 38;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(287, 9);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 42;
            this.labelControl3.Text = "单据类型：";
            // 
            // txt_RelName
            // 
            this.txt_RelName.Location = new System.Drawing.Point(616, 29);
            this.txt_RelName.Name = "txt_RelName";
            this.txt_RelName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_RelName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_RelName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_RelName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_RelName.Size = new System.Drawing.Size(197, 23);
            this.txt_RelName.TabIndex = 37;
            // 
            // txt_SheetCode
            // 
            this.txt_SheetCode.Location = new System.Drawing.Point(77, 6);
            this.txt_SheetCode.Name = "txt_SheetCode";
            this.txt_SheetCode.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_SheetCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_SheetCode.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_SheetCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_SheetCode.Size = new System.Drawing.Size(197, 23);
            this.txt_SheetCode.TabIndex = 37;
            // 
            // de_EndDate
            // 
            this.de_EndDate.EditValue = null;
            this.de_EndDate.Location = new System.Drawing.Point(347, 29);
            this.de_EndDate.Name = "de_EndDate";
            this.de_EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_EndDate.Size = new System.Drawing.Size(197, 23);
            this.de_EndDate.TabIndex = 36;
            // 
            // de_StartDate
            // 
            this.de_StartDate.EditValue = null;
            this.de_StartDate.Location = new System.Drawing.Point(77, 29);
            this.de_StartDate.Name = "de_StartDate";
            this.de_StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_StartDate.Size = new System.Drawing.Size(197, 23);
            this.de_StartDate.TabIndex = 33;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(323, 32);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(24, 14);
            this.labelControl12.TabIndex = 40;
            this.labelControl12.Text = "到：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(556, 32);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 35;
            this.labelControl4.Text = "仓库名称：";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(53, 32);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(24, 14);
            this.labelControl11.TabIndex = 41;
            this.labelControl11.Text = "从：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(17, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 35;
            this.labelControl2.Text = "单据编号：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(556, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 34;
            this.labelControl1.Text = "仓库代码：";
            // 
            // pceb_RelCode
            // 
            this.pceb_RelCode.DataMember = "";
            this.pceb_RelCode.DisplayMember = "";
            this.pceb_RelCode.FieldsList = null;
            this.pceb_RelCode.FilterString = "";
            this.pceb_RelCode.InitDataSet = null;
            this.pceb_RelCode.Location = new System.Drawing.Point(616, 6);
            this.pceb_RelCode.Name = "pceb_RelCode";
            this.pceb_RelCode.PopupTypeStyle = P001.M010.PopupType.SingleField;
            this.pceb_RelCode.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_RelCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_RelCode.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_RelCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_RelCode.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_RelCode.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_RelCode.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_RelCode.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_RelCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_RelCode.Properties.PopupSizeable = false;
            this.pceb_RelCode.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_RelCode.Properties.ShowPopupCloseButton = false;
            this.pceb_RelCode.Properties.ShowPopupShadow = false;
            this.pceb_RelCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_RelCode.Size = new System.Drawing.Size(197, 23);
            this.pceb_RelCode.TabIndex = 32;
            this.pceb_RelCode.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_RelCode.ValueList")));
            this.pceb_RelCode.WhereString = "";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnModifyRemark);
            this.panelControl2.Controls.Add(this.cb_ALL);
            this.panelControl2.Controls.Add(this.btn_5);
            this.panelControl2.Controls.Add(this.btn_6);
            this.panelControl2.Controls.Add(this.btn_4);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 552);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1057, 36);
            this.panelControl2.TabIndex = 6;
            this.panelControl2.Text = "panelControl2";
            // 
            // btnModifyRemark
            // 
            this.btnModifyRemark.Location = new System.Drawing.Point(833, 8);
            this.btnModifyRemark.Name = "btnModifyRemark";
            this.btnModifyRemark.Size = new System.Drawing.Size(158, 23);
            this.btnModifyRemark.TabIndex = 4;
            this.btnModifyRemark.Text = "修改收发货备注";
            this.btnModifyRemark.Click += new System.EventHandler(this.btnModifyRemark_Click);
            // 
            // cb_ALL
            // 
            this.cb_ALL.Location = new System.Drawing.Point(15, 7);
            this.cb_ALL.Name = "cb_ALL";
            this.cb_ALL.Properties.Caption = "选择所有";
            this.cb_ALL.Size = new System.Drawing.Size(75, 19);
            this.cb_ALL.TabIndex = 2;
            this.cb_ALL.EditValueChanged += new System.EventHandler(this.cb_ALL_EditValueChanged);
            // 
            // btn_5
            // 
            this.btn_5.Location = new System.Drawing.Point(639, 8);
            this.btn_5.Name = "btn_5";
            this.btn_5.Size = new System.Drawing.Size(158, 23);
            this.btn_5.TabIndex = 1;
            this.btn_5.Text = "物流发货差异调整";
            this.btn_5.Click += new System.EventHandler(this.btn_5_Click);
            // 
            // btn_6
            // 
            this.btn_6.Location = new System.Drawing.Point(251, 8);
            this.btn_6.Name = "btn_6";
            this.btn_6.Size = new System.Drawing.Size(158, 23);
            this.btn_6.TabIndex = 0;
            this.btn_6.Text = "确认已收发货";
            this.btn_6.Click += new System.EventHandler(this.btn_6_Click);
            // 
            // btn_4
            // 
            this.btn_4.Location = new System.Drawing.Point(445, 8);
            this.btn_4.Name = "btn_4";
            this.btn_4.Size = new System.Drawing.Size(158, 23);
            this.btn_4.TabIndex = 0;
            this.btn_4.Text = "物流要求修改单据";
            this.btn_4.Click += new System.EventHandler(this.btn_4_Click);
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "gridColumn15";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 7;
            this.gridColumn15.Width = 90;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "gridColumn14";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 7;
            this.gridColumn14.Width = 70;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "gridColumn13";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 7;
            this.gridColumn13.Width = 70;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "gridColumn12";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 7;
            this.gridColumn12.Width = 70;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "gridColumn11";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 7;
            this.gridColumn11.Width = 70;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "gridColumn10";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 7;
            this.gridColumn10.Width = 70;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "gridColumn9";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 7;
            this.gridColumn9.Width = 70;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "gridColumn8";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            this.gridColumn8.Width = 70;
            // 
            // F001C004
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.gc);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "F001C004";
            this.Size = new System.Drawing.Size(1057, 588);
            ((System.ComponentModel.ISupportInitialize)(this.gc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_LogisticsStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Easy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Storage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popbtn_GCodeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.risp_Discount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rice_Choose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ce_IsConfirm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_SheetType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RelName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_EndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_StartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_RelCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cb_ALL.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
