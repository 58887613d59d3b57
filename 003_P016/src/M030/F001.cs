/*
 * Edits one inter-location receipt sheet: a header row in BLT_ReceiveSheet and its detail rows in
 * BLT_ReceiveDetail, both held in the typed DataSet ds. bsMain is bound to the header table.
 * bsDetail is chained to bsMain through the table relation, so the grid only ever shows the
 * current header's lines. The constructors run InitData first because it creates ds and the
 * bindings; only then can they load or merge a sheet. ReadHeader and ReadDetail fill ds through
 * da. Status buttons move StatusID between values, log an event through AddEvent and call
 * Save(false). SetControl then re-locks editors from the new status and the user's permissions.
 * Any detail change re-sums the line amounts into the header through SumToParent.
 */
using System;
using System.Collections;
using System.Drawing.Imaging;
using System.Data;
using System.Windows.Forms;

namespace P016.M030
{
	/// <summary>
	/// 16030,机构往来收款单
    /// </summary>
    public partial class F001 : HX.PublicModule.FormBase
    {
        /// <summary>
        /// Header binding source. Almost every handler reads its Current row, and changing its
        /// Position triggers ReadDetail for the newly selected header.
        /// </summary>
        private BindingSource bsMain = new BindingSource();
        /// <summary>
        /// Detail binding source, chained to bsMain in InitData so that it lists only the current
        /// header's lines; the grid gc_in binds to it.
        /// </summary>
        private BindingSource bsDetail = new BindingSource();
        /// <summary>
        /// Re-entrancy guard for DetailColumnChanged. Zeroing the opposite amount column raises
        /// ColumnChanged again, and while the flag is set that nested call does nothing. The
        /// parameters named flag in SetToolButton and SetGridDetailColumn hide this field inside
        /// those methods.
        /// </summary>
        private bool flag = false;
        /// <summary>
        /// Kept in a field so that PrintEvent, which the dialog raises, can read the dialog's
        /// result and close it.
        /// </summary>
        private DevReport.MessageBoxForm msgForm = null;
        /// <summary>
        /// Import window opened by btn_SendFromCase_Click; importEvent closes it through this field
        /// after the rows are added.
        /// </summary>
        private P001.M070.F001 frm = null;
        /// <summary>
        /// Cache keyed by bank account code, whose values are string arrays of {BankAccID,
        /// BankAccCode, BankAccName}. GetRel fills it and importEvent reads it. Entries stay for
        /// the life of the form, so a code looked up once is not queried again.
        /// </summary>
        Hashtable htBankAcc = new Hashtable();
        /// <summary>
        /// InitData runs right after the controls are built; it may already add a blank sheet if
        /// its permission check passes.
        /// </summary>
        public F001()
        {
            InitializeComponent();
            InitData();
        }
        /// <summary>
        /// Opens a sheet chosen in another window. The caller's rows are merged into this form's
        /// own ds, and the same header index is selected.
        /// </summary>
        public F001(DSF001 ds, BindingSource bs)
        {
            InitializeComponent();

            InitData();
            // Removes the blank sheet that InitData's NewSheet may have added, so the merged
            // header rows start at index 0 as in the caller's source.
            this.ds.Clear();
            this.ds.Merge((System.Data.DataSet)ds);
            // Position is copied as a plain index, so it selects the same header only while the
            // merged rows keep the caller's order.
            bsMain.Position = bs.Position;
            // The parameterless overload queries the database only when no detail rows for this
            // header are cached yet.
            ReadDetail();
        }
        /// <summary>
        /// Loads one sheet by id. ReadHeader clears ds first, so any blank sheet InitData created
        /// is dropped.
        /// </summary>
        public F001(string SheetID)
        {
            InitializeComponent();
            InitData();
            ReadHeader(SheetID);
        }
        
        /// <summary>
        /// Reloads a single sheet from the database, discarding everything else in ds. The joins
        /// supply MakerName, AuditorName, LocCode and LocName, which feed the read-only header
        /// editors bound in InitData. The details are then read with the same id.
        /// </summary>
        private void ReadHeader(string SheetID)
        {
            ds.Clear();
            String strSQL = "Select BLT_ReceiveSheet.*,";
            strSQL += " Maker.UserName AS MakerName,Auditor.UserName AS AuditorName, Location.LocCode,Location.LocName from BLT_ReceiveSheet ";
            strSQL += " left join FOT_User AS Maker on BLT_ReceiveSheet.MakerID = Maker.UserID ";
            strSQL += " left join FOT_User AS Auditor on BLT_ReceiveSheet.AuditorID = Auditor.UserID ";
            strSQL += " left join FOT_Location AS Location on  BLT_ReceiveSheet.LocID = Location.LocID ";
            // Single quotes are doubled so the id stays inside the string literal; prefixing ""
            // turns a null id into an empty string, which matches no sheet instead of throwing.
            strSQL = strSQL + " where SheetID = '" + ("" + SheetID).Replace("'", "''") + "'";
            ds.Merge(da.DataSetLoad(ClientSys.User.HostName, MainTableName, strSQL));
            ReadDetail(SheetID);
        }
        /// <summary>
        /// Loads details lazily for the current header. A header still in the Added state exists
        /// only in memory, so there is nothing to fetch for it. Example: moving back to a sheet
        /// visited earlier finds its cached lines and skips the round trip.
        /// </summary>
        private void ReadDetail()
        {
            if ( bsMain.Current != null)
            {
                DataRowView row = (DataRowView)bsMain.Current;
                if (row.Row.RowState == DataRowState.Added)
                    return;
                // Select searches only the cached table; a database query follows only when it
                // returns no rows for this SheetID.
                DataRow[] rowsdetail = ds.Tables[DetailTableName].Select("SheetID='" + row["SheetID"].ToString() + "'");
                if (rowsdetail.Length == 0)
                {
                    ReadDetail(row["SheetID"].ToString());
                }
            }
        }
        /// <summary>
        /// Fetches one sheet's detail lines and merges them into ds. A failure is only shown in a
        /// message box, and ds stays as it was before the call.
        /// </summary>
        private void ReadDetail(string SheetID)
        {
            try
            {

                // BankAccName and BankAccCode come from the FAT_BankAccount join, not from
                // BLT_ReceiveDetail itself; the account columns of the grid and the pceb_Acc popup
                // read them.
                String strSQL = "SELECT BLT_ReceiveDetail.*,FAT_BankAccount.BankAccName AS BankAccName,FAT_BankAccount.BankAccCode ";
                strSQL += "AS BankAccCode FROM BLT_ReceiveDetail left join FAT_BankAccount on FAT_BankAccount.BankAccID = ";
                strSQL = strSQL + "BLT_ReceiveDetail.BankAccID where BLT_ReceiveDetail.SheetID = '" + ("" + SheetID).Replace("'", "''") + "'";

                ds.Merge(da.DataSetLoad(ClientSys.User.HostName, DetailTableName, strSQL));
                // AcceptChanges marks this sheet's loaded rows as unchanged, so that ds.HasChanges
                // reports only user edits; edits pending on other sheets stay pending.
                foreach (DataRow row in ds.Tables[DetailTableName].Select("SheetID='" + ("" + SheetID).Replace("'", "''") + "'")) row.AcceptChanges();
                foreach (DataRow row in ds.Tables[MainTableName].Select("SheetID='" + ("" + SheetID).Replace("'", "''") + "'")) row.AcceptChanges();
            }
            catch (Exception errMsg)
            {
                MessageBox.Show(errMsg.Message);
            }
        }
        /// <summary>
        /// Sets up the base form's table names, binding objects and data access, then binds the
        /// header editors and configures both popup editors. It ends by creating a blank sheet when
        /// the permission check passes. Everything that loads or merges data relies on the ds
        /// created here.
        /// </summary>
        public override void InitData()
        {
            this.SheetName = "16030、机构往来收款单";

            this.Name = "F001";

            this.FormCheckOut = true;

            this.Tables = new string[] { "BLT_ReceiveSheet", "BLT_ReceiveDetail", "BP_SheetEvent" };

            this.MainTableName = "BLT_ReceiveSheet";

            this.DetailTableName = "BLT_ReceiveDetail";

            this.BindingSourceObjs = new object[] { this.bsMain, this.bsDetail };

            this.GridViewObjs = new object[] { this.gv_in };

            // da and ds are fields of the base form; every load, serial number and lookup in this
            // class goes through this da.
            da = ClientSys.User.RemotingFactory.CreatePDataAccess();

            ds = new DSF001();

            bsMain.DataSource = ds;

            bsMain.DataMember = this.MainTableName;

            // Using bsMain as the data source and the relation name as DataMember makes the detail
            // list follow the current header without any filtering code.
            bsDetail.DataSource = bsMain;

            bsDetail.DataMember = "FK_BLT_ReceiveDetail_BLT_ReceiveSheet";

            gc_in.DataSource = bsDetail;

            //表头与数据绑定 
            this.txt_LocName.DataBindings.Add(new Binding("Text", bsMain, "LocName", true));
            this.txt_InvoiceNo.DataBindings.Add(new Binding("Text", bsMain, "InvoiceNo", true));
            this.de_PeriodDate.DataBindings.Add(new Binding("EditValue", bsMain, "PeriodDate", true));
            this.de_SheetDate.DataBindings.Add(new Binding("EditValue", bsMain, "SheetDate", true));
            this.icbe_StatusID.DataBindings.Add(new Binding("EditValue", bsMain, "StatusID", true));
            this.txt_AuditorName.DataBindings.Add(new Binding("Text", bsMain, "AuditorName", true));
            this.txt_MakerName.DataBindings.Add(new Binding("Text", bsMain, "MakerName", true));
            this.txt_Remark.DataBindings.Add(new Binding("Text", bsMain, "Remark", true));
            this.txt_SheetCode.DataBindings.Add(new Binding("Text", bsMain, "SheetCode", true));
            this.txt_Description.DataBindings.Add(new Binding("Text", bsMain, "Description", true));


            // Header location popup. GetAcc and CheckOK later read LocID from the header row, and
            // LocID, LocName and LocCode are the three fields listed for it.
            pecb_AccName.DataSource = bsMain;
			pecb_AccName.DataMember = "LocCode";
			pecb_AccName.FieldsList = new P001.M010.Fields[]{
				new P001.M010.Fields("LocID","LocID"),
				new P001.M010.Fields("LocName","LocName"),
				new P001.M010.Fields("LocCode","LocCode")
			};
            // Replaces the popup style set in the designer.
            pecb_AccName.PopupTypeStyle = P001.M010.PopupType.内码加内容;

            //明细与数据表绑定 

            pceb_Acc.DataSource = bsDetail;
            pceb_Acc.DataMember = "BankAccCode";
            pceb_Acc.FieldsList = new P001.M010.Fields[]{
                new P001.M010.Fields("BankAccID","BankAccID"),
                new P001.M010.Fields("BankAccName","BankAccName"),
                new P001.M010.Fields("BankAccCode","BankAccCode")
                };
            pceb_Acc.PopupTypeStyle = P001.M010.PopupType.银行账户;
			// The decimal type and mask type set in the designer are overridden here. The footer
			// sum format is built from the same "1003"/"n" pair, so cells and footer format
			// amounts alike.
			rite_Amount.DecimalType = "1003";
            rite_Amount.MaskType = "n";
            colFKAmount.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003", "n");
            this.pecb_AccName.EditValueChanged += new System.EventHandler(pecb_AccName_EditValueChanged);
            // NewSheet adds a row only when the header table is empty, so this creates at most one
            // blank sheet.
            if (ClientUtility.PermissionManage.Permission("16030999", false))
            {
                NewSheet();
            }
        }

        /// <summary>
        /// Attaches the handlers that need the tables created in InitData, applies default values,
        /// focuses the sheet code and locks controls for the current status.
        /// </summary>
        public override void LoadForm()
        {
            this.icbe_StatusID.EditValueChanged += new EventHandler(icbe_Status_EditValueChanged);
            this.txt_SheetCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(SheetCode_ButtonClick);
            this.gv_in.KeyDown += new KeyEventHandler(FormKeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(F001_KeyPress);
            this.ds.Tables[MainTableName].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            // This detail handler enforces the debit/credit rule; the header ColumnChanged handler
            // on the line above belongs to the base form.
            this.ds.Tables[DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(DetailColumnChanged);
            // The same handler serves both RowChanged and RowDeleted, so adding, editing or
            // deleting a line all re-sum the header. RemoveAllTableRowEvents and
            // AddAllTableRowEvents detach and reattach exactly these two.
            this.ds.Tables[DetailTableName].RowChanged += new DataRowChangeEventHandler(DetailRowChangedDeleted);
            this.ds.Tables[DetailTableName].RowDeleted += new DataRowChangeEventHandler(DetailRowChangedDeleted);
            InitControl();

            this.txt_SheetCode.Focus();

            btn_Easy.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btn_Easy_ButtonClick);

            // Subscribed after the initial load, so the details of each header are read only when
            // the user navigates to it.
            bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);
            
            //初始化控件属性
            SetControl();
        }

        void pecb_AccName_EditValueChanged(object sender, EventArgs e)
        {
            GetAcc();
        }

        /// <summary>
        /// Shows the balance for the selected location against the user's own location, read from
        /// View_LocationPayRecAcc. A LocID of -1 means no location is chosen, and the lookup is
        /// skipped, so the previous text stays.
        /// </summary>
        void GetAcc()
        {
            if (bsMain.Current != null)
            {
                DataRowView row = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(row["LocID"]) != -1)
                {
                    object o = da.GetFieldValue(ClientSys.User.HostName, "select Amount from View_LocationPayRecAcc where LocID = '" + ClientSys.User.LocationID + "' and RelaLocID = '" + Convert.ToInt32(row["LocID"]) + "'");
                    if (o == null)
                    {
                        // No matching row in the view is displayed as a zero balance.
                        o = 0;
                    }
                    // txt_Amounts has no data binding, so the balance is shown only and never
                    // saved with the sheet.
                    this.txt_Amounts.Text = o.ToString();
                }
            }
        }

        void bsMain_PositionChanged(object sender, EventArgs e)
        {
            ReadDetail();
        }

        /// <summary>
        /// Keeps DebitAmount and CreditAmount exclusive on a detail row: a nonzero value in one
        /// sets the other to 0. Example: typing 50 into DebitAmount sets CreditAmount to 0, while
        /// typing 0 leaves CreditAmount unchanged. The catch clears the guard, so a failed
        /// conversion (for example from DBNull) does not block later edits.
        /// </summary>
        private void DetailColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            try
            {
                if (!flag)
                {
                    flag = true;
                    switch (e.Column.ColumnName)
                    {
                        case "DebitAmount":
                            if (Convert.ToDecimal(e.Row["DebitAmount"]) != 0)
                            {
                                e.Row["CreditAmount"] = 0;
                            }
                            break;
                        case "CreditAmount":
                            if (Convert.ToDecimal(e.Row["CreditAmount"]) != 0)
                            {
                                e.Row["DebitAmount"] = 0;
                            }
                            break;
                    }
                    // Commits the row's pending edit before the guard is released, so the zeroed
                    // value is in place when the next change arrives.
                    e.Row.EndEdit();
                    flag = false;
                }
            }
            catch
            {
                flag = false;
            }
        }
        /// <summary>
        /// 初始化控件默认值。
        /// </summary>
        public void InitControl()
        {
            // Defaults apply only when there is no header row. NewSheet later copies these editor
            // dates into the new row, so they become the sheet's dates.
            if (bsMain.Current == null)
            {
                this.de_SheetDate.EditValue = ClientSys.User.DDate;
                this.de_PeriodDate.EditValue = ClientSys.User.DDate;
                this.txt_MakerName.Text = ClientSys.User.UserName;
            }
        }

        /// <summary>
        /// Opens sheet 10060 for the current line's BankAccID. A line with no account passes -1.
        /// </summary>
        private void btn_Easy_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (bsDetail.Current != null)
            {
                DataRowView row = (DataRowView)bsDetail.Current;
                object[] objArgs = new object[] { Convert.ToInt32(row["BankAccID"].ToString()) };
                ClientUtility.SheetManage.Open("10060", objArgs, this.MdiParent);
            }
        }

        /// <summary>
        /// RowChanged also fires for the commit raised by AcceptChanges in ReadDetail; the
        /// HasChanges check skips the sum then, unless other edits are pending.
        /// </summary>
        private void DetailRowChangedDeleted(object sender, DataRowChangeEventArgs e)
        {
            //新增、修改、删除条目时，将条目金额汇总到主表
            if (ds.HasChanges())
            {
                SumToParent(ds, bsMain, MainTableName, "Amount,BLT_ReceiveDetail.Amount");
            }
        }

        private void F001_KeyPress(object sender, KeyPressEventArgs e)
        {
            //按回车转换为按TAB
            if (e.KeyChar == '\r')
            {
                SendKeys.Send("{TAB}");
            }
        }
		
		/// <summary>
		/// Moves focus across the detail columns on Enter, using a fixed order of field names. From
		/// BankNo it goes to the next row, or, on the last row, it appends a line through
		/// AddNewDetail. It then returns to the BankAccCode column. Any exception is swallowed, so
		/// a missing column just stops the move.
		/// </summary>
		private void FormKeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				//在Gridview中通过回车键实现单元格向下移动
				if (e.KeyCode == Keys.Return)
				{
					if (gv_in.IsFocusedView && gv_in.FocusedColumn != null)
					{
						try
						{
							int aa = gv_in.FocusedRowHandle; 
							if (gv_in.FocusedColumn.FieldName == "BankAccCode")
							{
								gv_in.FocusedColumn = gv_in.Columns["BankAccName"];
							}
							else if (gv_in.FocusedColumn.FieldName == "BankAccName")
							{
								gv_in.FocusedColumn = gv_in.Columns["Remark"];
							}
							else if (gv_in.FocusedColumn.FieldName == "Remark")
							{
								gv_in.FocusedColumn = gv_in.Columns["FKAmount"];
							}
							else if (gv_in.FocusedColumn.FieldName == "FKAmount")
							{
								gv_in.FocusedColumn = gv_in.Columns["BankName"];
							}
							else if (gv_in.FocusedColumn.FieldName == "BankName")
							{
								gv_in.FocusedColumn = gv_in.Columns["BankNo"];
							}
							else if (gv_in.FocusedColumn.FieldName == "BankNo")
							{
								if (!gv_in.IsLastRow)
								{
									gv_in.FocusedRowHandle = aa + 1;
								}
								else
								{
									// AddNewDetail returns true even when it added nothing (the
									// sheet is not in status 0), so MoveLast then lands on the
									// existing last row. It returns false only after an exception,
									// and focus then goes to row 0.
									if (AddNewDetail())
									{
										gv_in.MoveLast();
									}else{
										gv_in.FocusedRowHandle = 0;
									}
								}
							   gv_in.FocusedColumn = gv_in.Columns["BankAccCode"]; 
							}							
						}
						catch
						{
						}
					}
				}
			}
			catch{}
		}
		
        /// <summary>
        /// Removing a freshly built delegate works because delegates are equal when their target
        /// and method match.
        /// </summary>
        public override void RemoveAllTableRowEvents()
        {
            ds.Tables[DetailTableName].RowChanged -= new System.Data.DataRowChangeEventHandler(DetailRowChangedDeleted);
            ds.Tables[DetailTableName].RowDeleted -= new System.Data.DataRowChangeEventHandler(DetailRowChangedDeleted);
        }
        /// <summary>
        /// Each call adds another subscription, so calling it twice without a removal in between
        /// would run SumToParent twice per change.
        /// </summary>
        public override void AddAllTableRowEvents()
        {
            ds.Tables[DetailTableName].RowChanged += new System.Data.DataRowChangeEventHandler(DetailRowChangedDeleted);
            ds.Tables[DetailTableName].RowDeleted += new System.Data.DataRowChangeEventHandler(DetailRowChangedDeleted);
        }

        /// <summary>
        /// Opens sheet 16031 with this form's dataset and header binding source, unless
        /// DataSetChange returns 2.
        /// </summary>
        private void SheetCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (DataSetChange() != 2)
            {
                object[] args = new object[] { ds, this.bsMain };
                ClientUtility.SheetManage.Open("16031", args, this.MdiParent);
            }
        }

        /// <summary>
        /// Any status change, including one caused by navigation or a reload, re-locks the form.
        /// </summary>
        private void icbe_Status_EditValueChanged(object sender, EventArgs e)
        {
            SetControl();
        }

        /// <summary>
        /// 锁单操作
        /// </summary>
        void SetControl()
        {
            // -1 stands for "no header row" and matches none of the status tests below, so all
            // four status buttons end up disabled.
            int sheetstatusid = -1;
            if (bsMain.Current != null)
            {
                DataRowView row = (DataRowView)bsMain.Current;
                sheetstatusid = Convert.ToInt32(row["StatusID"]);
            }
            // GetEdit, from the base form, decides from the status and the permission whether the
            // sheet may be edited. Every ReadOnly and Enabled setting that follows derives from
            // this one value.
            bool b = GetEdit(sheetstatusid, "16030999");
            this.de_PeriodDate.Properties.ReadOnly  = !b;
            // The sheet date needs both an editable sheet and its own separate permission.
            this.de_SheetDate.Properties.Enabled     = b && ClientUtility.PermissionManage.Permission("16030011", false); ;
            this.txt_Description.Properties.ReadOnly   = !b;
            this.txt_Remark.Properties.ReadOnly        = !b;
            this.txt_InvoiceNo.Properties.ReadOnly     = !b;
            
            this.pecb_AccName.Properties.ReadOnly        = !b;
            this.txt_Remark.Properties.ReadOnly = !b;
            this.txt_Amounts.Properties.ReadOnly = !b;
            this.btn_SendFromCase.Enabled   = b;
            this.btn_ResetNO.Enabled        = b;
            this.btn_Clear.Enabled          = b;
            // The status numbers follow the icbe_StatusID items: 0 is 活动, 1 is 已过账 and 2 is 已取消.
            // So posting and cancelling require an active sheet, undoing a post requires a posted
            // one, and undoing a cancel requires a cancelled one.
            this.btn_OK.Enabled = (sheetstatusid == 0);
            this.btn_Cancel.Enabled = (sheetstatusid == 0);
            this.btn_UndoOK.Enabled = (sheetstatusid == 1);
            this.btn_UndoCancel.Enabled = (sheetstatusid == 2);

            SetGridDetailColumn(b);
            SetToolButton(b);
            // Runs last because it only ever disables buttons, so a denied permission overrides
            // the status-based enabling above.
            SetPermission();
        }
		
		/// <summary>
		/// Recomputes the toolbar alone, using the same status rule as SetControl, without touching
		/// the editors.
		/// </summary>
		public override void SetBarTool()
        {
            int sheetstatusid = -1;
            if (bsMain.Current != null)
            {
                DataRowView row = (DataRowView)bsMain.Current;
                sheetstatusid = Convert.ToInt32(row["StatusID"]);
            }
            bool b = GetEdit(sheetstatusid, "16030999");
            SetToolButton(b);
        }

        /// <summary>
        /// Builds the comma list of toolbar buttons for base.SetButton. Example: an editable sheet
        /// where both permission checks pass gives
        /// "Help,Table,Exit,First,Previous,Next,Last,Save,Add,Delete,Print,Refresh".
        /// </summary>
        private void SetToolButton(bool flag)
        {
            string ss = "Help,Table,Exit,First,Previous,Next,Last";
            if (flag)
            {
                ss += ",Save,Add,Delete";
            }
            if (ClientUtility.PermissionManage.Permission("16030005", false))
            {
                ss += ",Print";
            }
            if(ClientUtility.PermissionManage.Permission("16030999",false))
            {
                ss+=",Refresh";
            }
            base.SetButton(ss);
        }

        /// <summary>
        /// 根据操作人权限限制有关按钮的可用性
        /// </summary>
        void SetPermission()
        {
            // Each check can only turn a button off. A button already disabled by status stays
            // disabled even when the permission is granted.
            bool b = ClientUtility.PermissionManage.Permission("16030001", false);
            if (!b)
            {
                this.btn_OK.Enabled = false;
            }
            b = ClientUtility.PermissionManage.Permission("16030002", false);
            if (!b)
            {
                this.btn_UndoOK.Enabled = false;
            }
            b = ClientUtility.PermissionManage.Permission("16030003", false);
            if (!b)
            {
                this.btn_Cancel.Enabled = false;
            }
            b = ClientUtility.PermissionManage.Permission("16030004", false);
            if (!b)
            {
                this.btn_UndoCancel.Enabled = false;
            }
            b = ClientUtility.PermissionManage.Permission("16030005", false);
            if (!b)
            {
                this.btn_Print.Enabled = false;
            }
            b = ClientUtility.PermissionManage.Permission("16030006", false);
            if (!b)
            {
                this.btn_ResetNO.Enabled = false;
            }
            b = ClientUtility.PermissionManage.Permission("16030007", false);
            if (!b)
            {
                this.btn_Clear.Enabled = false;
            }
            b = ClientUtility.PermissionManage.Permission("16030008", false);
            if (!b)
            {
                this.btnPrintView.Enabled = false;
            }
            b = ClientUtility.PermissionManage.Permission("16030009", false);
            if (!b)
            {
                this.btnDocExport.Enabled = false;
            }
            b = ClientUtility.PermissionManage.Permission("16030010", false);
            if (!b)
            {
                this.btn_SendFromCase.Enabled = false;
            }
            b = ClientUtility.PermissionManage.Permission("16030011", false);
            if (!b)
            {
                this.btn_SendGoods.Enabled = false;
            }
        }

        /// <summary>
        /// BankAccName and ShowOrder are not listed; they stay read-only from the designer settings
        /// whatever the status.
        /// </summary>
        private void SetGridDetailColumn(bool flag)
        {
            this.colBankAccCode.OptionsColumn.ReadOnly  = !flag;
            this.colRemark.OptionsColumn.ReadOnly       = !flag;
            this.colFKAmount.OptionsColumn.ReadOnly     = !flag;
            this.colBankName.OptionsColumn.ReadOnly     = !flag;
            this.colBankNo.OptionsColumn.ReadOnly = !flag;
        }
        /// <summary>
        /// Each navigation method asks DataSetChange first; a result of 2 cancels the move and
        /// leaves pending edits in place.
        /// </summary>
        public override void First()
        {
            if (DataSetChange() != 2)
            {
                bsMain.MoveFirst();
            }
        }

        public override void Previous()
        {
            if (DataSetChange() != 2)
            {
                bsMain.MovePrevious();
            }
        }

        public override void Next()
        {
            if (DataSetChange() != 2)
            {
                bsMain.MoveNext();
            }
        }

        public override void Last()
        {
            if (DataSetChange() != 2)
            {
                bsMain.MoveLast();
            }
        }

        /// <summary>
        /// The toolbar Add appends a detail line to the current sheet; it does not create a new
        /// sheet.
        /// </summary>
        public override void Add()
        {
            AddNewDetail();
        }
        /// <summary>
        /// 新增一条明细
        /// </summary>
        /// <returns></returns>
        private bool AddNewDetail()
        {
            try
            {
                if (bsMain.Current != null)
                {
                    DataRowView rowView = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(rowView["StatusID"]) == 0)
                    {
                        DataRow row = ds.Tables[DetailTableName].NewRow();
                        row["SheetID"] = rowView["SheetID"];
                        row["DetailID"] = GetMaxID("DetailID");
                        row["BankAccID"] = -1;
                        row["BankAccCode"] = "";
                        row["BankAccName"] = "";
                        row["Amount"] = 0;
                        row["Remark"] = "";
                        row["ShowOrder"] = GetMaxID("ShowOrder");
                        row["BankName"] = "";
                        row["BankNo"] = "";
                        ds.Tables[DetailTableName].Rows.Add(row);
                        this.gv_in.Focus();
                        gv_in.MoveLast();
                        gv_in.FocusedColumn = gv_in.Columns["LocName"];
                    }
                }
                return true;
            }
            catch (Exception errMsg)
            {
                MessageBox.Show(errMsg.Message);
                return false;
            }
        }
        /// <summary>
        /// 获取当前最大明细编号
        /// </summary>
        /// <param name="filedname">编号域</param>
        /// <returns></returns>
        private int GetMaxID(string filedname)
        {
            int i = 0;
            DataRowView rv = (DataRowView)bsMain.Current;
            object obj = ds.Tables[DetailTableName].Compute("max(" + filedname + ")", "SheetID = '" + rv["SheetID"] + "'");
            if (obj.ToString() != "")
            {
                i = Convert.ToInt32(obj);
            }
            return i + 1;
        }
        /// <summary>
        /// 根据工作单ID取出当前条目编号最大值
        /// </summary>
        /// <param name="filedname">编号域</param>
        /// <param name="sheetID">保存条目的工作单ID</param>
        /// <returns></returns>
        private int GetMaxID(string filedname, string sheetID)
        {
            int i = 0;
            object obj = ds.Tables[DetailTableName].Compute("max(" + filedname + ")", @"SheetID = '" + sheetID + "'");
            if (obj.ToString() != "")
            {
                i = Convert.ToInt32(obj);
            }
            return i + 1;
        }

        /// <summary>
        /// Deletes only the current detail line, and only on a sheet in status 0; the header itself
        /// is never removed here. The resulting RowDeleted event re-sums the header amount.
        /// </summary>
        public override void Delete()
        {
            if (bsMain.Current != null)
            {
                DataRowView row = (DataRowView)bsMain.Current;
                if (bsDetail.Current != null)
                {
                    if (Convert.ToInt32(row["StatusID"]) == 0)
                    {
                        bsDetail.RemoveCurrent();

                    }
                }
            }
        }

        private void btn_Print_Click(object sender, EventArgs e)
        {
            Print();
        }

        private void btnPrintView_Click(object sender, EventArgs e)
        {
        }

        private void btnDocExport_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 打印
        /// </summary>
        public override void Print()
        {
            if (bsMain.Current != null)
            {
                int i = this.DataSetChange();
                if (!(i == 2 || i == 1))
                {
                    msgForm = new DevReport.MessageBoxForm();
                    msgForm.PrintEvents += new DevReport.MessageBoxForm.PrintEvent(PrintEvent);
                    msgForm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// 打印事件
        /// </summary>
        private void PrintEvent()
        {
            if (msgForm._DialogResult != DevReport.MyDialogResult.Cancel)
            {
                this.PrintAndSetting(msgForm._DialogResult.GetHashCode());
                msgForm.Close();
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void PrintAndSetting(int op)
        {
            DataRowView row = bsMain.Current as DataRowView;
            if (op == 0)
            {
                int count = 0;
                if (!(row["PrintCount"] is DBNull))
                {
                    count = Convert.ToInt32(row["PrintCount"]);
                }
                row["PrintCount"] = (count + 1);
                Save(false);
            }
            DevReport.DevPrint.PrintDevReport(op, "R016.M030.R16030", new object[] { ds, row["SheetID"].ToString() });
        }
		
		
		//在主表视图BindingSource控件按[新增]时,为其增加几个可能为空字段或者要默认初始化的字段。
        public override bool NewSheet()
        {
            try
            {
                if (ds.Tables[MainTableName].Rows.Count == 0)
                {
                    DataRow row = ds.Tables[MainTableName].NewRow();
                    row["SheetID"] = -1;
                    row["SheetCode"] = "";
                    if ((de_SheetDate.EditValue != null) && (de_SheetDate.Text.Trim() != ""))
                    {
                        row["SheetDate"] = de_SheetDate.EditValue;
                    }
                    else
                    {
                        row["SheetDate"] = ClientSys.User.DDate;
                    }
                    row["AccDate"] = System.DBNull.Value;
                    if ((de_PeriodDate.EditValue != null) && (de_PeriodDate.Text.Trim() != ""))
                    {
                        row["PeriodDate"] = de_PeriodDate.EditValue;
                    }
                    else
                    {
                        row["PeriodDate"] = ClientSys.User.DDate;
                    }
                    row["MakerID"] = ClientSys.User.UserID;
                    row["MakerName"] = ClientSys.User.UserName;
                    row["AuditorID"] = -1;
                    row["AuditorName"] = "";
                    row["SheetLocID"] = ClientSys.User.LocationID;
                    row["StatusID"] = 0;
                    row["InvoiceNo"] = this.txt_InvoiceNo.Text.Trim();
                    row["InvoiceName"] = "";
                    if (pecb_AccName.ValueList.Count > 0)
                    {
                        row["LocID"] = pecb_AccName.ValueList["LocID"];
                        row["LocCode"] = pecb_AccName.ValueList["LocCode"];
                        row["LocName"] = pecb_AccName.ValueList["LocName"];
                    }
                    else
                    {
                        row["LocID"] = -1;
                        row["LocCode"] = "";
                        row["LocName"] = "";
                    }
                    row["Amount"] = 0;
                    row["Description"] = this.txt_Description.Text;
                    row["Remark"] = this.txt_Remark.Text;
                    row["CancelAmount"] = 0;
                    ds.Tables[MainTableName].Rows.Add(row);
                    // Works because this new row is the only header, so bsMain.Current is this row
                    // and its StatusID is 0, which AddNewDetail requires.
                    AddNewDetail();
                }
            }
            catch (Exception errMsg)
            {
                MessageBox.Show(errMsg.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 将单据设为初始状态,按动[新增]后数据集将处于新增状态而未写库(没有指派单据编号),就取消单据时成为初始状态。
        /// </summary>
        public override bool CreateNewSheet()
        {
            try
            {
                if (bsMain.Current != null)
                {
                    DataRowView rowview = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(rowview["SheetID"]) == -1)
                    {
                        string[] s = this.CreateSheetCode();
                        rowview["SheetID"] = s[0];
                        rowview["SheetCode"] = s[1];
                        // Lines from AddNewDetail copied the header's -1, so selecting on -1 finds
                        // exactly the new sheet's lines.
                        DataRow[] rows = ds.Tables[DetailTableName].Select("SheetID = -1");
                        for (int i = 0; i < rows.Length; i++)
                        {
                            rows[i]["SheetID"] = rowview["SheetID"];

                        }
                        base.AddEvent("16030", "机构往来收款单", rowview["SheetID"].ToString(), rowview["SheetCode"].ToString(), 0, "");
                    }
                }
            }
            catch (Exception errMsg)
            {
                MessageBox.Show(errMsg.Message);
                return false;
            }
            return base.CreateNewSheet();
        }
        /// <summary>
        /// 生成一个单据编号,返回工作单ID及编号
        /// </summary>
        private string[] CreateSheetCode()
        {
            // GetSerialNumber returns one comma-separated value; splitting "a,b" gives the id in
            // s[0] and the code in s[1].
            string xx = da.GetSerialNumber(ClientSys.User.HostName, System.Convert.ToInt32(ClientSys.User.LocationID), MainTableName).ToString();
            string[] s = xx.Split(new char[] { ',' });
            return s;
        }
        /// <summary>
        /// 清空数据
        /// </summary>
        public override void Clear()
        {
            if (bsMain.Current != null)
            {
                DataRowView row = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(row["StatusID"].ToString()) == 0)
                {
                    if (DataSetChange() == 2)
                    {
                        return;
                    }
                }
            }
            ds.Clear();
        }
        /// <summary>
        /// Saves, empties ds and creates a fresh blank sheet, so the form goes back to its starting
        /// state.
        /// </summary>
        public override void Refresh()
        {
            if (ds != null)
            {
                this.Save(true);
                ds.Clear();
                NewSheet();
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <returns></returns>
        public override bool Save()
        {
            try
            {
                if (bsMain.Current != null)
                {
                    DataRowView rowv = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(rowv["StatusID"].ToString()) == 0)
                    {
                        if (Convert.ToInt32(rowv["LocID"]) == Convert.ToInt32(ClientSys.User.LocationID))
                        {
                            MessageBox.Show("机构与登录地点重复");
                            return false;
                        }
                        base.AddEvent("16030", "机构往来收款单", rowv["SheetID"].ToString(), rowv["SheetCode"].ToString(), 1, "");
                        this.Save(false);
                    }
                }
            }
            catch
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Posts an active sheet that passes CheckOK. Pending edits are saved first, then the
        /// status is set to 4 (过帐发出) and the user is recorded as auditor in a second save. A result
        /// of 0 reloads the sheet from the database and refreshes the balance; a result of 2
        /// rejects the header changes.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                if (MessageBox.Show("您确认单据过帐吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information)
                        == DialogResult.OK)
                {
                    DataRowView row = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(row["StatusID"].ToString()) == 0)
                    {
                        if (CheckOK())
                        {
                            Save(false);
                            base.AddEvent("16030", "机构往来收款单", row["SheetID"].ToString(), row["SheetCode"].ToString(), 2, "");
                            row["StatusID"] = 4;
                            row["AuditorID"] = ClientSys.User.UserID;
                            row["AuditorName"] = ClientSys.User.UserName;
                            int i = Save(false);
                            if (i == 0)
                            {
                                ReadHeader(row["SheetID"].ToString());
                                GetAcc();
                            }
                            else if (i == 2)
                            {
                                ds.Tables[MainTableName].RejectChanges();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks that the sheet has lines and a location other than the user's own, and that every
        /// line has an account and an amount above zero. Example: a line with BankAccID -1 and
        /// ShowOrder 3 produces a message naming [3].
        /// </summary>
        private bool CheckOK()
        {
            //有效性验证
            if (bsDetail.Count == 0)
            {
                MessageBox.Show("单据明细条目不能为空");
                return false;
            }
            DataRowView dvMain = (DataRowView)bsMain.Current;
            if (Convert.ToInt32(dvMain["LocID"].ToString()) == -1)
            {
                MessageBox.Show("机构不能为空");
                return false;
            }
            if (Convert.ToInt32(dvMain["LocID"]) == Convert.ToInt32(ClientSys.User.LocationID))
            {
                MessageBox.Show("机构与登录地点重复");
                return false;
            }
            string filtor = "SheetID = '" + dvMain["SheetID"].ToString() + "' and (BankAccID = '-1' or Amount <= 0 )";
            DataRow[] dtRow = ds.Tables[DetailTableName].Select(filtor);
            if (dtRow.Length > 0)
            {
                MessageBox.Show("序号为[" + dtRow[0]["ShowOrder"] + "]的条目信息不全，请检查:\r\n机构（必选）\r\n付款金额（大于零）"); return false;
            }
            return true;
        }
        /// <summary>
        /// Undoes a posted sheet (status 1) by setting status 5 (撤消过帐发出) and the auditor, logging
        /// an event of type 3. It reloads on result 0 and rejects the header changes on result 2,
        /// as in btn_OK_Click.
        /// </summary>
        private void btn_UndoOK_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                if (MessageBox.Show("您确认撤消过帐吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information)
                        == DialogResult.OK)
                {
                    DataRowView row = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(row["StatusID"].ToString()) == 1)
                    {
                        base.AddEvent("16030", "机构往来收款单", row["SheetID"].ToString(), row["SheetCode"].ToString(), 3, "");

                        row["StatusID"] = 5;
                        row["AuditorID"] = ClientSys.User.UserID;
                        row["AuditorName"] = ClientSys.User.UserName;
                        int i = Save(false);
                        if (i == 0)
                        {
                            ReadHeader(row["SheetID"].ToString());
                            GetAcc();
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
        /// Cancels an active sheet (0 to 2) with an event of type 4. Unlike posting, it does not
        /// reload after a successful save.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                if (MessageBox.Show("您确认取消单据吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information)
                        == DialogResult.OK)
                {
                    DataRowView row = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(row["StatusID"].ToString()) == 0)
                    {
                        base.AddEvent("16030", "机构往来收款单", row["SheetID"].ToString(), row["SheetCode"].ToString(), 4, "");
                        row["StatusID"] = 2;
                        row["AuditorID"] = ClientSys.User.UserID;
                        row["AuditorName"] = ClientSys.User.UserName;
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
        /// Reactivates a cancelled sheet (2 to 0) with an event of type 5, so it becomes editable
        /// again.
        /// </summary>
        private void btn_UndoCancel_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                if (MessageBox.Show("您确认撤消取消吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information)
                        == DialogResult.OK)
                {
                    DataRowView row = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(row["StatusID"].ToString()) == 2)
                    {
                        base.AddEvent("16030", "机构往来收款单", row["SheetID"].ToString(), row["SheetCode"].ToString(), 5, "");
                        row["StatusID"] = 0;
                        row["AuditorID"] = ClientSys.User.UserID;
                        row["AuditorName"] = ClientSys.User.UserName;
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
        /// Builds a map from English to Chinese column names out of the report-template rows with
        /// ID 16030. It then opens the import window with that map and routes its importEvent back
        /// to this form.
        /// </summary>
        private void btn_SendFromCase_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                ClientUtility.MyHashTable mht = new ClientUtility.MyHashTable();
                DataRow[] rows = ClientSys.User.DSReportTemplate.Tables[1].Select("ID='16030'");
                for (int i = 0; i < rows.Length; i++)
                {
                    DataRow row = rows[i];
                    mht.Add(row["ENName"].ToString(), row["CHName"]);
                }
                frm = (P001.M070.F001)ClientUtility.SheetManage.CreateInstance("P001.DLL", "P001.M070.F001",
                    new object[] { mht });
                if (frm != null)
                {
                    frm.importEvent += new P001.M070.F001.ImportEvent(importEvent);
                    frm.MdiParent = ClientSys.User.ParentForm;
                    frm.Show();
                }
            }
        }

        /// <summary>
        /// Replaces the current sheet's unassigned lines with the imported rows. Each row's
        /// BankAccCode is resolved through GetRel and the cache. If any line still has no account
        /// afterwards, every pending detail change is rejected and the import fails; otherwise the
        /// sheet is saved. On an exception, RollBack reports the count of rows already added, or 1
        /// if none was added.
        /// </summary>
        private void importEvent(System.Data.DataTable dt)
        {
            int num = 0;
            DataRowView drv = bsMain.Current as DataRowView;
            try
            {
                if (dt.Rows.Count > 0 && dt.Columns.Count > 0)
                {
                    // Blank lines (BankAccID -1), such as the one NewSheet creates, are removed
                    // first so they do not block the final check below.
                    DataRow[] rows = ds.Tables[DetailTableName].Select("BankAccID=-1 and SheetID=" + drv["SheetID"]);
                    for (int j = 0; j < rows.Length; j++)
                    {
                        DataRow tmpRow = (DataRow)rows[j];
                        tmpRow.Delete();
                    }
                    foreach (DataRow dr in dt.Rows)
                    {
                        DataRow row = ds.Tables[DetailTableName].NewRow();
                        row["SheetID"] = drv["SheetID"];
                        row["DetailID"] = GetMaxID("DetailID");
                        row["Amount"] = dr["Amount"];
                        row["Remark"] = dr["Remark"];
                        row["BankName"] = dr["BankName"];
                        row["BankNo"] = dr["BankNo"];
                        
                        if (dt.Columns.Contains("BankAccCode"))
                        {
                            GetRel(dr["BankAccCode"].ToString());
                            string[] acc = htBankAcc[dr["BankAccCode"].ToString()] as string[];
                            if (acc != null)
                            {
                                // An empty field from the cache falls back to -1 or an empty
                                // string, which the check below then treats as an unresolved
                                // account.
                                row["BankAccID"] = acc[0] == "" ? "-1" : acc[0];
                                row["BankAccCode"] = acc[1] == "" ? "" : acc[1];
                                row["BankAccName"] = acc[2] == "" ? "" : acc[2];
                            }
                            else
                            {
                                row["BankAccID"] = "-1";
                                row["BankAccCode"] = "";
                                row["BankAccName"] = "";
                            }
                        }
                        else
                        {

                            row["BankAccID"] = "-1";
                            row["BankAccCode"] = "";
                            row["BankAccName"] = "";
                        }
                        row["ShowOrder"] = GetMaxID("ShowOrder", drv["SheetID"].ToString());

                        ds.Tables[DetailTableName].Rows.Add(row);
                        num++;
                    }
                    frm.Close();
                    // RejectChanges acts on the whole detail table, so it also undoes the
                    // deletions above and any unsaved edits made before the import.
                    if(ds.Tables[DetailTableName].Select("BankAccID=-1 and SheetID=" + drv["SheetID"]).Length!=0)
                    {
                        ds.Tables[DetailTableName].RejectChanges();
                         MessageBox.Show("科目没有找到相应的记录,导入失败！");                     
                        return; 
                    }
                    if (Save(false) != 2)
                    {
                        MessageBox.Show("导入成功！");
                    }
                }
            }
            catch
            {
                RollBack((num == 0) ? num + 1 : num);
            }
        }
        /// <summary>
        /// Undoes every pending change in the detail table and reports the row number it was given.
        /// </summary>
        private void RollBack(int rows)
        {
            ds.Tables[DetailTableName].RejectChanges();
            MessageBox.Show("系统导入第" + rows + "行的时候,导入失败！");
           
        }

        /// <summary>
        /// Queries non-deleted accounts with the given code and caches any code not cached yet. The
        /// local ds hides the form's ds field inside this method.
        /// </summary>
        private void GetRel(string code)
        {
            string strSql = "select BankAccID,BankAccName,BankAccCode from FAT_BankAccount " +
                " where IsDeleted = 0 and BankAccCode='" + code.Replace("'", "''") + "'";
            DataSet ds = da.DataSetLoad(ClientSys.User.HostName, "FAT_BankAccount", strSql);
            foreach (DataRow row in ds.Tables["FAT_BankAccount"].Rows)
            {
                if (!htBankAcc.ContainsKey(row["BankAccCode"]))
                {
                    htBankAcc.Add(row["BankAccCode"], new string[] { row["BankAccID"].ToString(), row["BankAccCode"].ToString(), row["BankAccName"].ToString() });
                }
            }

        }

        /// <summary>
        /// Opens the event viewer for this sheet's type, name, id and code, then closes the
        /// function popup.
        /// </summary>
        private void btn_ViewEvent_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;
                object[] objArgs = new object[] { "16030", "机构往来收款单", 
                    System.Convert.ToInt32(drv["SheetID"].ToString()),  drv["SheetCode"].ToString() };
                P001.M050.F001 form = (P001.M050.F001)ClientUtility.SheetManage.CreateInstance("P001.DLL", "P001.M050.F001", objArgs);
                if (form != null)
                {
                    form.MdiParent = ClientSys.User.ParentForm;
                    form.Show();
                }
            }
            ClosePopup();
        }

        private void btn_ViewError_Click(object sender, EventArgs e)
        {
            ClosePopup();
        }

        private void btn_Tracking_Click(object sender, EventArgs e)
        {
            ClosePopup();
        }

        /// <summary>
        /// Deletes every line of an active sheet and saves. For a sheet in any other status, no
        /// line is deleted, but Save(false) still runs.
        /// </summary>
        private void btn_Clear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("您确认清除数据吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information)
                    == DialogResult.OK)
            {
                DataRowView dr = bsMain.Current as DataRowView;
                if (dr != null)
                {
                    if (dr["StatusID"].ToString() == "0")
                    {
                        DataRow[] rows = ds.Tables[DetailTableName].Select("SheetID=" + dr["SheetID"]);
                        for (int i = 0; i < rows.Length; i++)
                        {
                            rows[i].Delete();
                        }
                    }
                    Save(false);
                }
            }
            ClosePopup();
        }
        /// <summary>
        /// OwnerEdit is null while the popup is not attached to an editor, and closing is skipped
        /// then.
        /// </summary>
        private void ClosePopup()
        {
            if (pop_Func.OwnerEdit != null)
            {
                this.pop_Func.OwnerEdit.ClosePopup();
            }
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            base.ExportDetailToExcel(gv_in, "16030");
        }

        /// <summary>
        /// Runs only for a header with a positive LocID and opens another instance of this form as
        /// a modal dialog.
        /// </summary>
        private void btn_SendGoods_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(drv["LocID"]) > 0)
                {
                    F001 frm = new F001(Convert.ToInt32(drv["LocID"]).ToString());
                    frm.ShowDialog();
                }
            }
        }

        private void btn_ClearStyle_Click(object sender, EventArgs e)
        {
            ClearStyle();
        }

        /// <summary>
        /// For an active sheet with lines, opens the renumbering dialog on bsDetail. It passes two
        /// column captions and ShowOrder as the field to renumber.
        /// </summary>
        private void btn_ResetNO_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                ClosePopup();
                DataRowView rowview = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(rowview["StatusID"].ToString()) == 0 && bsDetail.Count > 0)
                {

                    Hashtable ht = new Hashtable();
                    ht.Add("BankAccCode", "科目编号");
                    ht.Add("Amount", "付款金额");
                    P001.M110.F001 f110 = new P001.M110.F001(bsDetail, ht, "ShowOrder");
                    f110.ShowDialog();
                }
            }
        }
    }
}
