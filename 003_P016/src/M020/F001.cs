/*
 * A document form for a single adjustment sheet: a header row in BLT_PayAdjustSheet with detail
 * lines in BLT_PayAdjustDetail, each line naming a location with a debit or credit amount. The
 * constructors call InitData, which builds the typed dataset and chains bsDetail to bsMain through
 * the table relation, so the grid shows only the current sheet's lines. Details are loaded from
 * the server per sheet, and only when that sheet has none locally. LoadForm then attaches the
 * table and control events. From there, detail edits keep debit and credit exclusive and push
 * totals to the header. The status buttons move StatusID between values, logging each step with
 * AddEvent and saving through the base Save(false).
 */
using System;
using System.Data;
using System.Windows.Forms;
using HX.PublicModule;
using DevExpress.XtraGrid.Views.Grid;
using ClientUtility;
using ClientSys;
using DevReport;
using RemotingUtility;
using System.Collections;

namespace P016.M020
{
    public partial class F001 : FormBase
    {
        #region 变量定义
        /// <summary>
        /// Bound to the header table in InitData. Its Position selects which sheet the whole form
        /// shows and edits.
        /// </summary>
        BindingSource bsMain = new BindingSource();
        /// <summary>
        /// Uses bsMain as its source and the table relation as its member, so it lists only the
        /// lines of the current header row.
        /// </summary>
        BindingSource bsDetail = new BindingSource();
        /// <summary>
        /// Re-entrancy guard for DetailColumnChanged. Zeroing the opposite amount raises
        /// ColumnChanged again, and this flag makes that nested call do nothing.
        /// </summary>
        private bool flag = false;
        /// <summary>
        /// Kept as a field because PrintEvent, raised from inside the dialog, reads its
        /// _DialogResult and closes it.
        /// </summary>
        private MessageBoxForm msgForm = null;
        /// <summary>
        /// The import form opened by btn_SendFromCase_Click. importEvent closes it once the
        /// imported rows have been added.
        /// </summary>
        private P001.M070.F001 frm = null;
        /// <summary>
        /// Cache keyed by LocCode, each value a string array {LocID, LocCode, LocName}. GetRel
        /// fills it and importEvent reads it. Entries are only ever added here, so they accumulate
        /// over every import made while the form is open.
        /// </summary>
        Hashtable htRel = new Hashtable();
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public F001()
        {
            // InitializeComponent must run first, because InitData binds these controls and writes
            // column summary formats.
            InitializeComponent();
            InitData();
        }

        /// <summary>
        /// 根据DataSet构造实例从单据表格跳转过来调用
        /// </summary>
        public F001(DSF001 ds,BindingSource bs)
        {
            // Same start as the default constructor. InitData may already have added a blank sheet
            // through NewSheet, and the Clear below discards it.
            InitializeComponent();
            InitData();

            // Replaces this form's rows with the caller's dataset, so the sheet list and this form
            // show the same sheets.
            this.ds.Clear();
            this.ds.Merge(ds);

            // Selects the sheet the caller had current. This relies on the merged rows keeping the
            // caller's order, so the same index points at the same sheet.
            bsMain.Position = bs.Position;

            // Called directly because the PositionChanged handler is only attached later, in
            // LoadForm, so the Position assignment above does not load lines.
            ReadDetail();

        }

        /// <summary>
        /// 根据自定义查询调用
        /// </summary>
        /// <param name="SheetID"></param>
        public F001(string SheetID)
        {
            // Unlike the dataset constructor, this one loads a single sheet from the server by its
            // ID.
            InitializeComponent();

            InitData();

            // ReadHeader clears the dataset first, which also drops any blank sheet InitData
            // created.
            ReadHeader(SheetID);
        }
        /// <summary>
        /// 根据单据编号读取信息
        /// </summary>
        /// <param name="SheetID"></param>
        private void ReadHeader(string SheetID)
        {
            //清空数据集
            ds.Clear();

            //拼SQL语句
            string strSql = @"Select BLT_PayAdjustSheet.*, Maker.UserName AS MakerName,Auditor.UserName AS AuditorName from ";
            // FOT_User is joined twice under two aliases, to fetch both the maker's and the
            // auditor's names. Left joins keep the header even when AuditorID is -1 and no user
            // matches.
            strSql += @"BLT_PayAdjustSheet left join FOT_User AS Maker on BLT_PayAdjustSheet.MakerID = Maker.UserID left join ";
            // Single quotes are doubled so the ID stays inside the string literal. A null ID
            // becomes an empty string and matches no header.
            strSql += @"FOT_User AS Auditor on BLT_PayAdjustSheet.AuditorID = Auditor.UserID where SheetID = '" + (SheetID ?? "").Replace("'", "''") + "'";
            //读取表头数据
            ds.Merge(da.DataSetLoad(User.HostName, "BLT_PayAdjustSheet", strSql));

            //读表体明细
            ReadDetail(SheetID);
        }
        /// <summary>
        /// 根据单据id加载单据明细 当前表
        /// </summary>
        private void ReadDetail()
        {
            // No current sheet (an empty dataset) means nothing to load.
            if (bsMain.Current != null)
            {
                DataRowView dr = (DataRowView)bsMain.Current;
                // A newly added, unsaved sheet has nothing on the server, so no query is made.
                if (dr.Row.RowState == DataRowState.Added) return;

                // Lines already present locally mean the sheet was loaded before. For example,
                // moving back to an earlier sheet finds its rows and skips the query, which also
                // keeps unsaved line edits from being overwritten.
                DataRow[] drll = ds.Tables[DetailTableName].Select("SheetID='" + dr["SheetID"].ToString() + "'");
                if (drll.Length == 0)
                {
                    // Delegates to the overload that queries the server by SheetID.
                    ReadDetail(dr["SheetID"].ToString());
                }
            }

        }

        /// <summary>
        /// 根据单据id加载单据明细
        /// </summary>
        private void ReadDetail(string SheetID)
        {
            try
            {
                // LocCode and LocName are not stored on the line. They come from FOT_Location
                // through LocID, and the left join keeps lines whose LocID (-1 for none) has no
                // match.
                string strSql = "SELECT BLT_PayAdjustDetail.*,FOT_Location.LocCode,FOT_Location.LocName AS LocName ";
                strSql += "FROM BLT_PayAdjustDetail left join FOT_Location on FOT_Location.LocID=BLT_PayAdjustDetail.LocID ";
                strSql += "where BLT_PayAdjustDetail.SheetID = '" + (SheetID ?? "").Replace("'", "''") + "'";

                // Merged rather than assigned, so lines of other sheets already in the dataset
                // stay.
                ds.Merge(da.DataSetLoad(User.HostName, DetailTableName, strSql));

                // AcceptChanges marks this sheet's merged rows as unchanged, so loading is not
                // treated as an edit by DataSetChange or HasChanges; edits pending on other sheets
                // stay pending.
                foreach (DataRow row in ds.Tables[DetailTableName].Select("SheetID='" + (SheetID ?? "").Replace("'", "''") + "'")) row.AcceptChanges();
                foreach (DataRow row in ds.Tables[MainTableName].Select("SheetID='" + (SheetID ?? "").Replace("'", "''") + "'")) row.AcceptChanges();
            }
            catch (Exception ex)
            {
                // Load errors only show a message. Rows merged before the failure remain in the
                // dataset.
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// 【重要】继承基类的方法，初始化
        /// </summary>
        public override void InitData()
        {
            // Sets the caption-level name for this sheet type; the same "机构往来调整" text is passed to
            // AddEvent and the event viewer.
            this.SheetName = "16020、机构往来调整";

            // Designer and base-class code look this form up by this name.
            this.Name = "F001";
            //注意是否检出(CheckOut)
            this.FormCheckOut = true;
            // 此单据里包括的表
            this.Tables = new string[] { "BLT_PayAdjustSheet", "BLT_PayAdjustDetail", "BP_SheetEvent" };
            //设置主表
            this.MainTableName = "BLT_PayAdjustSheet";
            //设置从表
            this.DetailTableName = "BLT_PayAdjustDetail";

            // Order matters: the header source comes first, the detail source second.
            this.BindingSourceObjs = new object[] { bsMain, bsDetail };

            // Registers the detail grid view with the base class.
            this.GridViewObjs = new object[] { gv_Out };

            //实例化远程参考
            da = User.RemotingFactory.CreatePDataAccess();

            //初始化数据集
            ds = new DSF001();

            //初始化表格绑定
            bsMain.DataSource = ds;
            // From here on, bsMain.Current is the current header row that every handler reads.
            bsMain.DataMember = MainTableName;
            // Chaining to bsMain rather than to the dataset makes the detail list follow the
            // header position automatically. The DataMember must be the relation name defined in
            // DSF001.
            bsDetail.DataSource = bsMain;
            bsDetail.DataMember = "FK_BLT_PayAdjustDetail_BLT_PayAdjustSheet";
            // The grid only ever sees the current sheet's lines.
            gc_Out.DataSource = bsDetail;

            //初始化主表字段绑定
            de_SheetDate.DataBindings.Add("EditValue", bsMain, "SheetDate", true);
            // formattingEnabled is true for every header binding, so typed values such as the date
            // and the integer status convert to and from the editors.
            icbe_StatusID.DataBindings.Add("EditValue", bsMain, "StatusID", true);
            txt_AuditorName.DataBindings.Add("Text", bsMain, "AuditorName", true);
            txt_MakerName.DataBindings.Add("Text", bsMain, "MakerName", true);
            txt_Remark.DataBindings.Add("Text", bsMain, "Remark", true);
            txt_SheetCode.DataBindings.Add("Text", bsMain, "SheetCode", true);

            //详细表使用机构选择

            pecb_RelName.DataSource = bsDetail;
            // The location picker edits the grid's LocCode column.
            pecb_RelName.DataMember = "LocCode";
            // Maps the picker's LocID, LocCode and LocName fields onto the same-named detail
            // columns, so choosing a location fills all three at once.
            this.pecb_RelName.FieldsList = new P001.M010.Fields[] 
			    {
                    new P001.M010.Fields("LocID", "LocID"),
                    new P001.M010.Fields("LocCode", "LocCode"),
                    new P001.M010.Fields("LocName", "LocName")
			    };
            // Overrides the RelatedUnit style set in the designer, so the popup lists locations.
            this.pecb_RelName.PopupTypeStyle = P001.M010.PopupType.Location;


            // These replace the designer's empty decimal type and "f" mask.
            rite_Amount.DecimalType = "1003";
            rite_Amount.MaskType = "n";

            // Builds the footer sum format from the same type code and mask as the cells, so debit
            // and credit totals display like the amounts themselves.
            this.colDebitAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003", rite_Amount.MaskType);
            this.colCreditAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003", rite_Amount.MaskType);



            //新增一张单据
            if (ClientUtility.PermissionManage.Permission("16020999", false)) 
            {
                // A blank sheet is created only with this permission. Without it the form opens
                // empty until a sheet is chosen.
                NewSheet();
            }
            
            
        }

        /// <summary>
        /// Runs after InitData. The handlers are attached to the tables of the ds created there;
        /// the constructors only merge into that same dataset, so the handlers stay valid.
        /// </summary>
        public override void LoadForm()
        {
            //状态切换初始事件
            icbe_StatusID.EditValueChanged += new EventHandler(icbe_Status_EditValueChanged);
            // 单据选择
            txt_SheetCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(SheetCode_ButtonClick);
            //主表和明细表字段变化事件
            ds.Tables[MainTableName].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);

            // Keeps debit and credit mutually exclusive on each line.
            ds.Tables[DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(DetailColumnChanged);
            // RowChanged and RowDeleted both recompute the header totals. RemoveAllTableRowEvents
            // and AddAllTableRowEvents toggle these same two handlers.
            ds.Tables[DetailTableName].RowChanged += new DataRowChangeEventHandler(DetailRowChangedDeleted);
            ds.Tables[DetailTableName].RowDeleted += new DataRowChangeEventHandler(DetailRowChangedDeleted);

            //初始化其它控件
            InitControl();

            // Focus starts on the sheet code, whose button opens the sheet chooser.
            txt_SheetCode.Focus();

            // Turns Enter into Tab across the whole form.
            this.KeyPress += new KeyPressEventHandler(F001_KeyPress);
            // The up-arrow cell button on each line opens the related query.
            this.btn_Easy.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btn_Easy_ButtonClick);

            // Attached only now, so the Position set in the dataset constructor does not trigger a
            // second ReadDetail. Later navigation loads each sheet's lines lazily.
            bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);

            //设置控件的可编辑性
            SetControl();
        }

        /// <summary>
        /// Fires on every header move, for example from First, Next or the sheet chooser.
        /// </summary>
        void bsMain_PositionChanged(object sender, EventArgs e)
        {
            ReadDetail();
        }

        /// <summary>
        /// 计算两列金额相抵
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DetailColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            try
            {

                // When the flag is set, this is the nested event caused by the assignment below,
                // and it is ignored.
                if (!flag)
                {
                    flag = true;
                    // Example: typing 50 into DebitAmount on a line holding CreditAmount 30 sets
                    // CreditAmount to 0. That assignment raises this event again for CreditAmount,
                    // and it is skipped because the flag is set.
                    if (e.Column.ColumnName == "DebitAmount")
                    {
                        // Entering 0 leaves the other side untouched, so clearing one amount never
                        // wipes the other.
                        if (Convert.ToDecimal(e.Row["DebitAmount"]) != 0)
                        {
                            e.Row["CreditAmount"] = 0;
                        }
                    }
                    else if (e.Column.ColumnName == "CreditAmount")
                    {
                        // Mirror of the debit case.
                        if (Convert.ToDecimal(e.Row["CreditAmount"]) != 0)
                        {
                            e.Row["DebitAmount"] = 0;
                        }
                    }

                    // Ends the row's edit so the change is committed and reaches RowChanged, whose
                    // handler refreshes the header totals.
                    e.Row.EndEdit();

                    flag = false;
                }
            }
            catch
            {
                // A DBNull amount makes Convert.ToDecimal throw. Resetting the flag here keeps
                // later edits from being silently ignored.
                flag = false;
            }
        }
        /// <summary>
        /// 初始化其它控件
        /// </summary>
        public void InitControl()
        {
            // Only when no sheet exists, for example without the create permission. The date and
            // maker shown here are the defaults NewSheet picks up later.
            if (bsMain.Current == null)
            {
                this.de_SheetDate.EditValue = ClientSys.User.DDate;
                this.txt_MakerName.Text = ClientSys.User.UserName;     
            }
        }
        /// <summary>
        /// 跳转至科目明细查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Easy_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Does nothing when the grid has no current line.
            if (bsDetail.Current != null)
            {
                DataRowView dr = (DataRowView)bsDetail.Current;

                object[] obj;
                // The ledger opens on the line's branch code.
                obj = new object[] { dr["LocCode"].ToString() };
                // Opened as a child of this form's MDI parent.
                SheetManage.Open("16060", obj, MdiParent);

            }
        }


        #region 主从表事件添加和取消===============
        /// <summary>
        /// 从表增加删除事件
        /// </summary>
        public override void RemoveAllTableRowEvents()
        {

            // Detaching lets a bulk change of many lines run without recomputing header totals
            // once per row. Calls must pair with AddAllTableRowEvents, since attaching twice would
            // make every change sum twice.
            ds.Tables[DetailTableName].RowChanged -= new DataRowChangeEventHandler(DetailRowChangedDeleted);
            ds.Tables[DetailTableName].RowDeleted -= new DataRowChangeEventHandler(DetailRowChangedDeleted);
        }

        /// <summary>
        /// 从表删除增加事件
        /// </summary>
        public override void AddAllTableRowEvents()
        {

            // Re-attaches the same handlers RemoveAllTableRowEvents detached.
            ds.Tables[DetailTableName].RowChanged += new DataRowChangeEventHandler(DetailRowChangedDeleted);
            ds.Tables[DetailTableName].RowDeleted += new DataRowChangeEventHandler(DetailRowChangedDeleted);
        }

        /// <summary>
        /// 当从表增加或删除行，向主表传送数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DetailRowChangedDeleted(object sender, DataRowChangeEventArgs e)
        {
            //只有数据集里有变化才发送
            if (ds.HasChanges())
            {
                // Only runs while unaccepted changes exist, so lines accepted after loading do not
                // rewrite the header. The specification lists header and detail column pairs
                // separated by '|', one pair for the debit total and one for the credit total.
                this.SumToParent(ds, bsMain, MainTableName, "DebitAmount,BLT_PayAdjustDetail.DebitAmount|CreditAmount,BLT_PayAdjustDetail.CreditAmount");
            }
        }
        #endregion

        private void F001_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char 13 is Enter. Sending Tab moves focus to the next control.
            if (e.KeyChar == 13)
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// 详细表按[回车],单元格移动;行尾时自动增加一行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter walks the line's columns in order: LocCode, LocName, Remark, DebitAmount,
                // CreditAmount, then the next line.
                if (e.KeyCode == Keys.Return)
                {
                    if ((gv_Out.IsFocusedView) && (gv_Out.FocusedColumn != null))
                    {
                        int i = gv_Out.FocusedRowHandle;
                        if (gv_Out.FocusedColumn.FieldName == "LocCode")
                        {
                            gv_Out.FocusedColumn = gv_Out.Columns["LocName"];
                        }
                        else if (gv_Out.FocusedColumn.FieldName == "LocName")
                        {
                            gv_Out.FocusedColumn = gv_Out.Columns["Remark"];
                        }
                        else if (gv_Out.FocusedColumn.FieldName == "Remark")
                        {
                            gv_Out.FocusedColumn = gv_Out.Columns["DebitAmount"];
                        }
                        else if (gv_Out.FocusedColumn.FieldName == "DebitAmount")
                        {
                            gv_Out.FocusedColumn = gv_Out.Columns["CreditAmount"];
                        }

                        else if (gv_Out.FocusedColumn.FieldName == "CreditAmount")
                        {

                            // From the last column, focus moves to the next line, or a new line is
                            // added at the end.
                            if (!gv_Out.IsLastRow)
                            {
                                gv_Out.FocusedRowHandle = i + 1;
                            }
                            else
                            {
                                if (AddNewDetail())
                                {
                                    gv_Out.MoveLast();
                                }
                                else
                                {
                                    gv_Out.FocusedRowHandle = 0;
                                }
                            }
                            // Each new line starts again at the location code.
                            gv_Out.FocusedColumn = gv_Out.Columns["LocCode"];

                        }
                    }
                }

            }
            catch { }

        }

        /// <summary>
        /// 单据选择
        /// </summary>
        private void SheetCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (DataSetChange() == 2) return; //如果有变化，则先暂存(或修改)，再清监数据集
            object[] obj;
            obj = new object[] { ds, bsMain };

            // The chooser, sheet 16021, receives this form's own dataset and binding source rather
            // than copies of them.
            SheetManage.Open("16021", obj, MdiParent);
        }
        #endregion

        /// <summary>
        /// 状态切换事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void icbe_Status_EditValueChanged(object sender, EventArgs e)
        {
            // Runs whenever the bound status changes, for example after posting or moving to
            // another sheet, so the controls follow the new status.
            SetControl();
        }
        /// <summary>
        /// 根据状态设置控件的可编辑性
        /// </summary>
        private void SetControl()
        {
            // -1 stands for "no sheet". It matches none of the status tests below, so every status
            // button is disabled.
            int iStatusID = -1;
            if (bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;
                iStatusID = Convert.ToInt32(drv["StatusID"]);
            }

            // The local flag hides the class field of the same name. Here it means the sheet may
            // be edited, as decided by GetEdit from the status and this permission.
            bool flag = GetEdit(iStatusID, "16020999");

            //单据日期可编辑性
            this.de_SheetDate.Properties.Enabled = flag && ClientUtility.PermissionManage.Permission("16020011", false);

            txt_Description.Properties.ReadOnly = !flag;
            txt_Remark.Properties.ReadOnly = !flag;

            btn_SendFromCase.Enabled = flag;
            btn_ResetNO.Enabled = flag;

            //清除数据
            btn_Clear.Enabled = flag;


            // Status drives the action buttons: 0 allows posting and cancelling, 1 allows undoing
            // a posting, and 2 allows undoing a cancel.
            btn_OK.Enabled = (iStatusID == 0);
            btn_Cancel.Enabled = (iStatusID == 0);
            btn_UndoOK.Enabled = (iStatusID == 1);
            btn_UndoCancel.Enabled = (iStatusID == 2);

            // The grid columns follow the same editability flag.
            SetGridDetailColumn(flag);

            SetToolButton(flag);

            // Must come last: SetPermission can only disable buttons, so a missing permission
            // overrides any status-based enabling above, never the other way round.
            SetPermission();
        }
        /// <summary>
        /// 设置工具栏
        /// </summary>
        /// <param name="flag">在基类里是否可以保存</param>
        private void SetToolButton(bool flag)
        {


            // Navigation, help, table and exit are always offered.
            string strButton = "Help,Table,Exit,First,Previous,Next,Last";

            // Save, Add and Delete exist only while the sheet is editable.
            if (flag) strButton += ",Save,Add,Delete";
            if (ClientUtility.PermissionManage.Permission("16020005", false)) strButton += ",Print";
            if (ClientUtility.PermissionManage.Permission("16020999", false)) strButton += ",Refresh";//刷新键
            // Passes a comma-separated list of button names to the base class.
            SetButton(strButton);
        }
        /// <summary>
        /// 根据权限设置控件
        /// </summary>
        private void SetPermission()
        {
            // Each check below only switches a button off. A granted permission leaves the
            // status-based state from SetControl unchanged.
            bool enable = ClientUtility.PermissionManage.Permission("16020001", false);
            if (!enable) btn_OK.Enabled = false;      //过帐权限

            enable = ClientUtility.PermissionManage.Permission("16020002", false);
            if (!enable) btn_UndoOK.Enabled = false;  //撤消过帐权限

            enable = ClientUtility.PermissionManage.Permission("16020003", false);
            if (!enable) btn_Cancel.Enabled = false;  //取消权限

            enable = ClientUtility.PermissionManage.Permission("16020004", false);
            if (!enable) btn_UndoCancel.Enabled = false;  //撤消取消权限

            enable = ClientUtility.PermissionManage.Permission("16020005", false);
            if (!enable) btn_Print.Enabled = false;    //打印权限

            enable = ClientUtility.PermissionManage.Permission("16020007", false);
            if (!enable) btn_SendFromCase.Enabled = false;    //单据条目传送权限

            enable = ClientUtility.PermissionManage.Permission("16020008", false);
            if (!enable) btnDocExport.Enabled = false;    //导出报表(word)权限

            enable = ClientUtility.PermissionManage.Permission("16020009", false);
            if (!enable) btnPrintView.Enabled = false;    //打印预览权限

            enable = ClientUtility.PermissionManage.Permission("16020010", false);
            if (!enable) btn_Clear.Enabled = false;    //清除数据权限
        }
        /// <summary>
        /// 根据状态读取权限
        /// </summary>
        public override void SetBarTool()
        {
            // Same status and editability logic as SetControl, but only the toolbar is refreshed.
            int iStatusID = -1;
            if (bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;
                iStatusID = Convert.ToInt32(drv["StatusID"]);
            }

            bool flag = GetEdit(iStatusID, "16020999");

            SetToolButton(flag);
        }
        /// <summary>
        /// 详细表默认状态
        /// </summary>
        /// <param name="flag"></param>
        private void SetGridDetailColumn(bool flag)
        {
            // LocName and ShowOrder are not listed because the designer already makes them
            // read-only.
            colLocCode.OptionsColumn.ReadOnly = !flag;
            colRemark.OptionsColumn.ReadOnly = !flag;
            colDebitAmount.OptionsColumn.ReadOnly = !flag;
            colCreditAmount.OptionsColumn.ReadOnly = !flag;

        }
        #region 自定义查询
        /// <summary>
        /// 首个
        /// </summary>
        public override void First()
        {
            // A return value of 2 from DataSetChange cancels the move and leaves the current sheet
            // in place.
            if (DataSetChange() == 2) return; //如果有变化，则先暂存(或修改)，再清监数据集

            // The move raises PositionChanged, which loads the new sheet's lines if they are
            // missing.
            bsMain.MoveFirst();
        }
        /// <summary>
        /// 前一个
        /// </summary>
        public override void Previous()
        {
            if (DataSetChange() == 2) return; //如果有变化，则先暂存(或修改)，再清监数据集

            bsMain.MovePrevious();
        }
        /// <summary>
        /// 下一个
        /// </summary>
        public override void Next()
        {
            if (DataSetChange() == 2) return; //如果有变化，则先暂存(或修改)，再清监数据集

            bsMain.MoveNext();
        }
        /// <summary>
        /// 末个
        /// </summary>
        public override void Last()
        {
            if (DataSetChange() == 2) return; //如果有变化，则先暂存(或修改)，再清监数据集

            bsMain.MoveLast();
        }
        /// <summary>
        /// 【功能键】新增
        /// </summary>
        public override void Add()
        {
            // The toolbar Add inserts a detail line, not a new sheet.
            AddNewDetail();
        }

        private bool AddNewDetail()
        {
            // Returns true whenever no exception occurs, including when nothing was added because
            // there is no sheet or it is not active.
            try
            {
                //只能状态为活动才可新增
                if (bsMain.Current != null)
                {
                    DataRowView dr = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(dr["StatusID"]) == 0)
                    {
                        // New lines are only added while the status is 0.
                        DataRow ndr = ds.Tables[DetailTableName].NewRow();
                        ndr["SheetID"] = dr["SheetID"];
                        ndr["DetailID"] = GetMaxID("DetailID");
                        // -1 means no location chosen. CheckOK and importEvent both treat such a
                        // line as incomplete.
                        ndr["LocID"] = -1;
                        ndr["LocName"] = "";
                        ndr["DebitAmount"] = 0;
                        ndr["CreditAmount"] = 0;
                        ndr["Remark"] = "";
                        ndr["ShowOrder"] = GetMaxID("ShowOrder");
                        // Adding the row raises RowChanged, which recomputes the header totals.
                        ds.Tables[DetailTableName].Rows.Add(ndr);
                        gv_Out.Focus();
                        gv_Out.MoveLast();
                        // Puts the cursor on the first editable column of the new line.
                        gv_Out.FocusedColumn = gv_Out.Columns["LocCode"];
                    }
                }


                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return false;
            }
        }
        #region 生成当前序号
        /// <summary>
        /// 行号初始化
        /// </summary>
        /// <param name="filedname">列名</param>
        private int GetMaxID(string filedname)
        {
            int i = 0;

            // Relies on a current header. With none, this throws and the caller's catch handles
            // it.
            DataRowView drc = (DataRowView)bsMain.Current;

            // Takes the maximum of the column over the current sheet's lines only.
            object obj = ds.Tables[DetailTableName].Compute("max(" + filedname + ")", "SheetID = '" + drc["SheetID"] + "'");
            // With no lines, Compute returns DBNull, whose string is empty, so i stays 0 and the
            // result is 1.
            if (obj.ToString() != "") i = Convert.ToInt32(obj);

            return i + 1;
        }
        /// <summary>
        /// Same as above, but for an explicitly given sheet ID instead of the current header.
        /// </summary>
        private int GetMaxID(string filedname, string sheetID)
        {
            int i = 0;

            object obj = ds.Tables[DetailTableName].Compute("max(" + filedname + ")", "SheetID = '" + sheetID+ "'");
            if (obj.ToString() != "") i = Convert.ToInt32(obj);

            return i + 1;
        }
        #endregion
        /// <summary>
        /// 【功能键】删除
        /// </summary>
        public override void Delete()
        {
            //只能状态为活动才可删除
            if (bsMain.Current != null)
            {
                DataRowView dr = (DataRowView)bsMain.Current;
                if (bsDetail.Current != null)
                {
                    // Only lines of an active (status 0) sheet can be removed. The removal raises
                    // RowDeleted, which refreshes the header totals.
                    if (Convert.ToInt32(dr["StatusID"]) == 0)
                    {
                        bsDetail.RemoveCurrent();
                    }
                }
            }
        }
        #endregion

        #region 打印
        private void btn_Print_Click(object sender, EventArgs e)
        {
            // Same path as the toolbar Print.
            Print();
        }

        private void btnPrintView_Click(object sender, EventArgs e)
        {
        }

        private void btnDocExport_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 【功能键】打印
        /// </summary>
        public override void Print()
        {
            //数据集的变化处理完毕才能打印
            if (bsMain.Current != null)
            {
                // Printing continues only when DataSetChange returns neither 1 nor 2.
                int op = this.DataSetChange();
                if ((op != 2) && (op != 1))
                {
                    msgForm = new MessageBoxForm();

                    // The dialog raises PrintEvent when a choice is made, and the choice is read
                    // back from msgForm.
                    msgForm.PrintEvents += new MessageBoxForm.PrintEvent(PrintEvent);

                    msgForm.ShowDialog();
                }
            }
        }

        private void PrintEvent()
        {
            // Cancel leaves the dialog open and prints nothing.
            if (msgForm._DialogResult != MyDialogResult.Cancel)
            {
                // For an enum, GetHashCode yields its underlying integer, which becomes the print
                // mode op.
                PrintAndSetting(msgForm._DialogResult.GetHashCode());
                msgForm.Close();
            }
        }

        private void PrintAndSetting(int op)
        {
            DataRowView dr = bsMain.Current as DataRowView;

            // Only mode 0 counts as a print. A null count starts from 0, so the first print stores
            // 1 and a count of 3 becomes 4.
            if (op == 0)
            {
                int PrintCount = 0;
                if (!(dr["PrintCount"] is DBNull))
                {
                    PrintCount = Convert.ToInt32(dr["PrintCount"]);
                }

                dr["PrintCount"] = PrintCount + 1;

                // Saved before the report runs, so the incremented count is stored.
                Save(false);
            }

            // The report receives the whole dataset plus the current SheetID.
            DevReport.DevPrint.PrintDevReport(op, "R016.M020.R16020", new object[] { ds, dr["SheetID"].ToString() });


        }

        #endregion

        #region 单据管理
        /// <summary>【功能键】新增单据</summary>
        public override bool NewSheet()
        {
            try
            {
                // 只有在没有增加行时单据
                if (ds.Tables[MainTableName].Rows.Count == 0)
                {
                    DataRow drMain = ds.Tables[MainTableName].NewRow();
                    // -1 is a placeholder ID. CreateNewSheet replaces it with a server-issued ID
                    // and moves the lines over to it.
                    drMain["SheetID"] = -1;
                    drMain["SheetCode"] = "";

                    // Prefers a date already in the date editor, such as the default from
                    // InitControl, and falls back to the user's business date.
                    if ((this.de_SheetDate.EditValue != null) && (this.de_SheetDate.Text.Trim() != ""))
                    {
                        drMain["SheetDate"] = this.de_SheetDate.EditValue;
                    }
                    else
                    {
                        drMain["SheetDate"] = ClientSys.User.DDate;
                    }
                    drMain["AccDate"] = System.DBNull.Value;
                    drMain["MakerID"] = ClientSys.User.UserID;
                    drMain["MakerName"] = ClientSys.User.UserName;
                    // Until someone posts or cancels the sheet, the auditor is -1 with an empty
                    // name.
                    drMain["AuditorID"] = -1;
                    drMain["AuditorName"] = "";
                    drMain["SheetLocID"] = ClientSys.User.LocationID;
                    // Status 0 is the only state in which lines can be added, deleted or cleared.
                    drMain["StatusID"] = 0;
                    drMain["DebitAmount"] = 0;
                    drMain["CreditAmount"] = 0;
                    drMain["Remark"] = this.txt_Remark.Text.Trim();
                    drMain["CancelAmount"] = 0;
                    ds.Tables[MainTableName].Rows.Add(drMain);

                    // The new header is the only row, so bsMain.Current is that header, and
                    // AddNewDetail gives it its first blank line.
                    AddNewDetail();
                }
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 为新单据生成单据编号
        /// </summary>
        public override bool CreateNewSheet()
        {
            try
            {
                if (bsMain.Current != null)
                {
                    DataRowView drv = (DataRowView)bsMain.Current;
                    // Only a sheet still carrying the -1 placeholder gets a number, so calling
                    // this again is harmless.
                    if (Convert.ToInt32(drv["SheetID"]) == -1)
                    {
                        // Element 0 becomes the new SheetID and element 1 the sheet code.
                        string[] strSheetArray = CreateSheetCode();

                        drv["SheetID"] = strSheetArray[0];
                        drv["SheetCode"] = strSheetArray[1];

                        // Lines created under the placeholder are re-keyed so they stay attached
                        // to the header after its ID changes.
                        DataRow[] dr = ds.Tables[DetailTableName].Select("SheetID = -1");
                        for (int i = 0; i < dr.Length; i++)
                        {
                            dr[i]["SheetID"] = drv["SheetID"];
                        }

                        // Event type 0 is logged when the sheet receives its number.
                        AddEvent("16020", "机构往来调整", drv["SheetID"].ToString(), drv["SheetCode"].ToString(), 0, "");

                    }
                }
            }
            catch
            {
                return false;
            }

            // The base result is returned only when the numbering above succeeded. Any exception
            // here returns false without calling it.
            return base.CreateNewSheet();
        }
        /// <summary>
        /// 生成新编号及ID号
        /// </summary>
        private string[] CreateSheetCode()
        {
            // The server returns a single string such as "id,code", which is split on the comma.
            string strSerialNumber = da.GetSerialNumber(User.HostName, Convert.ToInt32(ClientSys.User.LocationID), MainTableName).ToString();

            string[] strSheetArray = strSerialNumber.Split(',');

            return strSheetArray;

        }
        /// <summary>【功能键】清除</summary>
        public override void Clear()
        {
            //只有状态为活动才可以删除所有行
            if (bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;
                // A DataSetChange result of 2 on an active sheet aborts the clear. For every other
                // status the dataset is cleared without that check.
                if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
                {
                    //未存过的单据只需要清空数据集
                    if (this.DataSetChange() == 2) return;                   
                }
            }
            // This clears every sheet held in the dataset, not just the current one.
            ds.Clear();
        }


        /// <summary>【功能键】重刷单据</summary>
        public override void Refresh()
        {
            if (ds != null)
            {
                // Saves first, then ends with a fresh blank sheet, since the main table is empty
                // after Clear.
                Save(true);
                ds.Clear();
                NewSheet();
            }
        }

        #endregion
        /// <summary>【功能键】暂存</summary>
        public override bool Save()
        {
            try
            {
                if (bsMain.Current != null)
                {
                    DataRowView drv = (DataRowView)bsMain.Current;
                    // Only active sheets are saved here. The method returns true even when it
                    // skips saving; only an exception gives false.
                    if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
                    {

                        // Event type 1 is logged before saving.
                        AddEvent("16020", "机构往来调整", drv["SheetID"].ToString(), drv["SheetCode"].ToString(), 1, "");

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
        #region 过帐和其它状态
        /// <summary>过帐</summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DialogResult result = MessageBox.Show("您确认单据过帐吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.OK)
                {
                    DataRowView dr = (DataRowView)bsMain.Current;
                    // Rechecks the status at confirmation time, because the button alone does not
                    // guarantee status 0.
                    if (Convert.ToInt32(dr["StatusID"].ToString()) == 0)
                    {
                        if (CheckOK())
                        {
                            // The first save stores pending line edits before the status changes.
                            Save(false);

                            AddEvent("16020", "机构往来调整", dr["SheetID"].ToString(), dr["SheetCode"].ToString(), 2, "");
                            
                            // Posting writes status 4, not 1.
                            dr["StatusID"] = 4;
                            dr["AuditorID"] = User.UserID;
                            dr["AuditorName"] = User.UserName;

                            // Result 0 reloads the sheet from the server. Result 2 reverts every
                            // unsaved change in the header table, including the status and auditor
                            // just set.
                            int op = Save(false);
                            if (op == 0)
                            {
                                // ReadHeader clears the dataset, so after posting only this sheet
                                // remains loaded and other sheets navigated earlier are dropped.
                                ReadHeader(dr["SheetID"].ToString());
                            }
                            else if (op == 2)
                            {
                                ds.Tables[this.MainTableName].RejectChanges();
                            }
                        }
                    }
                }
            }
        }


        /// <summary>设置并检查其它合法性</summary>
        private bool CheckOK()
        {
            // A sheet with no lines cannot be posted.
            if (bsDetail.Count == 0)
            {
                MessageBox.Show("单据明细条目不能为空");
                return false;
            }

            DataRowView dr = (DataRowView)bsMain.Current;

            // A line is incomplete when it has no location (-1), uses the header's own SheetLocID,
            // or has both amounts at 0. For example, with a header SheetLocID of 7, a line with
            // LocID 7 is rejected.
            string filter = "SheetID = '" + dr["SheetID"].ToString()  + "' and (LocID = '-1' or LocID='"+dr["SheetLocID"]+"' or (DebitAmount = 0 and CreditAmount = 0) )";

            DataRow[] drll  = ds.Tables[DetailTableName].Select(filter);

            if (drll.Length > 0)
            {
                // Reports only the first offending line, by its ShowOrder.
                MessageBox.Show("序号为[" + drll[0]["ShowOrder"] + "]的条目信息不全，请检查:\r\n机构（必选且不能是本机构） 或  \r\n贷方金额（大于零）　或　\r\n借方金额（大于零）");

                return false;
            }

            return true;
        }
        /// <summary>撤消过帐</summary>
        private void btn_UndoOK_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DialogResult result = MessageBox.Show("您确认撤消过帐吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.OK)
                {
                    DataRowView dr = (DataRowView)bsMain.Current;
                    // Undo is allowed only from status 1, and it writes status 5.
                    if (Convert.ToInt32(dr["StatusID"].ToString()) == 1)
                    {
                        // Event type 3 is logged for undoing a posting.
                        AddEvent("16020", "机构往来调整", dr["SheetID"].ToString(), dr["SheetCode"].ToString(), 3, "");

                        dr["StatusID"] = 5;
                        dr["AuditorID"] = User.UserID;
                        dr["AuditorName"] = User.UserName;

                        int op = Save(false);
                        if (op == 0)
                        {
                            ReadHeader(dr["SheetID"].ToString());
                        }
                        else if (op == 2)
                        {
                            ds.Tables[this.MainTableName].RejectChanges();
                        }
                    }
                }
            }
        }
        /// <summary>取消</summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DialogResult result = MessageBox.Show("您确认取消单据吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.OK)
                {
                    DataRowView dr = (DataRowView)bsMain.Current;
                    // Cancelling requires status 0 and sets status 2. Unlike posting, a successful
                    // save does not reload the sheet.
                    if (Convert.ToInt32(dr["StatusID"].ToString()) == 0)
                    {
                        AddEvent("16020","机构往来调整", dr["SheetID"].ToString(), dr["SheetCode"].ToString(), 4, "");

                        dr["StatusID"] = 2;
                        dr["AuditorID"] = User.UserID;
                        dr["AuditorName"] = User.UserName;

                        int op = Save(false);
                        if (op == 2)
                        {
                            ds.Tables[this.MainTableName].RejectChanges();
                        }
                    }
                }
            }
        }
        /// <summary>撤消取消</summary>
        private void btn_UndoCancel_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DialogResult result = MessageBox.Show("您确认撤消取消吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.OK)
                {
                    DataRowView dr = (DataRowView)bsMain.Current;
                    // Undoing a cancel requires status 2 and returns the sheet to active (0).
                    if (Convert.ToInt32(dr["StatusID"].ToString()) == 2)
                    {
                        AddEvent("16020", "机构往来调整", dr["SheetID"].ToString(), dr["SheetCode"].ToString(), 5, "");

                        dr["StatusID"] = 0;
                        dr["AuditorID"] = User.UserID;
                        dr["AuditorName"] = User.UserName;

                        int op = Save(false);
                        if (op == 2)
                        {
                            ds.Tables[this.MainTableName].RejectChanges();
                        }
                    }
                }
            }
        }
        #endregion

        #region 单据条目传送
        private void btn_SendFromCase_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {

                MyHashTable ht = new MyHashTable();
                // Builds the import column map from report template rows with ID 16020, keyed by
                // ENName with CHName as the value.
                DataRow[] drr = ClientSys.User.DSReportTemplate.Tables[1].Select("ID='16020'");
                foreach (DataRow dr in drr)
                {
                    ht.Add(dr["ENName"].ToString(), dr["CHName"]);
                }
                // The import form is loaded from P001.DLL by type name. A null result means
                // nothing opens.
                frm = (P001.M070.F001)SheetManage.CreateInstance("P001.DLL", "P001.M070.F001", new object[] { ht });
                if (frm != null)
                {
                    // The form hands the rows it reads back through importEvent.
                    frm.importEvent += new P001.M070.F001.ImportEvent(importEvent);
                    frm.MdiParent = User.ParentForm;
                    frm.Show();

                }
            }
            
        }

        /// <summary>
        /// 导入信息
        /// </summary>
        /// <param name="dt"></param>
        private void importEvent(DataTable dt)
        {
            int nRows = 0;

            // Lines are imported into the sheet that is current when the import arrives.
            DataRowView dr = (DataRowView)bsMain.Current;

            try
            {
                if (dt.Rows.Count > 0 && dt.Columns.Count > 0)
                {
                    // Placeholder lines without a location, such as the blank line NewSheet adds,
                    // are deleted before the imported rows are added.
                    DataRow[] drr = this.ds.Tables[DetailTableName].Select("LocID=-1 and SheetID=" + dr["SheetID"]);
                    foreach (DataRow drCur in drr)
                    {
                        drCur.Delete();
                    }

                    foreach (DataRow drs in dt.Rows)
                    {
                        DataRow drd = this.ds.Tables[DetailTableName].NewRow();

                        drd["SheetID"] = dr["SheetID"];
                        drd["DetailID"] = GetMaxID("DetailID");
                        drd["DebitAmount"] = drs["DebitAmount"];
                        drd["CreditAmount"] = drs["CreditAmount"];
                        drd["Remark"] = drs["Remark"];

                        if (dt.Columns.Contains("LocCode"))
                        {
                            // Looks up the code on the server and caches it. A code not found
                            // leaves no entry, so objRel is null below.
                            GetRel(drs["LocCode"].ToString());
                            string[] objRel = htRel[drs["LocCode"].ToString()] as string[];

                            if (objRel != null)
                            {
                                // An empty ID falls back to -1, which marks the line as unmatched.
                                drd["LocID"] = objRel[0] == "" ? "-1" : objRel[0];
                                drd["LocCode"] = objRel[1] == "" ? "" : objRel[1];
                                drd["LocName"] = objRel[2] == "" ? "" : objRel[2];
                            }
                            else
                            {
                                drd["LocID"] = "-1";
                                drd["LocCode"] = "";
                                drd["LocName"] = "";
                            }
                        }
                        else
                        {
                            drd["LocID"] = "-1";
                            drd["LocCode"] = "";
                            drd["LocName"] = "";
                        }

                        // ShowOrder continues from this sheet's highest value, so imported lines
                        // follow the existing ones.
                        drd["ShowOrder"] = GetMaxID("ShowOrder",dr["SheetID"].ToString());

                        this.ds.Tables[DetailTableName].Rows.Add(drd);

                        nRows += 1;
                    }

                    // The import form closes before validation, so a failed import must be started
                    // again.
                    this.frm.Close();

                    // A single unmatched location rejects every pending change in the detail
                    // table. That includes the deleted placeholders and any unsaved edits made
                    // before the import.
                    if (this.ds.Tables[DetailTableName].Select("LocID=-1 and SheetID=" + dr["SheetID"]).Length != 0)
                    {
                        this.ds.Tables[DetailTableName].RejectChanges();
                        MessageBox.Show("供应商没有找到相应的记录,导入失败！");
                        return;
                    }

                    // Success is announced unless Save returns 2.
                    if (Save(false) != 2)
                    {
                        MessageBox.Show("导入成功！");
                    }
                }
            }
            catch
            {
                // nRows counts the lines added before the exception. If two were added, the
                // message names row 2; if none, row 1.
                RollBack((nRows == 0 ? nRows + 1 : nRows));
            }
        }

        /// <summary>
        /// 回滚数据集
        /// </summary>
        private void RollBack(int rows)
        {
            // Rejects every pending change in the detail table, not just the imported rows.
            this.ds.Tables[DetailTableName].RejectChanges();
            MessageBox.Show("系统导入第" + rows + "行的时候,导入失败！");
        }
        private void GetRel(string relCode)
        {
            // Only locations with IsDeleted = 0 are considered, for the single code given.
            string strSql = "select LocID,LocName,LocCode from FOT_Location where IsDeleted = 0 and LocCode='"+(relCode ?? "").Replace("'", "''")+"'";
                 
            var dRel = da.DataSetLoad(User.HostName, "FOT_Location", strSql);
            foreach (DataRow drel in dRel.Tables["FOT_Location"].Rows)
            {
                // Skips codes already cached, so an imported code that repeats does not make
                // Hashtable.Add throw a duplicate-key error.
                if (!htRel.ContainsKey(drel["LocCode"]))
                {
                    htRel.Add(drel["LocCode"], new string[] { drel["LocID"].ToString(), drel["LocCode"].ToString(), drel["LocName"].ToString() });
                }
            }
        }
        #endregion

        #region 两个按钮
        private void btn_ViewEvent_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DataRowView dr = (DataRowView)bsMain.Current;

                // The viewer receives the sheet type, the sheet name, the SheetID as an int and
                // the sheet code.
                object[] obj = new object[] { "16020", "机构往来调整", Convert.ToInt32(dr["SheetID"].ToString()), dr["SheetCode"].ToString() };
                P001.M050.F001 frm = (P001.M050.F001)SheetManage.CreateInstance("P001.DLL", "P001.M050.F001", obj);
                if (frm != null)
                {
                    frm.MdiParent = User.ParentForm;
                    frm.Show();

                }
            }
            // The popup closes whether or not a sheet was current.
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

        private void btn_Clear_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("您确认清除数据吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (result == DialogResult.OK)
            {
                DataRowView dr = (DataRowView)bsMain.Current;
                if (dr != null)
                {

                    // Lines are deleted only on an active sheet, but the save below runs whatever
                    // the status.
                    if(dr["StatusID"].ToString() == "0")
                    {
                        // Each deletion raises RowDeleted, which refreshes the header totals.
                        DataRow[] ddrr = ds.Tables[DetailTableName].Select("SheetID=" + dr["SheetID"]);
                        for (int i = 0; i < ddrr.Length; i++)
                        {
                            ddrr[i].Delete();
                        }
                    }


                    Save(false);
                }
            }
            ClosePopup();
        }

        private void ClosePopup()
        {
            // OwnerEdit is null when the popup is not attached to its edit, and in that case there
            // is nothing to close.
            if (pop_Func.OwnerEdit != null)
            {
                pop_Func.OwnerEdit.ClosePopup();
            }
        }



        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports the detail grid as it is displayed.
            ExportDetailToExcel(gv_Out, "16020");
        }

        #endregion


        private void btn_ClearStyle_Click(object sender, EventArgs e)
        {
            ClearStyle();
        }

        private void btn_ResetNO_Click(object sender, EventArgs e)
        {
            //只能状态为活动才可重置序号
            if (bsMain.Current != null)
            {
                // The popup closes before the status check, so it closes even when the reset is
                // refused.
                ClosePopup();

                DataRowView dr = (DataRowView)bsMain.Current;

                // Only an active sheet with at least one line can be renumbered.
                if (Convert.ToInt32(dr["StatusID"].ToString()) != 0 || bsDetail.Count<=0) return;

                Hashtable ht = new Hashtable();

                // Field-to-caption pairs for the columns the reorder dialog shows.
                ht.Add("LocCode", "机构编号");
                ht.Add("DebitAmount", "借方金额");
                ht.Add("CreditAmount", "贷方金额");


                // The dialog works directly on bsDetail and rewrites the ShowOrder field.
                P001.M110.F001 frm1 = new P001.M110.F001(bsDetail, ht, "ShowOrder");

                frm1.ShowDialog();
            }
            
        }




    }
}    
