/*
 * Edits one "机构往来期初" (opening-balance) sheet: a header row in BLT_PayBeginSheet and its detail
 * rows in BLT_PayBeginDetail. Both sit in one typed dataset `ds`, with `bsDetail` reaching the
 * rows through the relation from `bsMain`. Reads build SQL and merge the results into `ds`, and
 * edits change the rows in memory until a `Save(false)` call writes them. StatusID drives which
 * buttons and grid columns are usable, and permission codes can then switch them off. Post, cancel
 * and their undo actions each log an event, change the status and save. An import replaces the
 * sheet's rows that have no organisation with imported lines.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ClientSys;
using HX.PublicModule;
using ClientUtility;
using DevReport;
using System.Collections;

namespace P016.M010
{
    /// <summary>
    /// 机构往来期初
    /// </summary>
    public partial class F001 : FormBase
    {
        /// <summary>
        /// Builds an empty form: InitData binds the controls and, with permission 16010999, starts
        /// a blank sheet.
        /// </summary>
        public F001()
        {
            InitializeComponent();
            InitData();
        }

        /// <summary>
        /// Opens the form on a dataset that is already loaded. The local dataset is cleared and the
        /// given one merged in before the position is copied, so the row at that position exists.
        /// ReadDetail then loads detail rows only if the merged data had none for that sheet.
        /// </summary>
        public F001(DSF001 ds, BindingSource bs)
        {
            InitializeComponent();
            InitData();
            this.ds.Clear();
            this.ds.Merge(ds);
            bsMain.Position = bs.Position;

            ReadDetail();
        }

        /// <summary>
        /// Opens one sheet by id; ReadHeader replaces whatever InitData may have created with that
        /// sheet's header and detail rows.
        /// </summary>
        public F001(string SheetID)
        {
            InitializeComponent();
            InitData();
            ReadHeader(SheetID);
        }
        #region 变量定义
        /// <summary>
        /// Header rows of `ds`; its Current row is the sheet that every status check, button
        /// handler and detail query uses.
        /// </summary>
        private BindingSource bsMain = new BindingSource();
        /// <summary>
        /// Bound in InitData to the relation under `bsMain`, so it and the grid only show the
        /// current sheet's detail rows.
        /// </summary>
        private BindingSource bsDetail = new BindingSource();

        /// <summary>
        /// Re-entry guard for DetailColumnChanged; it is true only while that handler is writing
        /// the opposite amount column.
        /// </summary>
        private bool flag = false;
        /// <summary>
        /// Held in a field so that PrintEvent, which the dialog raises, can read the dialog's
        /// result and close it.
        /// </summary>
        private MessageBoxForm msgForm = null;
        /// <summary>
        /// Import form opened by btn_SendFromCase_Click; importEvent closes it after adding the
        /// imported rows.
        /// </summary>
        P001.M070.F001 frm = null;
        /// <summary>
        /// Cache from LocCode to a string[3] of LocID, LocCode and LocName, filled by GetRel and
        /// kept for the life of the form.
        /// </summary>
        private Hashtable htRel = new Hashtable();
        #endregion
        #region 数据读取
        /// <summary>
        /// Doubles each single quote so that a value fits inside a quoted SQL literal, for example
        /// a'b becomes a''b; null is returned as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Loads one sheet's header with maker and auditor names joined from FOT_User, then its
        /// detail rows.
        /// </summary>
        private void ReadHeader(string SheetID)
        {
            // Clearing first leaves only this sheet in `ds`, so bsMain ends up on it.
            ds.Clear();
            string sql = "Select BLT_PayBeginSheet.*, Maker.UserName AS MakerName,Auditor.UserName AS AuditorName from BLT_PayBeginSheet  left join FOT_User AS Maker on BLT_PayBeginSheet.MakerID = Maker.UserID  left join FOT_User AS Auditor on BLT_PayBeginSheet.AuditorID = Auditor.UserID  where SheetID = '" + EscapeSql(SheetID) + "'";
            ds.Merge(da.DataSetLoad(User.HostName, this.MainTableName, sql));
            ReadDetail(SheetID);
        }

        /// <summary>
        /// Loads detail rows for the current header on demand, for example after navigation moves
        /// bsMain.
        /// </summary>
        private void ReadDetail()
        {
            if (bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;
                // A row still in Added state is a new sheet that is not in the database yet, so
                // there is nothing to read.
                if (drv.Row.RowState == DataRowState.Added) return;
                // Detail rows already present for this sheet are kept, so returning to a sheet
                // does not overwrite edits that are not saved.
                DataRow[] drs = ds.Tables[this.DetailTableName].Select("SheetID='" + drv["SheetID"].ToString() + "'");
                if (drs.Length == 0)
                {
                    ReadDetail(drv["SheetID"].ToString());
                }
            }
        }

        /// <summary>
        /// Merges the detail rows of one sheet into `ds` and marks that sheet's header and detail
        /// rows as unchanged.
        /// </summary>
        private void ReadDetail(string SheetID)
        {
            try
            {
                string sql = "SELECT BLT_PayBeginDetail.*,FOT_Location.LocCode,FOT_Location.LocName AS LocName " + "FROM BLT_PayBeginDetail " +
                    " left join FOT_Location on FOT_Location.LocID=BLT_PayBeginDetail.LocID " + " where BLT_PayBeginDetail.SheetID ='" + EscapeSql(SheetID) + "'";
                // A failure here shows the exception message and returns; the rows already in `ds`
                // are left as they were.
                ds.Merge(da.DataSetLoad(User.HostName, this.DetailTableName, sql));
                // Marks this sheet's merged rows as unchanged, so freshly loaded data is not reported
                // as pending edits or saved back; edits pending on other sheets stay pending.
                foreach (DataRow row in ds.Tables[this.DetailTableName].Select("SheetID='" + EscapeSql(SheetID) + "'")) row.AcceptChanges();
                foreach (DataRow row in ds.Tables[this.MainTableName].Select("SheetID='" + EscapeSql(SheetID) + "'")) row.AcceptChanges();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region 自定义函数
        /// <summary>
        /// Sets the names that the base form works with, creates the data access object and
        /// dataset, binds the header controls and the grid, and applies the number formats from
        /// system options.
        /// </summary>
        public override void InitData()
        {
            this.SheetName = "16010、机构往来期初";
            this.Name = "F001";
            this.FormCheckOut = true;
            this.Tables = new string[] { "BLT_PayBeginSheet", "BLT_PayBeginDetail", "BP_SheetEvent" };
            this.MainTableName = "BLT_PayBeginSheet";
            this.DetailTableName = "BLT_PayBeginDetail";
            this.BindingSourceObjs = new object[] { bsMain, bsDetail };
            this.GridViewObjs = new object[] { this.gv_Detail };
            da = User.RemotingFactory.CreatePDataAccess();
            ds = new DSF001();
            // Both tables report column changes to GridColumnChanged here; LoadForm adds one more
            // GridColumnChanged handler to the main table and a DetailColumnChanged handler to the
            // detail table.
            ds.Tables[this.MainTableName].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            ds.Tables[this.DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);

            bsMain.DataSource = ds;
            bsMain.DataMember = this.MainTableName;
            //对控件与dataset的连接进行数据绑定
            bsDetail.DataSource = bsMain;
            // Relation name in DSF001 that links BLT_PayBeginSheet to BLT_PayBeginDetail; bsDetail
            // only shows child rows when this matches the dataset.
            bsDetail.DataMember = "FK_BLT_PBS_REFERENCE_BLT_PBD";//外键关系名
            this.gc_Detail.DataSource = bsDetail;
            this.de_SheetDate.DataBindings.Add("EditValue", bsMain, "SheetDate", true);
            this.icbe_StatusID.DataBindings.Add("EditValue", bsMain, "StatusID", true);
            this.txt_AuditorName.DataBindings.Add("Text", bsMain, "AuditorName", true);
            this.txt_MakerName.DataBindings.Add("Text", bsMain, "MakerName", true);
            this.txt_Remark.DataBindings.Add("Text", bsMain, "Remark", true);
            this.txt_SheetCode.DataBindings.Add("Text", bsMain, "SheetCode", true);
            // The organisation picker in the LocCode column reads from the same detail source.
            // FieldsList maps the chosen LocID, LocCode and LocName into the row being edited.
            pecb_RelName.DataSource = bsDetail;
            pecb_RelName.DataMember = "LocName";

            pecb_RelName.FieldsList = new P001.M010.Fields[]{
                new P001.M010.Fields("LocID","LocID"),new P001.M010.Fields("LocCode","LocCode"),new P001.M010.Fields("LocName","LocName")
            };
            pecb_RelName.PopupTypeStyle = P001.M010.PopupType.Grid;

            rite_Amount.DecimalType = SysOptionManage.DecimalType[2];
            rite_Amount.MaskType = SysOptionManage.DecimalType[4];
            this.colDebitAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat(SysOptionManage.DecimalType[2], SysOptionManage.DecimalType[4]);
            this.colCreditAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat(SysOptionManage.DecimalType[2], SysOptionManage.DecimalType[4]);
            // Only users with code 16010999 get a blank sheet when the form starts; without it,
            // `ds` stays empty until a sheet is loaded.
            if (PermissionManage.Permission("16010999", false))
            {
                this.NewSheet();
            }
        }

        /// <summary>
        /// Wires the handlers that need a fully built form, then sets the initial focus and the
        /// control state.
        /// </summary>
        public override void LoadForm()
        {
            this.icbe_StatusID.EditValueChanged += new EventHandler(icbe_Status_EditValueChanged);
            txt_SheetCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(SheetCode_ButtonClick);
            // The DetailColumnChanged handler below keeps debit and credit exclusive, and the row
            // handlers keep the header totals in step.
            ds.Tables[this.MainTableName].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            ds.Tables[this.DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(DetailColumnChanged);
            ds.Tables[this.DetailTableName].RowChanged += new DataRowChangeEventHandler(DetailRowChangedDeleted);
            ds.Tables[this.DetailTableName].RowDeleted += new DataRowChangeEventHandler(DetailRowChangedDeleted);
            InitControl();
            this.txt_SheetCode.Focus();
            this.KeyPress += new KeyPressEventHandler(F001_KeyPress);
            this.gv_Detail.KeyDown += new KeyEventHandler(FormKeyDown);
            this.btn_Easy.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btn_Easy_ButtonClick);
            // Each move of the header position loads that sheet's detail rows if they are not
            // present yet.
            bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);

            // Runs last so that the controls reflect the status of whatever row InitData or a
            // constructor left current.
            SetControl();
        }

        /// <summary>
        /// Fires on every move of bsMain, including moves made by the toolbar
        /// First/Previous/Next/Last overrides.
        /// </summary>
        private void bsMain_PositionChanged(object sender, EventArgs e)
        {
            ReadDetail();
        }
        /// <summary>
        /// 明细的借方金额与贷方金额只能有一个不为零
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DetailColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            try
            {
                // Writing the other amount column raises ColumnChanged again; the guard makes that
                // nested call do nothing. Example: entering DebitAmount 100 sets CreditAmount to
                // 0, and the nested event for CreditAmount returns at once.
                if (!flag)
                {
                    flag = true;

                    if (e.Column.ColumnName == "DebitAmount")
                    {
                        // A zero entry leaves the other column as it is, so clearing DebitAmount
                        // does not wipe an existing CreditAmount.
                        if (Convert.ToDecimal(e.Row["DebitAmount"]) != 0)
                        {
                            e.Row["CreditAmount"] = 0;
                        }
                    }
                    else
                    {
                        if (e.Column.ColumnName == "CreditAmount")
                        {
                            if (Convert.ToDecimal(e.Row["CreditAmount"]) != 0)
                            {
                                e.Row["DebitAmount"] = 0;
                            }
                        }
                    }

                    // Ends the row edit so the bound grid and the totals see the forced zero at
                    // once.
                    e.Row.EndEdit();
                    flag = false;
                }
            }
            catch
            {
                // A value that Convert.ToDecimal rejects, such as DBNull, lands here; only the
                // guard is reset so that later edits still work.
                flag = false;
            }
        }

        /// <summary>
        /// Only when there is no sheet at all does this show today's business date and the current
        /// user as placeholders.
        /// </summary>
        public void InitControl()
        {
            if (bsMain.Current == null)
            {
                this.de_SheetDate.EditValue = User.DDate;
                this.txt_MakerName.Text = User.UserName;
            }
        }

        /// <summary>
        /// The up-arrow cell opens sheet module 16060 with the LocCode of the focused detail row;
        /// it does nothing when the grid has no current row.
        /// </summary>
        void btn_Easy_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (bsDetail.Current != null)
            {
                DataRowView drv = ((DataRowView)(bsDetail.Current));
                ClientUtility.SheetManage.Open("16060", new object[] { drv["LocCode"].ToString() }, this.MdiParent);
            }

        }

        /// <summary>
        /// Must stay the mirror of AddAllTableRowEvents and of LoadForm: a removal followed by an
        /// add leaves exactly one DetailRowChangedDeleted handler per event.
        /// </summary>
        public override void RemoveAllTableRowEvents()
        {
            ds.Tables[this.DetailTableName].RowChanged -= new DataRowChangeEventHandler(DetailRowChangedDeleted);
            ds.Tables[this.DetailTableName].RowDeleted -= new DataRowChangeEventHandler(DetailRowChangedDeleted);
        }

        /// <summary>
        /// Re-adds the row handlers removed by RemoveAllTableRowEvents.
        /// </summary>
        public override void AddAllTableRowEvents()
        {
            ds.Tables[this.DetailTableName].RowChanged += new DataRowChangeEventHandler(DetailRowChangedDeleted);
            ds.Tables[this.DetailTableName].RowDeleted += new DataRowChangeEventHandler(DetailRowChangedDeleted);
        }

        /// <summary>
        /// Runs on every detail row change or delete, and calls SumToParent only while the dataset
        /// has pending changes.
        /// </summary>
        void DetailRowChangedDeleted(object sender, DataRowChangeEventArgs e)
        {
            if (ds.HasChanges())
            {
                // The mapping holds two pairs separated by '|', each naming a header column and
                // the detail column it is summed from.
                SumToParent(ds, bsMain, MainTableName, "DebitAmount,BLT_PayBeginDetail.DebitAmount|CreditAmount,BLT_PayBeginDetail.CreditAmount");
            }

        }

        /// <summary>
        /// Turns Enter into Tab, so Enter moves through the header fields.
        /// </summary>
        void F001_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                SendKeys.Send("{TAB}");
            }
        }
        #endregion
        #region 事件函数
        /// <summary>
        /// Enter in the grid walks LocCode, LocName, Remark, BeginDate, DebitAmount and
        /// CreditAmount in that order, then goes on to the next row. Any exception is swallowed, so
        /// a failed move just leaves focus where it was.
        /// </summary>
        private void FormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if ((this.gv_Detail.IsFocusedView) && (this.gv_Detail.FocusedColumn != null))
                    {
                        int i = this.gv_Detail.FocusedRowHandle;
                        // From LocCode, Enter goes to LocName, which is read-only in the grid.
                        if (this.gv_Detail.FocusedColumn.FieldName == "LocCode")
                        {
                            this.gv_Detail.FocusedColumn = this.gv_Detail.Columns["LocName"];
                        }
                        else if (this.gv_Detail.FocusedColumn.FieldName == "LocName")
                        {
                            this.gv_Detail.FocusedColumn = this.gv_Detail.Columns["Remark"];
                        }
                        else if (this.gv_Detail.FocusedColumn.FieldName == "Remark")
                        {
                            this.gv_Detail.FocusedColumn = this.gv_Detail.Columns["BeginDate"];
                        }
                        else if (this.gv_Detail.FocusedColumn.FieldName == "BeginDate")
                        {
                            this.gv_Detail.FocusedColumn = this.gv_Detail.Columns["DebitAmount"];
                        }
                        else if (this.gv_Detail.FocusedColumn.FieldName == "DebitAmount")
                        {
                            this.gv_Detail.FocusedColumn = this.gv_Detail.Columns["CreditAmount"];
                        }
                        else if (this.gv_Detail.FocusedColumn.FieldName == "CreditAmount")
                        {
                            // On the last row, Enter adds a new row instead of wrapping around.
                            if (!this.gv_Detail.IsLastRow)
                            {
                                this.gv_Detail.FocusedRowHandle = i + 1;
                            }
                            else
                            {
                                // AddNewDetail returns true even when the sheet is not active and
                                // no row was added; in that case MoveLast just stays on the
                                // current last row.
                                if (AddNewDetail())
                                {
                                    this.gv_Detail.MoveLast();
                                }
                                else
                                {
                                    // A false result means adding threw, and focus jumps back to
                                    // the first row.
                                    this.gv_Detail.FocusedRowHandle = 0;
                                }
                            }
                            this.gv_Detail.FocusedColumn = this.gv_Detail.Columns["LocCode"];
                        }
                    }
                    else
                    {
                        // Enter while the grid has no focused column sends the focus to the
                        // LocCode column.
                        this.gv_Detail.FocusedColumn = this.gv_Detail.Columns["LocCode"];
                    }

                }

            }
            catch
            { }
        }

        /// <summary>
        /// Opens module 16011 with this form's dataset and header binding source, unless
        /// DataSetChange returns 2.
        /// </summary>
        private void SheetCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (DataSetChange() != 2)
            {
                object[] objs = new object[] { this.ds, this.bsMain };
                SheetManage.Open("16011", objs, this.MdiParent);
            }
        }

        private void icbe_Status_EditValueChanged(object sender, EventArgs e)
        {
            this.SetControl();
        }
        #endregion
        #region 界面设置
        /// <summary>
        /// Sets editability and button state from the current sheet's StatusID, which is -1 when
        /// there is no sheet.
        /// </summary>
        private void SetControl()
        {
            // The status combo lists 0 活动, 1 已过账, 2 已取消, 3 非活动, 4 过帐发出, 5 撤消过帐发出 and 6 过帐失败.
            int index = -1;
            if (bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;
                index = Convert.ToInt32(drv["StatusID"]);
            }

            #region 控制主表的修改权限
            bool flag = GetEdit(index, "16010999");

            this.de_SheetDate.Properties.ReadOnly = !flag;
            this.txt_Remark.Properties.ReadOnly = !flag;

            this.btn_SendFromCase.Enabled = flag;
            this.btn_ResetNO.Enabled = flag;
            this.btn_Clear.Enabled = flag;

            // Post and cancel are only offered on an active sheet, undo-post only on a posted one,
            // and undo-cancel only on a cancelled one.
            this.btn_OK.Enabled = (index == 0);
            this.btn_Cancel.Enabled = (index == 0);
            this.btn_UndoOK.Enabled = (index == 1);
            this.btn_UndoCancel.Enabled = (index == 2);

            #endregion
            #region 控制主表的修改权限

            SetGridDetailColumn(flag);
            SetToolButton(flag);

            // SetPermission can only disable, so it must run after the status rules have enabled
            // buttons; running it first would let status re-enable a button the user lacks rights
            // for.
            SetPermission();

            #endregion
        }

        /// <summary>
        /// LocName is not listed because it stays read-only and is filled from the chosen
        /// organisation.
        /// </summary>
        private void SetGridDetailColumn(bool flag)
        {
            colLocCode.OptionsColumn.ReadOnly = !flag;
            colRemark.OptionsColumn.ReadOnly = !flag;
            colBeginDate.OptionsColumn.ReadOnly = !flag;
            colDebitAmount.OptionsColumn.ReadOnly = !flag;
            colCreditAmount.OptionsColumn.ReadOnly = !flag;
        }

        /// <summary>
        /// Called by the base form to rebuild the toolbar from the current sheet's status, without
        /// touching the other controls.
        /// </summary>
        public override void SetBarTool()
        {
            int index = -1;
            if (bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;
                index = Convert.ToInt32(drv["StatusID"]);
            }

            #region 控制主表的修改权限
            bool flag = GetEdit(index, "16010999");
            SetToolButton(flag);
            #endregion
        }

        /// <summary>
        /// Builds the comma list of toolbar buttons. Example: editable with print rights but
        /// without 16010999 gives "Help,Table,Exit,First,Previous,Next,Last,Save,Add,Delete,Print".
        /// </summary>
        private void SetToolButton(bool flag)
        {
            string tools = "Help,Table,Exit,First,Previous,Next,Last";
            if (flag)
                tools = tools + ",Save,Add,Delete";

            //控制打印按钮
            if (PermissionManage.Permission("16010005", false))
                tools = tools + ",Print";

            //控制新建按钮的权限
            if (PermissionManage.Permission("16010999", false))
                tools = tools + ",Refresh";

            // SetButton receives the whole list in one call.
            SetButton(tools);  //系统提供
        }

        /// <summary>
        /// Codes 16010001 to 16010010 each gate one action; a missing right disables the control,
        /// and a granted right never enables it.
        /// </summary>
        private void SetPermission()
        {
            bool f = PermissionManage.Permission("16010001", false);
            if (!f)
                this.btn_OK.Enabled = false;

            f = PermissionManage.Permission("16010002", false);
            if (!f)
                this.btn_UndoOK.Enabled = false;

            f = PermissionManage.Permission("16010003", false);
            if (!f)
                this.btn_Cancel.Enabled = false;

            f = PermissionManage.Permission("16010004", false);
            if (!f)
                this.btn_UndoCancel.Enabled = false;

            f = PermissionManage.Permission("16010005", false);
            if (!f)
                this.btn_Print.Enabled = false;

            f = PermissionManage.Permission("16010006", false);
            if (!f)
                this.btn_ResetNO.Enabled = false;

            f = PermissionManage.Permission("16010007", false);
            if (!f)
                this.btnPrintView.Enabled = false;

            f = PermissionManage.Permission("16010008", false);
            if (!f)
                this.btn_SendFromCase.Enabled = false;

            f = PermissionManage.Permission("16010009", false);
            if (!f)
                this.btnDocExport.Enabled = false;

            f = PermissionManage.Permission("16010010", false);
            if (!f)
                this.btn_Clear.Enabled = false;
        }
        #endregion
        #region 工具栏事件
        /// <summary>
        /// Each navigation override moves only when DataSetChange does not return 2; the move then
        /// triggers ReadDetail through PositionChanged.
        /// </summary>
        public override void First()
        {
            if (DataSetChange() != 2)
            {
                this.bsMain.MoveFirst();
            }
        }

        public override void Previous()
        {
            if (DataSetChange() != 2)
            {
                this.bsMain.MovePrevious();
            }
        }

        public override void Next()
        {
            if (DataSetChange() != 2)
            {
                this.bsMain.MoveNext();
            }
        }

        public override void Last()
        {
            if (DataSetChange() != 2)
            {
                this.bsMain.MoveLast();
            }

        }

        /// <summary>
        /// The toolbar Add adds a detail line, not a new sheet.
        /// </summary>
        public override void Add()
        {
            AddNewDetail();
        }

        /// <summary>
        /// Appends a detail row to the current sheet when it is active (StatusID 0) and focuses it.
        /// Returns false only when an exception occurs; with no sheet or a sheet in any other
        /// status it adds nothing and still returns true.
        /// </summary>
        private bool AddNewDetail()
        {
            try
            {
                if (this.bsMain.Current != null)
                {
                    DataRowView drM = (DataRowView)this.bsMain.Current;
                    // Convert.ToInt32 throws on DBNull, which the catch below turns into false.
                    if (Convert.ToInt32(drM["StatusID"]) == 0)
                    {
                        DataRow newRow = this.ds.Tables[this.DetailTableName].NewRow();
                        newRow["SheetID"] = drM["SheetID"];
                        newRow["DetailID"] = GetMaxID("DetailID");

                        // LocID -1 marks "no organisation chosen"; CheckOK refuses to post such
                        // rows, and importEvent replaces them.
                        newRow["LocID"] = -1;
                        newRow["LocName"] = "";
                        newRow["DebitAmount"] = 0;
                        newRow["CreditAmount"] = 0;
                        newRow["Remark"] = "";
                        newRow["BeginDate"] = User.DDate;

                        newRow["ShowOrder"] = GetMaxID("ShowOrder");
                        this.ds.Tables[this.DetailTableName].Rows.Add(newRow);

                        this.gv_Detail.Focus();
                        this.gv_Detail.MoveLast();
                        this.gv_Detail.FocusedColumn = this.gv_Detail.Columns["LocName"];
                    }
                }
                // True here does not mean a row was added.
                return true;
            }
            catch
            {
                return false;
            }

        }

        /// <summary>
        /// Returns one more than the largest value of the named column among the current sheet's
        /// detail rows. Example: ShowOrder values 1, 2 and 5 give 6; no rows gives 1.
        /// </summary>
        private int GetMaxID(string filedname)
        {
            int MaxID = 0;
            DataRowView drv = (DataRowView)bsMain.Current;
            // Compute returns DBNull when no row matches, and its ToString is empty, which leaves
            // MaxID at 0.
            object obj = this.ds.Tables[this.DetailTableName].Compute("max(" + filedname + ")", "SheetID = '" + drv["SheetID"] + "'");
            // The string test covers both DBNull and an empty result before converting.
            if (obj.ToString() != "")
            {
                MaxID = Convert.ToInt32(obj);
            }

            return MaxID + 1;
        }

        /// <summary>
        /// Same as the overload above but for an explicit sheet id, so it does not depend on
        /// bsMain.Current.
        /// </summary>
        private int GetMaxID(string filedname, string sheetID)
        {

            int MaxID = 0;
            object obj = this.ds.Tables[this.DetailTableName].Compute("max(" + filedname + ")", "SheetID = '" + sheetID + "'");

            if (obj.ToString() != "")
            {
                MaxID = Convert.ToInt32(obj);
            }

            return MaxID + 1;
        }

        /// <summary>
        /// Deletes only the focused detail line, and only while the sheet is active; the sheet row
        /// itself is never removed here.
        /// </summary>
        public override void Delete()
        {
            if (bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;
                if (bsDetail.Current != null)
                {
                    if (Convert.ToInt32(drv["StatusID"]) == 0)
                    {
                        bsDetail.RemoveCurrent();
                    }
                }
            }

        }

        private void btn_Print_Click(object sender, System.EventArgs e)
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
        /// Shows the print options dialog when there is a current sheet and DataSetChange returns
        /// neither 1 nor 2; the choice comes back through PrintEvent.
        /// </summary>
        public override void Print()
        {
            if (bsMain.Current != null)
            {
                int DC = DataSetChange();

                // DataSetChange runs first, so a 1 or 2 result stops before any dialog is shown.
                if (DC != 2 && DC != 1)
                {
                    msgForm = new MessageBoxForm();
                    msgForm.PrintEvents += new MessageBoxForm.PrintEvent(PrintEvent);
                    msgForm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Does nothing on Cancel; otherwise it prints with the chosen option and closes the
        /// dialog.
        /// </summary>
        private void PrintEvent()
        {
            if (this.msgForm._DialogResult != MyDialogResult.Cancel)
            {
                // The dialog result is passed on as an int through GetHashCode; PrintAndSetting
                // treats 0 as the option that counts and saves.
                PrintAndSetting(this.msgForm._DialogResult.GetHashCode());
                this.msgForm.Close();
            }
        }

        /// <summary>
        /// Prints report R016.M010.R16010 for the current sheet. Option 0 first raises PrintCount
        /// by one and saves it.
        /// </summary>
        private void PrintAndSetting(int op)
        {
            DataRowView drM = bsMain.Current as DataRowView;
            if (op == 0)
            {
                int lc = 0;
                // A null count counts as 0, so the first counted print stores 1.
                if (!(drM["PrintCount"] is DBNull)) lc = Convert.ToInt32(drM["PrintCount"]);
                drM["PrintCount"] = lc + 1;

                // Saved before the report is produced, so the stored count already includes this
                // print.
                this.Save(false);
            }

            DevPrint.PrintDevReport(op, "R016.M010.R16010", ds, drM["SheetID"].ToString());
        }
        #endregion
        #region 自定义按钮事件

        //把当前界面的数据集当做模板进行处理
        public override bool NewSheet()
        {
            // Creates a header row with SheetID -1 and one empty detail row, but only when the
            // main table is empty and the user has code 16010999. Without that right it returns
            // true and adds nothing; an exception returns false.
            try
            {
                if (!PermissionManage.Permission("16010999", false))
                {
                    return true;
                }

                // With a header row already present nothing is added, so calling this twice does
                // not make two sheets.
                if (ds.Tables[this.MainTableName].Rows.Count == 0)
                {
                    DataRow drM = ds.Tables[this.MainTableName].NewRow();
                    // -1 is the placeholder id that CreateNewSheet looks for and replaces with a
                    // real number.
                    drM["SheetID"] = -1;
                    drM["SheetCode"] = "";

                    if (this.de_SheetDate.EditValue != null && this.de_SheetDate.Text.Trim() != "")
                    {
                        drM["SheetDate"] = this.de_SheetDate.EditValue;
                    }
                    else
                    {
                        drM["SheetDate"] = User.DDate;
                    }

                    drM["AccDate"] = System.DBNull.Value;
                    drM["MakerID"] = User.UserID;
                    drM["MakerName"] = User.UserName;

                    drM["AuditorID"] = -1;
                    drM["AuditorName"] = "";

                    drM["SheetLocID"] = User.LocationID;
                    drM["StatusID"] = 0;

                    drM["DebitAmount"] = 0;
                    drM["CreditAmount"] = 0;
                    drM["Remark"] = txt_Remark.Text;

                    ds.Tables[this.MainTableName].Rows.Add(drM);

                    // The first detail row gets SheetID -1 as well and is renumbered together with
                    // the header.
                    this.AddNewDetail();
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// For a sheet still on id -1, gets a real id and code, moves its detail rows onto the new
        /// id and logs a 新建单据 event, then defers to the base. Any exception returns false before
        /// the base runs.
        /// </summary>
        public override bool CreateNewSheet()
        {
            try
            {
                if (this.bsMain.Current != null)
                {
                    DataRowView drM = (DataRowView)this.bsMain.Current;
                    // A sheet that already has an id skips numbering and goes straight to the
                    // base.
                    if (Convert.ToInt32(drM["SheetID"]) == -1)
                    {
                        string[] NewNumber = CreateSheetCode();
                        drM["SheetID"] = NewNumber[0];
                        drM["SheetCode"] = NewNumber[1];

                        // Detail rows are matched by the old -1 id, so this must run before they
                        // are saved, or they would stay attached to -1.
                        DataRow[] Rows = this.ds.Tables[this.DetailTableName].Select("SheetID = -1");
                        for (int i = 0; i < Rows.Length; i++)
                        {
                            Rows[i]["SheetID"] = drM["SheetID"];
                        }

                        AddEvent("16010", "机构往来期初", drM["SheetID"].ToString(), drM["SheetCode"].ToString(), SheetOpType.新建单据, "");
                    }
                }
            }
            catch
            {
                return false;
            }
            // The base call runs after numbering, so whatever it does already sees the real ids.
            return base.CreateNewSheet();
        }

        /// <summary>
        /// Asks the server for the next serial number for this location and table; the reply is
        /// split on ',' into [id, code], which CreateNewSheet reads as elements 0 and 1.
        /// </summary>
        private string[] CreateSheetCode()
        {
            string NewNumber = da.GetSerialNumber(User.HostName, Convert.ToInt32(User.LocationID), MainTableName).ToString();

            // A reply without a comma would give a one-element array, and reading element 1 would
            // then throw.
            string[] newNums = NewNumber.Split(',');
            return (newNums);
        }

        /// <summary>
        /// Clears the whole dataset. For an active sheet, a DataSetChange result of 2 cancels the
        /// clear; for other statuses the data is cleared without that check.
        /// </summary>
        public override void Clear()
        {
            if (bsMain.Current != null)
            {
                DataRowView drM = (DataRowView)this.bsMain.Current;
                if (Convert.ToInt32(drM["StatusID"].ToString()) == 0)
                {
                    if (DataSetChange() == 2)
                    {
                        return;
                    }
                }
            }
            this.ds.Clear();
        }

        /// <summary>
        /// Saves, empties the dataset and starts a blank sheet, which NewSheet only creates for
        /// users with code 16010999.
        /// </summary>
        public override void Refresh()
        {
            if (ds != null)
            {
                this.Save(true);
                this.ds.Clear();
                this.NewSheet();
            }
        }

        /// <summary>
        /// Saves only an active sheet, logging a 保存提交 event first. Other statuses, or no sheet,
        /// save nothing and still return true; only an exception returns false.
        /// </summary>
        public override bool Save()
        {
            try
            {
                if (bsMain.Current != null)
                {
                    DataRowView drv = (DataRowView)bsMain.Current;
                    // Reading StatusID through ToString means a DBNull status throws and the
                    // method returns false.
                    if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
                    {
                        AddEvent("16010", "机构往来期初", drv["SheetID"].ToString(), drv["SheetCode"].ToString(), SheetOpType.保存提交, "");

                        Save(false);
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
        /// Posting: after confirmation, an active sheet that passes CheckOK is saved, logged, set
        /// to status 4 with the current user as auditor, and saved again.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DialogResult dr = MessageBox.Show("您确认单据过帐吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK)
                {
                    DataRowView drv = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
                    {
                        if (CheckOK())
                        {
                            #region 检查完成后保存原来添加的记录,如果期初不单独走chk过账流程则会出现过账新增数据自动没有保留
                            // The first save stores rows added before posting, so they are not
                            // dropped when the status change is written.
                            Save(false);
                            #endregion
                            AddEvent("16010", "机构往来期初", drv["SheetID"].ToString(), drv["SheetCode"].ToString(), SheetOpType.确认过帐, "");

                            // Status 4 is listed as 过帐发出, not 1; btn_UndoOK only acts at 1.
                            drv["StatusID"] = 4;
                            drv["AuditorID"] = User.UserID;
                            drv["AuditorName"] = User.UserName;

                            // Result 0 rereads the sheet from the database; 2 rolls back the main
                            // table's unsaved edits, including the status and auditor just set.
                            int flag = Save(false);

                            if (flag == 0)
                            {
                                ReadHeader(drv["SheetID"].ToString());
                            }
                            else if (flag == 2)
                            {
                                // RejectChanges covers the whole main table, not just this row.
                                ds.Tables[this.MainTableName].RejectChanges();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns false and shows a message when the sheet has no detail lines or when any line
        /// fails the rules below.
        /// </summary>
        private bool CheckOK()
        {
            #region 检查明细表是否有记录
            if (bsDetail.Count == 0)
            {
                MessageBox.Show("单据明细条目不能为空");
                return false;
            }
            #endregion

            DataRowView drv = (DataRowView)bsMain.Current;
            // A line fails if it has no organisation (-1), uses the sheet's own location, has a
            // negative amount, or has both amounts zero. Example: a line with DebitAmount 0 and
            // CreditAmount 0 fails.
            string filterString = "SheetID = '" + drv["SheetID"].ToString() + "' and (LocID = '-1' or LocID='" + drv["SheetLocID"].ToString() + "' or DebitAmount < 0 or CreditAmount < 0 " +
                "or (DebitAmount = 0 and CreditAmount = 0) )";
            DataRow[] drs = this.ds.Tables[this.DetailTableName].Select(filterString);
            if (drs.Length > 0)
            {
                // Only the first failing line is named, by its ShowOrder.
                MessageBox.Show("序号为[" + drs[0]["ShowOrder"] + "]的条目信息不全，请检查:\r\n机构（必选且不能是本机构）\r\n贷方金额（大于零） 或  \r\n借方金额（大于零）");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Undoing a post works only at status 1, and sets status 5 with the current user as
        /// auditor.
        /// </summary>
        private void btn_UndoOK_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DialogResult dr = MessageBox.Show("您确认撤消过帐吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK)
                {
                    DataRowView drv = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(drv["StatusID"].ToString()) == 1)
                    {
                        AddEvent("16010", "机构往来期初", drv["SheetID"].ToString(), drv["SheetCode"].ToString(), SheetOpType.撤消过帐, "");

                        // Status 5 is listed as 撤消过帐发出; after the reload, SetControl applies
                        // whatever status the database returns.
                        drv["StatusID"] = 5;
                        drv["AuditorID"] = User.UserID;
                        drv["AuditorName"] = User.UserName;

                        int flag = Save(false);

                        if (flag == 0)
                        {
                            ReadHeader(drv["SheetID"].ToString());
                        }
                        else if (flag == 2)
                        {
                            ds.Tables[this.MainTableName].RejectChanges();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Cancelling works only on an active sheet and sets status 2. There is no reload on
        /// success; a result of 2 rolls back the main table.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DialogResult dr = MessageBox.Show("您确认取消单据吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK)
                {
                    DataRowView drv = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
                    {
                        AddEvent("16010", "机构往来期初", drv["SheetID"].ToString(), drv["SheetCode"].ToString(), SheetOpType.取消单据, "");

                        // Status 2 is the one btn_UndoCancel waits for.
                        drv["StatusID"] = 2;
                        drv["AuditorID"] = User.UserID;
                        drv["AuditorName"] = User.UserName;

                        int flag = Save(false);

                        if (flag == 2)
                        {
                            ds.Tables[this.MainTableName].RejectChanges();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Undoing a cancel works only at status 2 and puts the sheet back to 0, so it becomes
        /// editable again.
        /// </summary>
        private void btn_UndoCancel_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DialogResult dr = MessageBox.Show("您确认撤消取消吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK)
                {
                    DataRowView drv = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(drv["StatusID"].ToString()) == 2)
                    {
                        AddEvent("16010", "机构往来期初", drv["SheetID"].ToString(), drv["SheetCode"].ToString(), SheetOpType.撤消取消, "");

                        // The auditor fields are overwritten here as well, even though the sheet
                        // goes back to active.
                        drv["StatusID"] = 0;
                        drv["AuditorID"] = User.UserID;
                        drv["AuditorName"] = User.UserName;

                        int flag = Save(false);

                        if (flag == 2)
                        {
                            ds.Tables[this.MainTableName].RejectChanges();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the event viewer for this sheet's logged events and closes the function popup; it
        /// throws if SheetID is not numeric.
        /// </summary>
        private void btn_ViewEvent_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;

                // The viewer receives the module code, the module name, the sheet id as an int and
                // the sheet code.
                object[] objs = new object[] { "16010", "机构往来期初", Convert.ToInt32(drv["SheetID"].ToString()), drv["SheetCode"].ToString() };
                P001.M050.F001 frm = (P001.M050.F001)ClientUtility.SheetManage.CreateInstance("P001.DLL", "P001.M050.F001", objs);
                if (frm != null)
                {
                    frm.MdiParent = ClientSys.User.ParentForm;
                    frm.Show();
                }
            }
            ClosePopup();
        }

        /// <summary>
        /// Starts an import: builds a map of column names from the report template rows with ID
        /// 16010, opens the import form and listens for its result.
        /// </summary>
        private void btn_SendFromCase_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                MyHashTable ht = new MyHashTable();
                // Each template row maps ENName to CHName, which the import form receives as its
                // only argument.
                foreach (DataRow dr in ClientSys.User.DSReportTemplate.Tables[1].Select("ID='16010'"))
                {
                    ht.Add(dr["ENName"].ToString(), dr["CHName"]);
                }

                // The form is kept in `frm` so importEvent can close it after the rows are added.
                frm = (P001.M070.F001)SheetManage.CreateInstance("P001.DLL", "P001.M070.F001", new object[] { ht });
                if (frm != null)
                {
                    // importEvent receives the imported table; nothing is added to this sheet
                    // until it fires.
                    frm.importEvent += new P001.M070.F001.ImportEvent(importEvent);
                    frm.MdiParent = ClientSys.User.ParentForm;
                    frm.Show();
                }
            }
        }

        /// <summary>
        /// Import replaces this sheet's rows that have LocID -1 with one row per imported line.
        /// Missing amounts become 0. LocCode is looked up through GetRel, and an unknown code
        /// leaves LocID -1.
        /// </summary>
        private void importEvent(DataTable dt)
        {
            // Counts lines added so far, for the RollBack message; failing on the first line
            // reports 1, and failing on the third reports 2.
            int rows = 0;
            DataRowView drv = (DataRowView)bsMain.Current;
            try
            {
                if (dt.Rows.Count > 0 && dt.Columns.Count > 0)
                {
                    // Lines with no organisation are removed first, so the placeholder row from
                    // NewSheet does not stay next to the imported ones.
                    DataRow[] drs = ds.Tables[this.DetailTableName].Select("LocID=-1 and SheetID=" + drv["SheetID"]);
                    foreach (DataRow dr1 in drs) dr1.Delete();

                    foreach (DataRow dr in dt.Rows)
                    {
                        DataRow newRow = ds.Tables[this.DetailTableName].NewRow();
                        newRow["SheetID"] = drv["SheetID"];
                        // GetMaxID runs again for each line, so rows added in this loop push the
                        // next id up by one.
                        newRow["DetailID"] = GetMaxID("DetailID");

                        if (dt.Columns.Contains("DebitAmount"))
                        {
                            if (dr["DebitAmount"].ToString() != "")
                            {
                                newRow["DebitAmount"] = dr["DebitAmount"];
                            }
                            else
                            {
                                newRow["DebitAmount"] = 0;
                            }
                        }
                        else
                        {
                            newRow["DebitAmount"] = 0;
                        }

                        if (dt.Columns.Contains("CreditAmount"))
                        {
                            if (dr["CreditAmount"].ToString() != "")
                            {
                                newRow["CreditAmount"] = dr["CreditAmount"];
                            }
                            else
                            {
                                newRow["CreditAmount"] = 0;
                            }
                        }
                        else
                        {
                            newRow["CreditAmount"] = 0;
                        }

                        newRow["Remark"] = dr["Remark"];
                        newRow["BeginDate"] = dr["BeginDate"];

                        if (dt.Columns.Contains("LocCode"))
                        {
                            GetRel(dr["LocCode"].ToString());
                            // The cache only holds codes found with IsDeleted = 0, so an unknown
                            // or deleted code gives null here.
                            string[] locInfo = htRel[dr["LocCode"].ToString()] as string[];
                            if (locInfo != null)
                            {
                                // An empty LocID from the cache falls back to -1, which the check
                                // after the loop treats as a failed import.
                                newRow["LocID"] = locInfo[0] == "" ? "-1" : locInfo[0];
                                newRow["LocCode"] = locInfo[1] == "" ? "" : locInfo[1];
                                newRow["LocName"] = locInfo[2] == "" ? "" : locInfo[2];
                            }
                            else
                            {
                                newRow["LocID"] = "-1";
                                newRow["LocCode"] = "";
                                newRow["LocName"] = "";
                            }

                        }
                        else
                        {
                            newRow["LocID"] = "-1";
                            newRow["LocCode"] = "";
                            newRow["LocName"] = "";
                        }

                        // Uses the explicit sheet id overload; the value equals what
                        // GetMaxID("ShowOrder") would give for the current sheet.
                        newRow["ShowOrder"] = GetMaxID("ShowOrder", drv["SheetID"].ToString());

                        ds.Tables[DetailTableName].Rows.Add(newRow);

                        rows++;
                    }

                    // The import form closes before validation, so on failure only the message box
                    // remains.
                    frm.Close();
                    // 明细数据无机构编码时视为无效数据并取消
                    if (ds.Tables[DetailTableName].Select("LocID=-1 and SheetID=" + drv["SheetID"]).Length != 0)
                    {
                        // RejectChanges undoes every pending change in the detail table: the
                        // imported rows, the deletion of the -1 rows, and edits on lines not saved
                        // before the import.
                        ds.Tables[DetailTableName].RejectChanges();
                        MessageBox.Show("供应商没有找到相应的记录,导入失败！");
                        return;
                    }

                    // Success is only reported when Save does not return 2.
                    if (Save(false) != 2)
                    {
                        MessageBox.Show("导入成功！");
                    }

                }
            }
            catch
            {
                // Any exception during the loop or the save rolls the detail table back and
                // reports the line count.
                RollBack(rows == 0 ? rows + 1 : rows);
            }
        }
        /// <summary>
        /// 系统出现问题时的操作
        /// 同时在这里进行提示
        /// </summary>
        /// <param name="rows"></param>
        private void RollBack(int rows)
        {
            // Rejects all pending detail changes, not just the imported ones.
            ds.Tables[DetailTableName].RejectChanges();
            MessageBox.Show("系统导入第" + rows + "行的时候,导入失败！");
        }

        /// <summary>
        /// Looks up one LocCode among the organisations not deleted and adds each match to htRel;
        /// it leaves the cache unchanged when the code is not found.
        /// </summary>
        private void GetRel(string relCode)
        {

            string sql = "select LocID,LocName,LocCode from " + "FOT_Location" + "  where IsDeleted = 0 and LocCode='" + EscapeSql(relCode) + "'";

            DataSet loadDs = da.DataSetLoad(User.HostName, "FOT_Location", sql);

            foreach (DataRow loadedRow in loadDs.Tables["FOT_Location"].Rows)
            {

                // A code cached once is never reloaded, so a later change to that organisation is
                // not seen by this form.
                if (!htRel.ContainsKey(loadedRow["LocCode"]))
                {
                    htRel.Add(loadedRow["LocCode"], new string[3] { loadedRow["LocID"].ToString(), loadedRow["LocCode"].ToString(), loadedRow["LocName"].ToString() });
                }

            }
        }

        /// <summary>
        /// Opens the reorder dialog on the detail rows of an active sheet that has at least one
        /// line; it writes new numbers into ShowOrder through bsDetail.
        /// </summary>
        private void btn_ResetNO_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                ClosePopup();
                DataRowView drMain = (DataRowView)this.bsMain.Current;
                if (Convert.ToInt32(drMain["StatusID"].ToString()) == 0)
                {
                    if (bsDetail.Count > 0)
                    {
                        System.Collections.Hashtable ht = new System.Collections.Hashtable();
                        ht.Add("LocCode", "供应商代码");
                        ht.Add("LocName", "供应商名称");
                        ht.Add("DebitAmount", "借方金额");
                        ht.Add("CreditAmount", "贷方金额");

                        // The table maps column names to the captions the dialog shows.
                        P001.M110.F001 lrc = new P001.M110.F001(this.bsDetail, ht, "ShowOrder");
                        lrc.ShowDialog();
                    }
                }
            }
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
        /// After confirmation, deletes every detail line of an active sheet, then saves.
        /// </summary>
        private void btn_Clear_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("您确认清除数据吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (dr == DialogResult.OK)
            {
                DataRowView drv = bsMain.Current as DataRowView;
                if (drv != null)
                {
                    // The status is compared as text, so only a stored 0 counts as active.
                    if (drv["StatusID"].ToString() == "0")
                    {
                        DataRow[] drs = ds.Tables[DetailTableName].Select("SheetID=" + drv["SheetID"]);
                        for (int i = 0; i < drs.Length; i++)
                        {
                            drs[i].Delete();
                        }
                    }
                    // The save runs for any status, including sheets whose lines were not deleted.
                    Save(false);
                }
            }
            ClosePopup();
        }
        /// <summary>
        /// 关闭弹出菜单
        /// </summary>
        private void ClosePopup()
        {
            // OwnerEdit is only set while the panel is shown from btn_Func, so the check skips the
            // close when the popup is not open.
            if (this.pop_Func.OwnerEdit != null)
            {
                this.pop_Func.OwnerEdit.ClosePopup();
            }
        }
        #endregion
        /// <summary>
        /// 明细表导出Excel
        /// </summary>
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports the detail grid's rows under module code 16010.
            ExportDetailToExcel(this.gv_Detail, "16010");
        }

        private void btn_ClearStyle_Click(object sender, EventArgs e)
        {
            // Resets the grid's saved layout through the base form.
            ClearStyle();
        }
    }
}
