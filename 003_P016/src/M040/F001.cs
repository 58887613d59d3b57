/*
 * Runs an editing form for one kind of sheet: a header row in BLT_RecPayCancelSheet with two child
 * tables of source and target detail lines, each shown in its own grid. The grids are bound
 * through data relations on the header binding source. Headers are read by SQL through the remote
 * data access object, and detail rows are fetched lazily whenever the header position moves. A
 * sheet starts with StatusID 0 and the placeholder SheetID -1, gets a real ID and code in
 * CreateNewSheet, and is then confirmed, cancelled or restored by buttons that each log an event
 * and save through the inherited Save(bool). Detail lines are filled only from a dataset handed
 * back by a separate copy form, and button and toolbar availability is recomputed from status and
 * permission codes whenever the status changes.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using RemotingUtility;
using System.Runtime.Serialization;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using ClientUtility;
using DevReport;
using DevExpress.XtraGrid.Columns;

namespace P016.M040
{
    /// <summary>
    /// The sheet lifecycle relies on inherited members such as ds, da, Save(bool), AddEvent,
    /// GetEdit and DataSetChange; the handlers below branch on the integer results of the last two
    /// calls.
    /// </summary>
    public class F001 : HX.PublicModule.FormBase
    {
        #region 声明本单据相关元素
        int defaultstoid = -1;
        string defaultstocode = "";
        string defaultstoname = "";

        //源单数据表绑定
        System.Windows.Forms.BindingSource bsMain = new System.Windows.Forms.BindingSource();
        /// <summary>
        /// DataSource is bsMain and DataMember is a relation name, both set in InitData, so this
        /// source only exposes source detail rows belonging to bsMain.Current.
        /// </summary>
        System.Windows.Forms.BindingSource bsSource = new System.Windows.Forms.BindingSource();
        /// <summary>
        /// Same arrangement as bsSource, but over the target detail relation that feeds the second
        /// grid.
        /// </summary>
        System.Windows.Forms.BindingSource bsTarget = new System.Windows.Forms.BindingSource();

        string RefSheetID = null;//修改单据时赋值单据信息
        #endregion

        /// <summary>
        /// Kept as a field so that PrintEvent, raised from inside the dialog, can read the choice
        /// and close the same dialog that Print opened.
        /// </summary>
        private DevReport.MessageBoxForm msgForm = null;
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PanelControl pc_Main;
        private DevExpress.XtraEditors.PopupContainerControl pop_Func;
        private DevExpress.XtraEditors.SimpleButton btn_Clear;
        private DevExpress.XtraEditors.SimpleButton btn_ViewError;
        private DevExpress.XtraEditors.SimpleButton btn_ViewEvent;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PopupContainerEdit btn_Func;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn_Print;
        private DevExpress.XtraEditors.SimpleButton btn_UndoCancel;
        private DevExpress.XtraEditors.SimpleButton btn_UndoOK;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.TextEdit txt_LocName;
        private P001.M010.PopupContainerEditBase pecb_LocName;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txt_Remark;
        private DevExpress.XtraEditors.TextEdit txt_AuditorName;
        private DevExpress.XtraEditors.TextEdit txt_MakerName;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_StatusID;
        private DevExpress.XtraEditors.DateEdit de_SheetDate;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit txt_SheetCode;
        private DevExpress.XtraEditors.PopupContainerEdit btn_Send;
        private DevExpress.XtraEditors.SimpleButton btn_WriteOff;
        private DevExpress.XtraEditors.PopupContainerControl pop_Send;
        private DevExpress.XtraGrid.GridControl gc_in;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_in;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAccDate;
        private DevExpress.XtraGrid.Columns.GridColumn colLocName;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetAmount;
        private P001.M080.RepositoryItemTextEditDecimal rite_Amount;
        private DevExpress.XtraGrid.Columns.GridColumn colCancelAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount0;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetTypeName;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rite_Selected;
        private DevExpress.XtraGrid.GridControl gc_out;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_out;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetCode1;
        private DevExpress.XtraGrid.Columns.GridColumn colAccDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colLocName1;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetAmount1;
        private P001.M080.RepositoryItemTextEditDecimal rite_Amount1;
        private DevExpress.XtraGrid.Columns.GridColumn colCancelAmount1;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount01;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount1;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetTypeName1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rite_Selected1;
        private DevExpress.XtraGrid.Columns.GridColumn colShowOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colShowOrder1;
        private DevExpress.XtraEditors.SimpleButton btnDocExport;
        private DevExpress.XtraEditors.SimpleButton btnPrintView;
        private DevExpress.XtraEditors.SimpleButton btn_ClearStyle;
        private DevExpress.XtraEditors.SimpleButton btn_ResetNO;

        /// <summary>
        /// Set in InitData; it plays the same role for the target table and second grid that the
        /// inherited DetailTableName plays for the source table and first grid.
        /// </summary>
        string TargetTableName = "";

        /// <summary>
        /// Opens with a blank new sheet or with no header row, depending on the permission check at
        /// the end of InitData.
        /// </summary>
        public F001()
        {
            InitializeComponent();

            // InitializeComponent must run first, because InitData binds to the grids and editors
            // it creates.
            InitData();//初始化数据集

        }

        /// <summary>
        /// Builds the form over rows handed in by a caller: the rows are copied in by Merge, the
        /// header cursor takes the caller's position, and details are loaded for that header if
        /// none are present yet.
        /// </summary>
        public F001(DSF001 ds, BindingSource bs)
        {
            InitializeComponent();

            InitData();//初始化数据集

            // InitData may already have added a blank sheet through NewSheet; clearing first keeps
            // that row out of the merged data.
            this.ds.Clear();
            this.ds.Merge(ds);

            // ReadDetail is called directly on the next line because the position-change handler
            // is attached in LoadForm, not in the constructor.
            this.bsMain.Position = bs.Position;
            this.ReadDetail();
        }

        /// <summary>
        /// Opens an existing sheet by ID, replacing whatever InitData placed in ds with that header
        /// and its detail lines.
        /// </summary>
        public F001(string SheetID)
        {
            InitializeComponent();

            InitData();//初始化数据集

            ReadHeader(SheetID);
        }

        //读取单据头
        private void ReadHeader(string SheetID)
        {
            // DataSet.Clear empties every table, including the blank sheet from NewSheet and any
            // cached detail lines, so afterwards the dataset holds only the requested sheet.
            ds.Clear();
            //载入单据头、表头
            string SqlText = "Select BLT_RecPayCancelSheet.*,"
                           + "FOT_Location.LocName AS LocName,"
                           + "FOT_Location.LocCode AS LocCode,"
                           + "Maker.UserName AS MakerName,"
                           + "Auditor.UserName AS AuditorName "
                           + "from BLT_RecPayCancelSheet "
                           + " left join FOT_User AS Maker on BLT_RecPayCancelSheet.MakerID = Maker.UserID "
                           + " left join FOT_User AS Auditor on BLT_RecPayCancelSheet.AuditorID = Auditor.UserID " 
                           + " left join FOT_Location on FOT_Location.LocID=BLT_RecPayCancelSheet.LocID "
                           + "  where SheetID = '" + (SheetID ?? "").Replace("'", "''") + "'";
            // The header query joins the location, maker and auditor names so the read-only boxes
            // bound in InitData can show them; single quotes in the ID are doubled before it is
            // placed inside the quoted literal.
            ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "BLT_RecPayCancelSheet", SqlText));

            // Details are always fetched here, unlike in the parameterless ReadDetail, because
            // Clear has just emptied the detail tables.
            ReadDetail(SheetID);
            
        }


        /// <summary>
        /// 读取单据明细
        /// </summary>
        private void ReadDetail()
        {
            // Lazy loader for the current header, called on every position change; nothing is
            // fetched when there is no current row.
            if (bsMain.Current != null)
            {
                DataRowView CurRow = (DataRowView)bsMain.Current;
                // An Added row is a sheet not yet saved, so the server has no detail lines for it.
                if (CurRow.Row.RowState == DataRowState.Added)
                    return;
                // Only the source table is checked: when it already holds rows for this SheetID,
                // neither detail table is fetched again. A sheet with no source lines is queried
                // each time it becomes current.
                DataRow[] SDr = ds.Tables[DetailTableName].Select("SheetID='" + CurRow["SheetID"].ToString() + "'");
                if (SDr.Length == 0)
                {
                    ReadDetail(CurRow["SheetID"].ToString());
                }
            }
        }

        /// <summary>
        /// 读取单据明细
        /// </summary>
        private void ReadDetail(string SheetID)
        {
            // Both detail tables are loaded in one DataSetLoad call; the table names and their
            // queries are given in the same order.
            try
            {
                // Doubling single quotes lets the ID sit inside a quoted SQL literal, and a null
                // ID becomes an empty string. Each query adds location code and name by left join,
                // so lines with no matching location still load, with null names.
                string SafeSheetID = (SheetID ?? "").Replace("'", "''");
                string SqlText1 = @"SELECT BLT_RecPayCancelSourceDetail.*,
                                FOT_Location.LocCode AS LocCode,
                                FOT_Location.LocName AS LocName 
                                FROM BLT_RecPayCancelSourceDetail left join FOT_Location on FOT_Location.LocID = BLT_RecPayCancelSourceDetail.LocID
                            where BLT_RecPayCancelSourceDetail.SheetID ='" + SafeSheetID + "'";

                string SqlText2 = @"SELECT BLT_RecPayCancelTargetDetail.*,
                                FOT_Location.LocCode AS LocCode,
                                FOT_Location.LocName AS LocName 
                                FROM BLT_RecPayCancelTargetDetail left join FOT_Location on FOT_Location.LocID = BLT_RecPayCancelTargetDetail.LocID
                            where BLT_RecPayCancelTargetDetail.SheetID ='" + SafeSheetID + "'"; 
                            
                // Merge matches incoming rows to existing ones by primary key where a table
                // defines one, and otherwise appends them.
                ds.Merge(da.DataSetLoad(ClientSys.User.HostName
                                        , new string[] { "BLT_RecPayCancelSourceDetail", "BLT_RecPayCancelTargetDetail" }
                                        , new string[] { SqlText1, SqlText2 }));
            }
            catch (Exception ex)
            {
                // A failed load is only shown in a message box and is not rethrown, so callers
                // such as ReadHeader continue with whatever was merged.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 初始化数据集，所有数据集结构都在里面描述
        /// </summary>
        public override void InitData()
        {
            //初始化基类
            this.SheetName = "16040、收付核销";
            // SheetName and Name identify this form to the inherited code, and FormCheckOut is an
            // inherited flag switched on here.
            this.Name = "F001";
            this.FormCheckOut = true;

            //初始化父类数据集
            this.Tables = new string[] { "BLT_RecPayCancelSheet", "BLT_RecPayCancelSourceDetail", "BLT_RecPayCancelTargetDetail", "BP_SheetEvent" };
            // These inherited table names are also used by the Select, Compute and Delete calls
            // throughout this form.
            this.MainTableName = "BLT_RecPayCancelSheet";
            this.DetailTableName = "BLT_RecPayCancelSourceDetail";
            this.TargetTableName = "BLT_RecPayCancelTargetDetail";
            // Registers the three binding sources and both grid views with the base class, header
            // source first.
            this.BindingSourceObjs = new object[] { bsMain, bsSource, bsTarget };
            this.GridViewObjs = new object[] { gv_in, gv_out };


            //初始化当前实例化的数据集
            da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            // The typed dataset's schema must contain the two relations named below; setting a
            // BindingSource DataMember to a relation that does not exist throws.
            ds = new DSF001();

            //单据主表
            bsMain.DataSource = this.ds;
            bsMain.DataMember = this.MainTableName;
            // Chaining bsSource to bsMain through the relation makes gc_in show only source lines
            // whose SheetID matches the current header; bsTarget below does the same for gc_out.
            bsSource.DataSource = bsMain;
            bsSource.DataMember = "FK_BLT_RecPayCancelSourceDetail_BLT_RecPayCancelSheet";
            gc_in.DataSource = bsSource;

            bsTarget.DataSource = bsMain;
            bsTarget.DataMember = "FK_BLT_RecPayCancelTargetDetail_BLT_RecPayCancelSheet";
            gc_out.DataSource = bsTarget;

            //绑定表头
            this.txt_LocName.DataBindings.Add(new Binding("Text", this.bsMain, "LocName", true));

            // The true argument turns on formatting for each header binding, so values pass
            // through the binding's format and parse conversion.
            this.de_SheetDate.DataBindings.Add(new Binding("EditValue", this.bsMain, "SheetDate", true));
            this.icbe_StatusID.DataBindings.Add(new Binding("EditValue", this.bsMain, "StatusID", true));
            this.txt_AuditorName.DataBindings.Add(new Binding("Text", this.bsMain, "AuditorName", true));
            this.txt_MakerName.DataBindings.Add(new Binding("Text", this.bsMain, "MakerName", true));
            this.txt_Remark.DataBindings.Add(new Binding("Text", this.bsMain, "Remark", true));
            this.txt_SheetCode.DataBindings.Add(new Binding("Text", this.bsMain, "SheetCode", true));


            #region 初始化查找框

            // The location lookup is pointed at the header binding source with LocCode as its
            // member. FieldsList pairs the LocID, LocName and LocCode names, and PopupTypeStyle
            // replaces the value set by the designer.
            this.pecb_LocName.DataSource = this.bsMain;
            this.pecb_LocName.DataMember = "LocCode";
            this.pecb_LocName.FieldsList = new P001.M010.Fields[]{
                                                                     new P001.M010.Fields("LocID", "LocID"),
                                                                     new P001.M010.Fields("LocName", "LocName"),
                                                                     new P001.M010.Fields("LocCode", "LocCode")
                                                                  };
            this.pecb_LocName.PopupTypeStyle = P001.M010.PopupType.机构查询;
            #endregion

            //初始化精度并且绑定
            this.rite_Amount.DecimalType = "1003";
            this.rite_Amount.MaskType = "N";
            this.rite_Amount1.DecimalType = "1003";
            this.rite_Amount1.MaskType = "N";

            this.colSheetAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003", "N");
            this.colCancelAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003", "N");

            this.colAmount0.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003", "N");
            this.colAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003", "N");

            this.colSheetAmount1.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003", "N");
            this.colCancelAmount1.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003", "N");

            this.colAmount01.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003", "N");
            this.colAmount1.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003", "N");

            // A blank sheet is created at start only when the user holds this permission code.
            // Otherwise the form opens with no header row, and InitControl later fills the date
            // and maker boxes for that case.
            if (PermissionManage.Permission("16040999", false) == true)
            {
                this.NewSheet(); //调用新建制单方法,目的是为了显示一条新纪录        
            }
        }

        /// <summary>
        /// 当窗体载入完成时所需的一些动作
        /// 例如：调用InitControl()方法初始化一些控件等
        /// </summary>
        public override void LoadForm()
        {
            // Any change of the bound status value, whether from navigation, reload or a button,
            // reruns SetControl so the buttons follow the new StatusID.
            this.icbe_StatusID.EditValueChanged += new System.EventHandler(icbe_Status_EditValueChanged);
            this.txt_SheetCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(SheetCode_ButtonClick);

            // All three tables report column changes to the same inherited GridColumnChanged
            // handler.
            this.ds.Tables[MainTableName].ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.GridColumnChanged);
            ds.Tables[DetailTableName].ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.GridColumnChanged);
            ds.Tables[TargetTableName].ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.GridColumnChanged);

            this.InitControl();

            this.txt_SheetCode.Focus();

            // Enter pressed on the form is turned into a Tab keystroke, moving focus to the next
            // control.
            this.KeyPress += new KeyPressEventHandler(F001_KeyPress);

            this.gv_out.KeyDown += new KeyEventHandler(this.DetailKeyDown);

            // Moving between headers triggers the lazy detail load in ReadDetail.
            this.bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);

            //设置单据控件状态
            this.SetControl();
        }

        void bsMain_PositionChanged(object sender, EventArgs e)
        {
            ReadDetail();
        }

        /// <summary>
        /// 对界面某些控件的初始化
        /// </summary>
        public void InitControl()
        {
            //只有在新建时需要初始化
            if (bsMain.Current == null)
            {
                // Reached only when no header row exists; the date then comes from the login
                // business date and the maker from the logged-in user.
                de_SheetDate.EditValue = ClientSys.User.DDate;
                txt_MakerName.Text = ClientSys.User.UserName;
            }
        }

        void F001_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)(13))
                SendKeys.Send("{TAB}");
        }

        void DetailKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
            }
            catch
            { }
        }

        /// <summary>
        /// 单据编号搜索按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void SheetCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // A DataSetChange result of 2 aborts. Any other result opens the form registered as
            // 16041 under the MDI parent and passes it this form's dataset and header binding
            // source.
            if (DataSetChange() != 2)
            {
                object[] Params = new object[] { this.ds, this.bsMain };

                SheetManage.Open("16041", Params, this.MdiParent);
            }
        }

        /// <summary>
        /// 改变状态触动的方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void icbe_Status_EditValueChanged(object sender, EventArgs e)
        {
            SetControl();
        }

        /// <summary>
        /// 对界面按钮进行初始化
        /// </summary>
        private void SetControl()
        {
            //得到状态
            int formstateid = -1;
            // With no current row the status stays -1, which matches none of the status rules
            // below, so confirm, cancel and both undo buttons end up disabled.
            if (bsMain.Current != null)
            {
                DataRowView Drv = (DataRowView)bsMain.Current;
                formstateid = Convert.ToInt32(Drv["StatusID"]);
            }
            //控制表体权限
            bool bSelect = GetEdit(formstateid, "16040999");
            // GetEdit combines the status with the edit permission code. Its result sets whether
            // the header editors are read-only and gates the write-off, renumber and clear
            // buttons.
            this.de_SheetDate.Properties.ReadOnly = !bSelect;
            this.pecb_LocName.Properties.ReadOnly = !bSelect;
            this.txt_Remark.Properties.ReadOnly = !bSelect;


            this.btn_WriteOff.Enabled = bSelect;
            this.btn_ResetNO.Enabled = bSelect;
            this.btn_Clear.Enabled = bSelect;

            // Status 0 (活动 in the status list) allows confirm and cancel, 1 (已过账) allows undo
            // confirm, and 2 (已取消) allows undo cancel; values such as 4 or 5 leave all four
            // disabled.
            this.btn_OK.Enabled = formstateid == 0;
            this.btn_Cancel.Enabled = formstateid == 0;
            this.btn_UndoOK.Enabled = formstateid == 1;
            this.btn_UndoCancel.Enabled = formstateid == 2;

            SetGridDetailColumn(bSelect);

            SetToolButton(bSelect);

            // SetPermission runs last because it only ever disables buttons; run earlier, the
            // status rules above could re-enable a button the user has no right to use.
            SetPermission();
        }

        /// <summary>
        /// Toolbar-only override: it repeats the status read and GetEdit check from SetControl but
        /// leaves the form's own buttons untouched.
        /// </summary>
        public override void SetBarTool()
        {
            //得到状态
            int formstateid = -1;
            if (bsMain.Current != null)
            {
                DataRowView Drv = (DataRowView)bsMain.Current;
                formstateid = Convert.ToInt32(Drv["StatusID"]);
            }
            bool bSelect = GetEdit(formstateid, "16040999");

            SetToolButton(bSelect);
        }


        /// <summary>
        /// 控制工具栏按钮
        /// </summary>
        /// <param name="flag"></param>
        private void SetToolButton(bool flag)
        {
            // The navigation names are always present. With flag true and both permission codes
            // held, the list ends ",Last,Save,Add,Delete,Print,Refresh"; with flag false and
            // neither code, only the first seven names are passed.
            string Buttons = "Help,Table,Exit,First,Previous,Next,Last";
            if (flag)
                Buttons = Buttons + ",Save,Add,Delete";
            if (ClientUtility.PermissionManage.Permission("16040009", false) == true)
                Buttons = Buttons + ",Print";
            if (ClientUtility.PermissionManage.Permission("16040999", false) == true)
                Buttons = Buttons + ",Refresh";
            base.SetButton(Buttons);
        }

        /// <summary>
        /// 设置功能按钮权限
        /// </summary>
        private void SetPermission()
        {
            // Each missing permission code disables one button. None of these checks enables
            // anything, so a button already turned off by SetControl stays off.
            bool bSelect = ClientUtility.PermissionManage.Permission("16040001", false);
            if (!bSelect)
            {
                this.btn_OK.Enabled = false;
            }
            bSelect = ClientUtility.PermissionManage.Permission("16040002", false);
            if (!bSelect)
            {
                this.btn_UndoOK.Enabled = false;
            }
            bSelect = ClientUtility.PermissionManage.Permission("16040003", false);
            if (!bSelect)
            {
                this.btn_Cancel.Enabled = false;
            }
            bSelect = ClientUtility.PermissionManage.Permission("16040004", false);
            if (!bSelect)
            {
                this.btn_UndoCancel.Enabled = false;
            }
            bSelect = ClientUtility.PermissionManage.Permission("16040005", false);
            if (!bSelect)
            {
                this.btn_ResetNO.Enabled = false;
            }
            bSelect = ClientUtility.PermissionManage.Permission("16040006", false);
            if (!bSelect)
            {
                this.btnPrintView.Enabled = false;
            }
            bSelect = ClientUtility.PermissionManage.Permission("16040007", false);
            if (!bSelect)
            {
                this.btn_WriteOff.Enabled = false;
            }
            bSelect = ClientUtility.PermissionManage.Permission("16040008", false);
            if (!bSelect)
            {
                this.btn_Clear.Enabled = false;
            }
            bSelect = ClientUtility.PermissionManage.Permission("16040009", false);
            if (!bSelect)
            {
                this.btn_Print.Enabled = false;
            }
            bSelect = ClientUtility.PermissionManage.Permission("16040010", false);
            if (!bSelect)
            {
                this.btnDocExport.Enabled = false;
            }
        }

        /// <summary>
        /// 设置明细单元格不可编辑色
        /// </summary>
        private void SetGridDetailColumn(bool flag)
        {
        }

        #region 工具栏上功能按钮的展开
        /// <summary>
        /// 首张
        /// </summary>
        public override void First()
        {
            // A DataSetChange result of 2 leaves the position where it is. Any other result moves
            // bsMain, whose PositionChanged handler then loads details; Previous, Next and Last
            // follow the same rule.
            if (DataSetChange() != 2)
            {
                bsMain.MoveFirst();
            }
        }
        /// <summary>
        /// 上一张
        /// </summary>
        public override void Previous()
        {
            if (DataSetChange() != 2)
            {
                bsMain.MovePrevious();
            }
        }
        /// <summary>
        /// 下一张
        /// </summary>
        public override void Next()
        {
            if (DataSetChange() != 2)
            {
                bsMain.MoveNext();
            }
        }
        /// <summary>
        /// 末张
        /// </summary>
        public override void Last()
        {
            if (DataSetChange() != 2)
            {
                bsMain.MoveLast();
            }
        }
        /// <summary>
        /// ID按每单据类型自增
        /// </summary>
        /// <param name="filedname"></param>
        /// <returns></returns>
        private int GetMaxID(string filedname, string tablename)
        {
            //执行到此条语句之前，一定要得到SheetID
            int intValue = 0;
            // Needs a current header row. The maximum is taken only over rows carrying that
            // SheetID, so numbering restarts at 1 for each sheet.
            DataRowView CurRow = (DataRowView)bsMain.Current;
            // Compute returns DBNull when no row matches; its ToString is empty, which leaves 0
            // and returns 1. Existing values 1, 2 and 5 give 6.
            Object myValue = ds.Tables[tablename].Compute("max(" + filedname + ")",
                                    "SheetID = '" + CurRow["SheetID"] + "'");
            if (myValue.ToString() != "")
            {
                intValue = Convert.ToInt32(myValue);
            }
            return intValue + 1;
        }

        #endregion

        #region 工具栏上常用功能按钮的实现

        /// <summary>
        /// 打印
        /// </summary>
        private void btn_Print_Click(object sender, EventArgs e)
        {
            this.Print();
        }

        private void btnPrintView_Click(object sender, EventArgs e)
        {

        }

        private void btnDocExport_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 打印方法
        /// </summary>
        public override void Print()
        {
            // Printing needs a current row and a DataSetChange result other than 1 or 2. The
            // dialog is modal and reports the user's choice back through PrintEvent.
            if (bsMain.Current != null)
            {
                int DataSetStates = DataSetChange();
                if((DataSetStates != 2) && (DataSetStates != 1))
                {

                    msgForm = new MessageBoxForm();
                    msgForm.PrintEvents += new MessageBoxForm.PrintEvent(PrintEvent);
                    msgForm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// 打印预览、打印、直接打印的Event
        /// </summary>
        private void PrintEvent()
        {
            // On Cancel nothing is printed and this handler does not close the dialog. Any other
            // choice is passed on as an int and the dialog is then closed.
            if (msgForm._DialogResult != MyDialogResult.Cancel)
            {
                PrintAndSetting((int)msgForm._DialogResult);
                msgForm.Close();
            }

        }

        /// <summary>
        /// 打印预览、打印、直接打印的方法
        /// </summary>
        /// <param name="op">打印预览、打印、直接打印标识</param>
        private void PrintAndSetting(int op)
        {
            // Reached only through PrintEvent, after Print has checked that a current row exists.
            DataRowView DrCurr = this.bsMain.Current as DataRowView;

            // Only mode 0 raises PrintCount and saves it before printing: DBNull becomes 1 and 3
            // becomes 4. Other modes print without touching the count.
            if (op == 0) //增加打印次数
            {
                int PrintCount = 0;
                if (!(DrCurr["PrintCount"] is DBNull))
                {
                    PrintCount = Convert.ToInt32(DrCurr["PrintCount"]);
                }
                DrCurr["PrintCount"] = PrintCount + 1;
                Save(false);
            }

            // The report is looked up by the name R016.M040.R16040 and receives the whole dataset
            // plus the current SheetID as text.
            DevPrint.PrintDevReport(op
                                  , "R016.M040.R16040"
                                  , new object[] { ds, DrCurr["SheetID"].ToString() });
        }

        /// <summary>
        /// 新建
        /// 1单据头、单据体赋初值
        /// </summary>
        /// <returns></returns>
        public override bool NewSheet()
        {
            try
            {
                //---当数据集中单据头表为空时，才需要重新添加
                if (ds.Tables[MainTableName].Rows.Count == 0)
                {
                    // A header is added only while the header table is empty, so repeated calls
                    // never stack blank sheets.
                    DataRow Dr = this.ds.Tables[MainTableName].NewRow();

                    // -1 marks a sheet with no server ID yet; CreateNewSheet looks for this value
                    // to assign a real ID and move the detail lines over.
                    Dr["SheetID"] = -1;
                    Dr["SheetCode"] = "";
                    //操作时间
                    if (de_SheetDate.EditValue != null && de_SheetDate.Text.Trim() != "")
                    {
                        // A date already in the editor is kept, so a date the user picked survives
                        // a new sheet; otherwise the login business date is used.
                        Dr["SheetDate"] = de_SheetDate.EditValue;
                    }
                    else
                    {
                        Dr["SheetDate"] = ClientSys.User.DDate;
                    }

                    Dr["AccDate"] = DBNull.Value;

                    //操作人
                    Dr["MakerID"] = ClientSys.User.UserID;
                    Dr["MakerName"] = ClientSys.User.UserName;
                    // -1 and an empty name mean no auditor until a confirm, cancel or undo fills
                    // them with the current user.
                    Dr["AuditorID"] = -1;
                    Dr["AuditorName"] = "";
                    //地点
                    Dr["SheetLocID"] = ClientSys.User.LocationID;

                    //状态
                    Dr["StatusID"] = 0;

                    //机构
                    if (pecb_LocName.ValueList.Count > 0)
                    {
                        // A location still held by the lookup is reused. Otherwise LocID -1 marks
                        // "none", which CheckOK and the write-off button both refuse.
                        Dr["LocID"] = pecb_LocName.ValueList["LocID"];
                        Dr["LocCode"] = pecb_LocName.ValueList["LocCode"];
                        Dr["LocName"] = pecb_LocName.ValueList["LocName"];
                    }
                    else
                    {
                        Dr["LocID"] = -1;
                        Dr["LocCode"] = "";
                        Dr["LocName"] = "";
                    }
                    Dr["Remark"] = txt_Remark.Text.Trim();

                    ds.Tables[MainTableName].Rows.Add(Dr);
                }
                return true;
            }
            catch { }
            // Any exception while building the row ends up here and is reported only as false.
            return false;
        }
        /// <summary>
        /// 新建
        /// 2单据头赋于一个随机性的号码
        /// </summary>
        /// <returns></returns>
        public override bool CreateNewSheet()
        {
            try
            {
                //---但再次新建时，需要重新刷新单号，添加新纪录
                if (bsMain.Current != null)
                {
                    DataRowView CurRow = (DataRowView)bsMain.Current;
                    // Only a sheet still carrying the -1 placeholder is numbered; an already
                    // numbered sheet goes straight to the base method.
                    if (Convert.ToInt32(CurRow["SheetID"]) == -1)
                    {
                        // The serial comes back as one string split on commas: element 0 becomes
                        // SheetID and element 1 becomes SheetCode, so "57,ABC" gives 57 and ABC.
                        string[] strCode = CreateSheetCode();
                        CurRow["SheetID"] = strCode[0];
                        CurRow["SheetCode"] = strCode[1];

                        //重置单据中所有明细行的ID值
                        DataRow[] DrParts = ds.Tables[DetailTableName].Select("SheetID = -1");
                        // Detail lines created before numbering still hold -1. They are moved to
                        // the new ID in both tables, so they stay children of this header, and
                        // then the creation event (type 0) is logged.
                        for (int i = 0; i < DrParts.Length; i++)
                        {
                            DrParts[i]["SheetID"] = CurRow["SheetID"];
                        }
                        DataRow[] DrArts = ds.Tables[TargetTableName].Select("SheetID = -1");
                        for (int i = 0; i < DrArts.Length; i++)
                        {
                            DrArts[i]["SheetID"] = CurRow["SheetID"];
                        }
                        //往事件表里添加信息
                        AddEvent("16040", "收付核销", CurRow["SheetID"].ToString(), CurRow["SheetCode"].ToString(),0, "");

                    }
                }
            }
            catch
            {
                // On failure the method returns false before the base CreateNewSheet runs.
                return false;
            }
            return base.CreateNewSheet();
        }

        /// <summary>
        /// 创建单据号码
        /// </summary>
        /// <returns></returns>
        private string[] CreateSheetCode()
        {
            // The serial is requested for this host, the login location and the main table name.
            string NewSheetCode = da.GetSerialNumber(ClientSys.User.HostName
                                                   , Convert.ToInt32(ClientSys.User.LocationID)
                                                   , this.MainTableName).ToString();
            return NewSheetCode.Split(',');
        }

        /// <summary>
        /// 清除
        /// </summary>
        /// <returns></returns>
        public override void Clear()
        {
            if (bsMain.Current != null)
            {
                DataRowView CurRow = (DataRowView)bsMain.Current;
                // Only an active sheet (status 0) consults DataSetChange, and a result of 2 keeps
                // the data. A sheet in any other status is cleared without asking.
                if (Convert.ToInt32(CurRow["StatusID"].ToString()) == 0) //新建或修改
                {
                    if (DataSetChange() == 2)
                        return;
                }
            }
            this.ds.Clear();
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <returns></returns>
        public override void Refresh()
        {
            if (this.ds != null)
            {
                // Calls Save(true) first, then empties every table and starts a blank sheet
                // through NewSheet, which now finds an empty header table.
                this.Save(true);
                this.ds.Clear();
                this.NewSheet();
            }
        }

        /// <summary>
        /// 更改
        /// </summary>
        /// <returns></returns>
        public override bool Save()
        {
            try
            {
                if (bsMain.Current != null)
                {
                    DataRowView CurRow = (DataRowView)bsMain.Current;
                    // Only status 0 is saved here; a sheet in any other status returns true
                    // without saving.
                    if (Convert.ToInt32(CurRow["StatusID"].ToString()) == 0) //新建或修改
                    {
                        // A sheet whose LocID equals the login location is refused. A DBNull LocID
                        // throws inside Convert, and the catch returns false.
                        if (Convert.ToInt32(CurRow["LocID"]) == Convert.ToInt32(ClientSys.User.LocationID)) 
                        {
                            MessageBox.Show("机构与登录地点重复");
                            return false;
                        }
                        // The save event (type 1) is logged before the inherited Save(false)
                        // writes the data.
                        this.AddEvent("16040", "收付核销", CurRow["SheetID"].ToString(), CurRow["SheetCode"].ToString(),1, "");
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
        #endregion

        /// <summary>
        /// 确认过帐事件
        /// 1.改变状态
        /// 2.保存
        /// 3.读取单据数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DialogResult d = MessageBox.Show("您确认单据过帐吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (d == DialogResult.OK)
                {
                    DataRowView CurRow = (DataRowView)bsMain.Current;
                    // Confirm acts only from status 0 and only after CheckOK passes. Data is saved
                    // once before the status change, so pending edits are written while the status
                    // is still 0.
                    if (Convert.ToInt32(CurRow["StatusID"].ToString()) == 0)
                    {
                        if (CheckOK())
                        {
                            this.Save(false);
                            AddEvent("16040", "收付核销", CurRow["SheetID"].ToString(), CurRow["SheetCode"].ToString(), 2, "");

                            // The row moves to 4 (过帐发出 in the status list) with the current user
                            // as auditor, then is saved a second time.
                            CurRow["StatusID"] = 4;//发出
                            CurRow["AuditorID"] = ClientSys.User.UserID;
                            CurRow["AuditorName"] = ClientSys.User.UserName;
                            int i = this.Save(false);
                            // A save result of 0 reloads the sheet from the server through
                            // ReadHeader. A result of 2 rejects pending changes in the header
                            // table only, leaving detail tables untouched. Any other result keeps
                            // the in-memory row.
                            if (i == 0)
                                this.ReadHeader(CurRow["SheetID"].ToString());
                            else if (i == 2)
                                ds.Tables[MainTableName].RejectChanges();
                        }
                    }
                }
            }
        }

        private bool CheckOK()
        {
            DataRowView CurRow = (DataRowView)bsMain.Current;

            // LocID is compared as text with "-1", the placeholder written by NewSheet.
            if (CurRow["LocID"].ToString() == "-1")
            {
                MessageBox.Show("机构不能为空");
                return false;
            }

            // Applies the same rule as Save(): the sheet's location may not be the login location.
            if (Convert.ToInt32(CurRow["LocID"]) == Convert.ToInt32(ClientSys.User.LocationID) ) 
            {
                MessageBox.Show("机构与登录地点重复");
                return false;
            }

            return true;
        }

        /// <summary>
        /// 撤消过帐
        /// 1.改变状态
        /// 2.保存
        /// 3.读取单据数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_UndoOK_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DialogResult d = MessageBox.Show("您确认撤消过帐吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (d == DialogResult.OK)
                {
                    DataRowView CurRow = (DataRowView)bsMain.Current;
                    // Undo confirm acts only on status 1. It moves the sheet to 5 (撤消过帐发出), logs
                    // event type 3, and handles the save result the same way confirm does.
                    if (Convert.ToInt32(CurRow["StatusID"].ToString()) == 1)
                    {
                        AddEvent("16040", "收付核销", CurRow["SheetID"].ToString(), CurRow["SheetCode"].ToString(), 3, "");

                        CurRow["StatusID"] = 5;//撤消发出
                        CurRow["AuditorID"] = ClientSys.User.UserID;
                        CurRow["AuditorName"] = ClientSys.User.UserName;
                        int i = this.Save(false);
                        if (i == 0)
                            this.ReadHeader(CurRow["SheetID"].ToString());
                        else if (i == 2)
                            ds.Tables[MainTableName].RejectChanges();
                    }
                }
            }
        }

        /// <summary>
        /// 取消单据事件
        /// 1.改变状态
        /// 2.保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DialogResult d = MessageBox.Show("您确认取消单据吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (d == DialogResult.OK)
                {
                    DataRowView CurRow = (DataRowView)bsMain.Current;
                    // Cancel acts only on status 0, logs event type 4 and sets status 2. Unlike
                    // confirm, a successful save does not reload the header.
                    if (Convert.ToInt32(CurRow["StatusID"].ToString()) == 0)
                    {
                        AddEvent("16040", "收付核销", CurRow["SheetID"].ToString(), CurRow["SheetCode"].ToString(), 4, "");

                        CurRow["StatusID"] = 2;//取消
                        CurRow["AuditorID"] = ClientSys.User.UserID;
                        CurRow["AuditorName"] = ClientSys.User.UserName;
                        int i = this.Save(false);
                        if (i == 2)
                            ds.Tables[MainTableName].RejectChanges();
                    }
                }
            }
        }

        /// <summary>
        /// 撤消取消单据事件
        /// 1.改变状态
        /// 2.保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_UndoCancel_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DialogResult d = MessageBox.Show("您确认撤消取消吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (d == DialogResult.OK)
                {
                    DataRowView CurRow = (DataRowView)bsMain.Current;
                    // Returns a cancelled sheet (2) to active (0) and logs event type 5; the
                    // auditor fields are overwritten with the current user here too.
                    if (Convert.ToInt32(CurRow["StatusID"].ToString()) == 2)
                    {
                        AddEvent("16040", "收付核销", CurRow["SheetID"].ToString(), CurRow["SheetCode"].ToString(), 5, "");

                        CurRow["StatusID"] = 0;//撤消取消
                        CurRow["AuditorID"] = ClientSys.User.UserID;
                        CurRow["AuditorName"] = ClientSys.User.UserName;
                        int i = this.Save(false);
                        if (i == 2)
                            ds.Tables[MainTableName].RejectChanges();
                    }
                }
            }
        }

        /// <summary>
        /// 重置条目序号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ResetNO_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                // The function popup is closed before the modal dialog opens.
                ClosePopup();//关闭其他功能按钮
                DataRowView CurRow = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(CurRow["StatusID"].ToString()) == 0)
                {
                    // The focused grid decides which detail set is renumbered. If neither grid has
                    // focus, or the focused one is empty, nothing opens.
                    if (gv_in.IsFocusedView && bsSource.Count > 0)
                    {
                        // Keys are detail field names and values are the captions shown; the
                        // dialog also receives the binding source and the field name ShowOrder.
                        Hashtable htCol = new Hashtable();
                        htCol.Add("SourceSheetTypeName", "收款单据类型");
                        htCol.Add("SourceSheetCode", "收款单据编号");
                        htCol.Add("AccDate", "日期");
                        htCol.Add("LocName", "机构");
                        P001.M110.F001 F = new P001.M110.F001(bsSource, htCol, "ShowOrder");
                        F.ShowDialog();
                    }
                    else if (gv_out.IsFocusedView && bsTarget.Count > 0)
                    {
                        Hashtable htCol = new Hashtable();
                        htCol.Add("TargetSheetTypeName", "应收单据类型");
                        htCol.Add("TargetSheetCode", "应收单据编号");
                        htCol.Add("AccDate", "日期");
                        htCol.Add("LocName", "机构");
                        P001.M110.F001 F = new P001.M110.F001(bsTarget, htCol, "ShowOrder");
                        F.ShowDialog();
                    }
                }
            }
        }


        /// <summary>
        /// 单据中的“事件查看器”按钮
        /// 事件查看器窗体调用过来
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ViewEvent_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DataRowView CurRow = (DataRowView)bsMain.Current;

                // SheetID must parse as an integer; an unnumbered sheet passes -1.
                Object[] param = new Object[] { "16040"
                        , "收付核销"
                        , Convert.ToInt32(CurRow["SheetID"].ToString())
                        , CurRow["SheetCode"].ToString() };

                // The viewer is created by name from P001.DLL. A null result shows nothing, and
                // the popup closes either way.
                P001.M050.F001 f = (P001.M050.F001)ClientUtility.SheetManage.CreateInstance("P001.DLL", "P001.M050.F001", param);

                if (f != null)
                {
                    f.MdiParent = ClientSys.User.ParentForm;
                    f.Show();
                }
            }
            ClosePopup();
        }

        private void btn_ViewError_Click(object sender, EventArgs e)
        {
            ClosePopup();
        }

        /// <summary>
        /// 清除数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Clear_Click(object sender, EventArgs e)
        {
            DialogResult d = MessageBox.Show("您确认清除数据吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if (d == DialogResult.OK)
            {
                DataRowView CurRow = bsMain.Current as DataRowView;
                if (CurRow != null)
                {
                    // Detail lines are marked deleted only for an active sheet, but Save(false)
                    // below runs for any status.
                    if (CurRow["StatusID"].ToString() == "0")
                    {
                        // SheetID is placed in the filter unquoted, so it is compared as a number.
                        DataRow[] DrArray = ds.Tables[DetailTableName].Select("SheetID=" + CurRow["SheetID"]);
                        for (int i = 0; i < DrArray.Length; i++)
                        {
                            DrArray[i].Delete();
                        }
                        DataRow[] Dr2Array = ds.Tables[TargetTableName].Select("SheetID=" + CurRow["SheetID"]);
                        for (int i = 0; i < Dr2Array.Length; i++)
                        {
                            Dr2Array[i].Delete();
                        }
                    }
                    Save(false);
                }
            }
            ClosePopup();
        }

        /// <summary>
        /// 关闭“其他功能”
        /// </summary>
        private void ClosePopup()
        {
            // Skipped when pop_Func has no owning edit; otherwise that edit (btn_Func in the
            // designer) closes its popup.
            if(pop_Func.OwnerEdit != null)
                (pop_Func.OwnerEdit as DevExpress.XtraEditors.PopupBaseEdit).ClosePopup();
        }

        /// <summary>
        /// 传送核销数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_WriteOff_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DataRowView CurRow = (DataRowView)bsMain.Current;
                // A location must be chosen first. For a sheet not in status 0 nothing happens and
                // no message is shown.
                if (CurRow["LocID"].ToString() != "-1")
                {
                    if (Convert.ToInt32(CurRow["StatusID"]) == 0)
                    {
                        object[] ObjParam = new object[] { CurRow["LocID"].ToString(), CurRow["LocName"].ToString() };
                        // The copy form opens non-modally, and its SheetCopyEvent calls CopySheet
                        // later. CopySheet therefore works on whatever header is current at that
                        // moment.
                        HX.PublicModule.FormCopy F = (HX.PublicModule.FormCopy)ClientUtility.SheetManage.CreateInstance("P016.DLL", "P016.M040.F003", ObjParam);

                        if (F != null)
                        {
                            F.SheetCopyEvent += new HX.PublicModule.FormCopy.SheetCopy(CopySheet);
                            F.MdiParent = ClientSys.User.ParentForm;
                            F.Show();
                        }
                    }
                }
                else
                {
                    MessageBox.Show("请先选择机构！");
                    pecb_LocName.Focus();
                }
            }
        }

        /// <summary>
        /// Rebuilds both detail tables of the current sheet from the dataset the copy form hands
        /// back, then saves.
        /// </summary>
        private void CopySheet(DataSet dsTemp)
        {
            try
            {
                //先将原来的单据条目删除
                DataRowView CurRow = (DataRowView)bsMain.Current;
                // If either grid already has lines, the user must confirm. Cancel leaves
                // everything unchanged; OK marks all lines of this sheet deleted in both tables.
                if (this.bsSource.Count > 0 || this.bsTarget.Count > 0)
                {
                    if (MessageBox.Show("已经存在核销条目，再次传送将清除现有核销数据?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.Cancel)
                    {
                        return;
                    }

                    DataRow[] DrArray = ds.Tables[DetailTableName].Select("SheetID=" + CurRow["SheetID"]);
                    for (int i = 0; i < DrArray.Length; i++)
                    {
                        DrArray[i].Delete();
                    }
                    DataRow[] Dr2Array = ds.Tables[TargetTableName].Select("SheetID=" + CurRow["SheetID"]);
                    for (int i = 0; i < Dr2Array.Length; i++)
                    {
                        Dr2Array[i].Delete();
                    }
                }
                //插入正数部分
                if (dsTemp.Tables["DTIN"] != null)
                {
                    for (int j = 0; j < dsTemp.Tables["DTIN"].Rows.Count; j++)
                    {
                        DataRow Dr = ds.Tables[DetailTableName].NewRow();

                        Dr["SheetID"] = CurRow["SheetID"];
                        // GetMaxID sees the rows already added in this loop, so in a table with no
                        // lines the first copied row gets DetailID and ShowOrder 1, the next 2,
                        // and so on.
                        Dr["DetailID"] = GetMaxID("DetailID", DetailTableName);
                        Dr["SourceSheetTypeID"] = dsTemp.Tables["DTIN"].Rows[j]["SheetTypeID"];
                        Dr["SourceSheetTypeName"] = dsTemp.Tables["DTIN"].Rows[j]["SheetTypeName"];
                        Dr["SourceSheetID"] = dsTemp.Tables["DTIN"].Rows[j]["SheetID"];
                        Dr["SourceSheetCode"] = dsTemp.Tables["DTIN"].Rows[j]["SheetCode"];
                        Dr["SourceDetailID"] = dsTemp.Tables["DTIN"].Rows[j]["DetailID"];
                        Dr["AccDate"] = dsTemp.Tables["DTIN"].Rows[j]["AccDate"];
                        Dr["LocID"] = dsTemp.Tables["DTIN"].Rows[j]["LocID"];
                        Dr["LocName"] = dsTemp.Tables["DTIN"].Rows[j]["LocName"];
                        // Amounts are copied as given: SheetAmount, CancelAmount, Amount, and
                        // Amount1, which the grid shows under the 未核销金额 caption.
                        Dr["SheetAmount"] = dsTemp.Tables["DTIN"].Rows[j]["SheetAmount"];
                        Dr["CancelAmount"] = dsTemp.Tables["DTIN"].Rows[j]["CancelAmount"];
                        Dr["Amount"] = dsTemp.Tables["DTIN"].Rows[j]["Amount"];
                        Dr["Amount1"] = dsTemp.Tables["DTIN"].Rows[j]["Amount1"]; 
                        Dr["ShowOrder"] = GetMaxID("ShowOrder", DetailTableName);
                        ds.Tables[DetailTableName].Rows.Add(Dr);
                    }
                }


                //插入负数部分
                if (dsTemp.Tables["DTOUT"] != null)
                {
                    for (int j = 0; j < dsTemp.Tables["DTOUT"].Rows.Count; j++)
                    {
                        DataRow Dr = ds.Tables[TargetTableName].NewRow();

                        Dr["SheetID"] = CurRow["SheetID"];
                        Dr["DetailID"] = GetMaxID("DetailID", TargetTableName);
                        Dr["TargetSheetTypeID"] = dsTemp.Tables["DTOUT"].Rows[j]["SheetTypeID"];
                        Dr["TargetSheetTypeName"] = dsTemp.Tables["DTOUT"].Rows[j]["SheetTypeName"];
                        Dr["TargetSheetID"] = dsTemp.Tables["DTOUT"].Rows[j]["SheetID"];
                        Dr["TargetSheetCode"] = dsTemp.Tables["DTOUT"].Rows[j]["SheetCode"];
                        Dr["TargetDetailID"] = dsTemp.Tables["DTOUT"].Rows[j]["DetailID"];
                        Dr["AccDate"] = dsTemp.Tables["DTOUT"].Rows[j]["AccDate"];
                        Dr["LocID"] = dsTemp.Tables["DTOUT"].Rows[j]["LocID"];
                        Dr["LocName"] = dsTemp.Tables["DTOUT"].Rows[j]["LocName"];
                        Dr["SheetAmount"] = dsTemp.Tables["DTOUT"].Rows[j]["SheetAmount"];
                        Dr["CancelAmount"] = dsTemp.Tables["DTOUT"].Rows[j]["CancelAmount"];
                        Dr["Amount"] = dsTemp.Tables["DTOUT"].Rows[j]["Amount"];
                        Dr["Amount1"] = dsTemp.Tables["DTOUT"].Rows[j]["Amount1"];
                        Dr["ShowOrder"] = GetMaxID("ShowOrder", TargetTableName);
                        ds.Tables[TargetTableName].Rows.Add(Dr);
                    }
                }
                // This calls the parameterless Save() override, so its status and location checks
                // apply to the copied lines.
                this.Save();
            }
            catch
            {
                // Any exception rolls back every pending change in the whole dataset, not only the
                // rows added here.
                ds.RejectChanges();
            }
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only during an explicit dispose, then lets the base
            // form release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001));
            this.pc_Main = new DevExpress.XtraEditors.PanelControl();
            this.txt_LocName = new DevExpress.XtraEditors.TextEdit();
            this.pecb_LocName = new P001.M010.PopupContainerEditBase();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Remark = new DevExpress.XtraEditors.TextEdit();
            this.txt_AuditorName = new DevExpress.XtraEditors.TextEdit();
            this.txt_MakerName = new DevExpress.XtraEditors.TextEdit();
            this.icbe_StatusID = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.de_SheetDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SheetCode = new DevExpress.XtraEditors.ButtonEdit();
            this.pop_Func = new DevExpress.XtraEditors.PopupContainerControl();
            this.btn_ClearStyle = new DevExpress.XtraEditors.SimpleButton();
            this.btnDocExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintView = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Clear = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ViewError = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ViewEvent = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ResetNO = new DevExpress.XtraEditors.SimpleButton();
            this.btn_UndoCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_UndoOK = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btn_Func = new DevExpress.XtraEditors.PopupContainerEdit();
            this.btn_Send = new DevExpress.XtraEditors.PopupContainerEdit();
            this.pop_Send = new DevExpress.XtraEditors.PopupContainerControl();
            this.btn_WriteOff = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Print = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.gc_in = new DevExpress.XtraGrid.GridControl();
            this.gv_in = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSheetCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
            this.colCancelAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShowOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Selected = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gc_out = new DevExpress.XtraGrid.GridControl();
            this.gv_out = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSheetCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetAmount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Amount1 = new P001.M080.RepositoryItemTextEditDecimal();
            this.colCancelAmount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetTypeName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShowOrder1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Selected1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Main)).BeginInit();
            this.pc_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LocName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pecb_LocName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_StatusID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SheetDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Func)).BeginInit();
            this.pop_Func.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Func.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Send.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Send)).BeginInit();
            this.pop_Send.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_in)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_in)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Selected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_out)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_out)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Selected1)).BeginInit();
            this.SuspendLayout();
            // 
            // pc_Main
            // 
            this.pc_Main.Controls.Add(this.txt_LocName);
            this.pc_Main.Controls.Add(this.pecb_LocName);
            this.pc_Main.Controls.Add(this.labelControl11);
            this.pc_Main.Controls.Add(this.txt_Remark);
            this.pc_Main.Controls.Add(this.txt_AuditorName);
            this.pc_Main.Controls.Add(this.txt_MakerName);
            this.pc_Main.Controls.Add(this.icbe_StatusID);
            this.pc_Main.Controls.Add(this.de_SheetDate);
            this.pc_Main.Controls.Add(this.labelControl15);
            this.pc_Main.Controls.Add(this.labelControl4);
            this.pc_Main.Controls.Add(this.labelControl3);
            this.pc_Main.Controls.Add(this.labelControl6);
            this.pc_Main.Controls.Add(this.labelControl2);
            this.pc_Main.Controls.Add(this.labelControl1);
            this.pc_Main.Controls.Add(this.txt_SheetCode);
            this.pc_Main.Dock = System.Windows.Forms.DockStyle.Top;
            this.pc_Main.Location = new System.Drawing.Point(0, 0);
            this.pc_Main.Name = "pc_Main";
            this.pc_Main.Size = new System.Drawing.Size(1012, 85);
            this.pc_Main.TabIndex = 4;
            this.pc_Main.Text = "panelControl1";
            // 
            // txt_LocName
            // 
            this.txt_LocName.Location = new System.Drawing.Point(262, 32);
            this.txt_LocName.Name = "txt_LocName";
            this.txt_LocName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_LocName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_LocName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_LocName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_LocName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_LocName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_LocName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_LocName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_LocName.Properties.ReadOnly = true;
            this.txt_LocName.Size = new System.Drawing.Size(258, 21);
            this.txt_LocName.TabIndex = 82;
            // 
            // pecb_LocName
            // 
            this.pecb_LocName.DataMember = "";
            this.pecb_LocName.DataSource = null;
            this.pecb_LocName.FieldsList = null;
            this.pecb_LocName.FilterString = "";
            this.pecb_LocName.InitDataSet = null;
            this.pecb_LocName.Location = new System.Drawing.Point(58, 32);
            this.pecb_LocName.Name = "pecb_LocName";
            this.pecb_LocName.NextControl = null;
            this.pecb_LocName.PopupTypeStyle = P001.M010.PopupType.中台查询;
            this.pecb_LocName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pecb_LocName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pecb_LocName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pecb_LocName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pecb_LocName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pecb_LocName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pecb_LocName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pecb_LocName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pecb_LocName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pecb_LocName.Properties.PopupSizeable = false;
            this.pecb_LocName.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pecb_LocName.Properties.ShowPopupCloseButton = false;
            this.pecb_LocName.Properties.ShowPopupShadow = false;
            this.pecb_LocName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pecb_LocName.Size = new System.Drawing.Size(205, 21);
            this.pecb_LocName.TabIndex = 64;
            this.pecb_LocName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pecb_LocName.ValueList")));
            this.pecb_LocName.WhereString = "";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(17, 35);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(36, 14);
            this.labelControl11.TabIndex = 78;
            this.labelControl11.Text = "机构：";
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(58, 56);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Remark.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Remark.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Remark.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Remark.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Remark.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Remark.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Remark.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Remark.Size = new System.Drawing.Size(732, 21);
            this.txt_Remark.TabIndex = 68;
            // 
            // txt_AuditorName
            // 
            this.txt_AuditorName.Enabled = false;
            this.txt_AuditorName.Location = new System.Drawing.Point(847, 56);
            this.txt_AuditorName.Name = "txt_AuditorName";
            this.txt_AuditorName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_AuditorName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_AuditorName.Size = new System.Drawing.Size(144, 21);
            this.txt_AuditorName.TabIndex = 76;
            // 
            // txt_MakerName
            // 
            this.txt_MakerName.Enabled = false;
            this.txt_MakerName.Location = new System.Drawing.Point(847, 32);
            this.txt_MakerName.Name = "txt_MakerName";
            this.txt_MakerName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_MakerName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_MakerName.Size = new System.Drawing.Size(144, 21);
            this.txt_MakerName.TabIndex = 77;
            // 
            // icbe_StatusID
            // 
            this.icbe_StatusID.Enabled = false;
            this.icbe_StatusID.Location = new System.Drawing.Point(847, 8);
            this.icbe_StatusID.Name = "icbe_StatusID";
            this.icbe_StatusID.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.icbe_StatusID.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.icbe_StatusID.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.icbe_StatusID.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.icbe_StatusID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.icbe_StatusID.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("活动", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已过账", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已取消", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("非活动", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐发出", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("撤消过帐发出", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐失败", 6, -1)});
            this.icbe_StatusID.Size = new System.Drawing.Size(144, 21);
            this.icbe_StatusID.TabIndex = 75;
            // 
            // de_SheetDate
            // 
            this.de_SheetDate.EditValue = null;
            this.de_SheetDate.Location = new System.Drawing.Point(340, 8);
            this.de_SheetDate.Name = "de_SheetDate";
            this.de_SheetDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.de_SheetDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.de_SheetDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.de_SheetDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.de_SheetDate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.de_SheetDate.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.de_SheetDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.de_SheetDate.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.de_SheetDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_SheetDate.Size = new System.Drawing.Size(180, 21);
            this.de_SheetDate.TabIndex = 63;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(17, 59);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(36, 14);
            this.labelControl15.TabIndex = 70;
            this.labelControl15.Text = "备注：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(796, 59);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 69;
            this.labelControl4.Text = "审核人：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(796, 35);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 71;
            this.labelControl3.Text = "制单人：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(808, 11);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 74;
            this.labelControl6.Text = "状态：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(301, 11);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 73;
            this.labelControl2.Text = "日期：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(17, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 72;
            this.labelControl1.Text = "编号：";
            // 
            // txt_SheetCode
            // 
            this.txt_SheetCode.Location = new System.Drawing.Point(58, 8);
            this.txt_SheetCode.Name = "txt_SheetCode";
            this.txt_SheetCode.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_SheetCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_SheetCode.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_SheetCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_SheetCode.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_SheetCode.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_SheetCode.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SheetCode.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_SheetCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_SheetCode.Properties.ReadOnly = true;
            this.txt_SheetCode.Size = new System.Drawing.Size(205, 21);
            this.txt_SheetCode.TabIndex = 62;
            // 
            // pop_Func
            // 
            this.pop_Func.Controls.Add(this.btn_ClearStyle);
            this.pop_Func.Controls.Add(this.btnDocExport);
            this.pop_Func.Controls.Add(this.btnPrintView);
            this.pop_Func.Controls.Add(this.btn_Clear);
            this.pop_Func.Controls.Add(this.btn_ViewError);
            this.pop_Func.Controls.Add(this.btn_ViewEvent);
            this.pop_Func.Controls.Add(this.btn_ResetNO);
            this.pop_Func.Controls.Add(this.btn_UndoCancel);
            this.pop_Func.Controls.Add(this.btn_Cancel);
            this.pop_Func.Location = new System.Drawing.Point(618, 196);
            this.pop_Func.Name = "pop_Func";
            this.pop_Func.Size = new System.Drawing.Size(200, 232);
            this.pop_Func.TabIndex = 8;
            this.pop_Func.Text = "popupContainerControl1";
            // 
            // btn_ClearStyle
            // 
            this.btn_ClearStyle.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ClearStyle.Location = new System.Drawing.Point(0, 184);
            this.btn_ClearStyle.Name = "btn_ClearStyle";
            this.btn_ClearStyle.Size = new System.Drawing.Size(200, 23);
            this.btn_ClearStyle.TabIndex = 50;
            this.btn_ClearStyle.Text = "清除表格样式";
            // 
            // btnDocExport
            // 
            this.btnDocExport.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnDocExport.Location = new System.Drawing.Point(0, 161);
            this.btnDocExport.Name = "btnDocExport";
            this.btnDocExport.Size = new System.Drawing.Size(200, 23);
            this.btnDocExport.TabIndex = 49;
            this.btnDocExport.Text = "导出报表(Word)";
            this.btnDocExport.Visible = false;
            this.btnDocExport.Click += new System.EventHandler(this.btnDocExport_Click);
            // 
            // btnPrintView
            // 
            this.btnPrintView.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnPrintView.Location = new System.Drawing.Point(0, 138);
            this.btnPrintView.Name = "btnPrintView";
            this.btnPrintView.Size = new System.Drawing.Size(200, 23);
            this.btnPrintView.TabIndex = 48;
            this.btnPrintView.Text = "打印预览";
            this.btnPrintView.Visible = false;
            this.btnPrintView.Click += new System.EventHandler(this.btnPrintView_Click);
            // 
            // btn_Clear
            // 
            this.btn_Clear.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Clear.Location = new System.Drawing.Point(0, 115);
            this.btn_Clear.Name = "btn_Clear";
            this.btn_Clear.Size = new System.Drawing.Size(200, 23);
            this.btn_Clear.TabIndex = 1;
            this.btn_Clear.Text = "清除数据";
            this.btn_Clear.Click += new System.EventHandler(this.btn_Clear_Click);
            // 
            // btn_ViewError
            // 
            this.btn_ViewError.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ViewError.Location = new System.Drawing.Point(0, 92);
            this.btn_ViewError.Name = "btn_ViewError";
            this.btn_ViewError.Size = new System.Drawing.Size(200, 23);
            this.btn_ViewError.TabIndex = 1;
            this.btn_ViewError.Text = "查看单据错误";
            this.btn_ViewError.Click += new System.EventHandler(this.btn_ViewError_Click);
            // 
            // btn_ViewEvent
            // 
            this.btn_ViewEvent.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ViewEvent.Location = new System.Drawing.Point(0, 69);
            this.btn_ViewEvent.Name = "btn_ViewEvent";
            this.btn_ViewEvent.Size = new System.Drawing.Size(200, 23);
            this.btn_ViewEvent.TabIndex = 1;
            this.btn_ViewEvent.Text = "事件查看器";
            this.btn_ViewEvent.Click += new System.EventHandler(this.btn_ViewEvent_Click);
            // 
            // btn_ResetNO
            // 
            this.btn_ResetNO.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ResetNO.Location = new System.Drawing.Point(0, 46);
            this.btn_ResetNO.Name = "btn_ResetNO";
            this.btn_ResetNO.Size = new System.Drawing.Size(200, 23);
            this.btn_ResetNO.TabIndex = 51;
            this.btn_ResetNO.Text = "重置条目序号";
            this.btn_ResetNO.Click += new System.EventHandler(this.btn_ResetNO_Click);
            // 
            // btn_UndoCancel
            // 
            this.btn_UndoCancel.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_UndoCancel.Location = new System.Drawing.Point(0, 23);
            this.btn_UndoCancel.Name = "btn_UndoCancel";
            this.btn_UndoCancel.Size = new System.Drawing.Size(200, 23);
            this.btn_UndoCancel.TabIndex = 1;
            this.btn_UndoCancel.TabStop = false;
            this.btn_UndoCancel.Text = "撤消取消";
            this.btn_UndoCancel.Click += new System.EventHandler(this.btn_UndoCancel_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Cancel.Location = new System.Drawing.Point(0, 0);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(200, 23);
            this.btn_Cancel.TabIndex = 1;
            this.btn_Cancel.TabStop = false;
            this.btn_Cancel.Text = "取消单据";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_UndoOK
            // 
            this.btn_UndoOK.Location = new System.Drawing.Point(103, 8);
            this.btn_UndoOK.Name = "btn_UndoOK";
            this.btn_UndoOK.Size = new System.Drawing.Size(75, 23);
            this.btn_UndoOK.TabIndex = 1;
            this.btn_UndoOK.TabStop = false;
            this.btn_UndoOK.Text = "撤消过帐";
            this.btn_UndoOK.Click += new System.EventHandler(this.btn_UndoOK_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btn_Func);
            this.panelControl1.Controls.Add(this.btn_Send);
            this.panelControl1.Controls.Add(this.btn_Print);
            this.panelControl1.Controls.Add(this.btn_OK);
            this.panelControl1.Controls.Add(this.btn_UndoOK);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 511);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1012, 39);
            this.panelControl1.TabIndex = 7;
            this.panelControl1.Text = "panelControl1";
            // 
            // btn_Func
            // 
            this.btn_Func.Location = new System.Drawing.Point(364, 7);
            this.btn_Func.Name = "btn_Func";
            this.btn_Func.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btn_Func.Properties.Appearance.Options.UseFont = true;
            this.btn_Func.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btn_Func.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "其他功能", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.btn_Func.Properties.PopupControl = this.pop_Func;
            this.btn_Func.Properties.PopupSizeable = false;
            this.btn_Func.Properties.ShowPopupCloseButton = false;
            this.btn_Func.Properties.ShowPopupShadow = false;
            this.btn_Func.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btn_Func.Size = new System.Drawing.Size(75, 24);
            this.btn_Func.TabIndex = 2;
            this.btn_Func.TabStop = false;
            // 
            // btn_Send
            // 
            this.btn_Send.Location = new System.Drawing.Point(277, 7);
            this.btn_Send.Name = "btn_Send";
            this.btn_Send.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btn_Send.Properties.Appearance.Options.UseFont = true;
            this.btn_Send.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btn_Send.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "传送数据", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.btn_Send.Properties.PopupControl = this.pop_Send;
            this.btn_Send.Properties.PopupSizeable = false;
            this.btn_Send.Properties.ShowPopupCloseButton = false;
            this.btn_Send.Properties.ShowPopupShadow = false;
            this.btn_Send.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btn_Send.Size = new System.Drawing.Size(75, 24);
            this.btn_Send.TabIndex = 2;
            this.btn_Send.TabStop = false;
            // 
            // pop_Send
            // 
            this.pop_Send.Controls.Add(this.btn_WriteOff);
            this.pop_Send.Location = new System.Drawing.Point(320, 356);
            this.pop_Send.Name = "pop_Send";
            this.pop_Send.Size = new System.Drawing.Size(200, 72);
            this.pop_Send.TabIndex = 9;
            this.pop_Send.Text = "popupContainerControl1";
            // 
            // btn_WriteOff
            // 
            this.btn_WriteOff.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_WriteOff.Location = new System.Drawing.Point(0, 0);
            this.btn_WriteOff.Name = "btn_WriteOff";
            this.btn_WriteOff.Size = new System.Drawing.Size(200, 23);
            this.btn_WriteOff.TabIndex = 2;
            this.btn_WriteOff.Text = "传送核销数据";
            this.btn_WriteOff.Click += new System.EventHandler(this.btn_WriteOff_Click);
            // 
            // btn_Print
            // 
            this.btn_Print.Location = new System.Drawing.Point(190, 8);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(75, 23);
            this.btn_Print.TabIndex = 1;
            this.btn_Print.TabStop = false;
            this.btn_Print.Text = "打印报表";
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(16, 8);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 1;
            this.btn_OK.TabStop = false;
            this.btn_OK.Text = "确认过帐";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // gc_in
            // 
            this.gc_in.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // gc_in.EmbeddedNavigator
            // 
            this.gc_in.EmbeddedNavigator.Name = "";
            this.gc_in.Location = new System.Drawing.Point(0, 85);
            this.gc_in.MainView = this.gv_in;
            this.gc_in.Name = "gc_in";
            this.gc_in.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_Amount,
            this.rite_Selected});
            this.gc_in.Size = new System.Drawing.Size(1012, 197);
            this.gc_in.TabIndex = 15;
            this.gc_in.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_in});
            // 
            // gv_in
            // 
            this.gv_in.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_in.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_in.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSheetCode,
            this.colAccDate,
            this.colLocName,
            this.colSheetAmount,
            this.colCancelAmount,
            this.colAmount0,
            this.colAmount,
            this.colSheetTypeName,
            this.colShowOrder});
            this.gv_in.GridControl = this.gc_in;
            this.gv_in.Name = "gv_in";
            this.gv_in.OptionsSelection.InvertSelection = true;
            this.gv_in.OptionsView.ShowDetailButtons = false;
            this.gv_in.OptionsView.ShowFooter = true;
            this.gv_in.OptionsView.ShowGroupPanel = false;
            this.gv_in.OptionsView.ShowIndicator = false;
            // 
            // colSheetCode
            // 
            this.colSheetCode.Caption = "单据编号";
            this.colSheetCode.FieldName = "SourceSheetCode";
            this.colSheetCode.Name = "colSheetCode";
            this.colSheetCode.OptionsColumn.ReadOnly = true;
            this.colSheetCode.Visible = true;
            this.colSheetCode.VisibleIndex = 2;
            this.colSheetCode.Width = 116;
            // 
            // colAccDate
            // 
            this.colAccDate.Caption = "日期";
            this.colAccDate.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colAccDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colAccDate.FieldName = "AccDate";
            this.colAccDate.Name = "colAccDate";
            this.colAccDate.OptionsColumn.ReadOnly = true;
            this.colAccDate.Visible = true;
            this.colAccDate.VisibleIndex = 3;
            this.colAccDate.Width = 116;
            // 
            // colLocName
            // 
            this.colLocName.Caption = "机构";
            this.colLocName.FieldName = "LocName";
            this.colLocName.Name = "colLocName";
            this.colLocName.OptionsColumn.ReadOnly = true;
            this.colLocName.Visible = true;
            this.colLocName.VisibleIndex = 4;
            this.colLocName.Width = 116;
            // 
            // colSheetAmount
            // 
            this.colSheetAmount.Caption = "单据金额";
            this.colSheetAmount.ColumnEdit = this.rite_Amount;
            this.colSheetAmount.FieldName = "SheetAmount";
            this.colSheetAmount.Name = "colSheetAmount";
            this.colSheetAmount.OptionsColumn.ReadOnly = true;
            this.colSheetAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSheetAmount.Visible = true;
            this.colSheetAmount.VisibleIndex = 5;
            this.colSheetAmount.Width = 116;
            // 
            // rite_Amount
            // 
            this.rite_Amount.Appearance.Options.UseTextOptions = true;
            this.rite_Amount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Amount.AutoHeight = false;
            this.rite_Amount.DecimalType = "";
            this.rite_Amount.Dot = -1;
            this.rite_Amount.Mask.EditMask = "f2";
            this.rite_Amount.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Amount.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Amount.MaskType = "f";
            this.rite_Amount.Name = "rite_Amount";
            this.rite_Amount.Rounding = "A";
            // 
            // colCancelAmount
            // 
            this.colCancelAmount.Caption = "已核销金额";
            this.colCancelAmount.ColumnEdit = this.rite_Amount;
            this.colCancelAmount.FieldName = "CancelAmount";
            this.colCancelAmount.Name = "colCancelAmount";
            this.colCancelAmount.OptionsColumn.ReadOnly = true;
            this.colCancelAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCancelAmount.Visible = true;
            this.colCancelAmount.VisibleIndex = 6;
            this.colCancelAmount.Width = 116;
            // 
            // colAmount0
            // 
            this.colAmount0.Caption = "未核销金额";
            this.colAmount0.ColumnEdit = this.rite_Amount;
            this.colAmount0.FieldName = "Amount1";
            this.colAmount0.Name = "colAmount0";
            this.colAmount0.OptionsColumn.ReadOnly = true;
            this.colAmount0.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount0.Visible = true;
            this.colAmount0.VisibleIndex = 7;
            this.colAmount0.Width = 116;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "本次核销金额";
            this.colAmount.ColumnEdit = this.rite_Amount;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 8;
            this.colAmount.Width = 146;
            // 
            // colSheetTypeName
            // 
            this.colSheetTypeName.Caption = "单据类型";
            this.colSheetTypeName.FieldName = "SourceSheetTypeName";
            this.colSheetTypeName.Name = "colSheetTypeName";
            this.colSheetTypeName.OptionsColumn.ReadOnly = true;
            this.colSheetTypeName.Visible = true;
            this.colSheetTypeName.VisibleIndex = 1;
            this.colSheetTypeName.Width = 116;
            // 
            // colShowOrder
            // 
            this.colShowOrder.Caption = "序号";
            this.colShowOrder.FieldName = "ShowOrder";
            this.colShowOrder.Name = "colShowOrder";
            this.colShowOrder.OptionsColumn.AllowSize = false;
            this.colShowOrder.OptionsColumn.FixedWidth = true;
            this.colShowOrder.OptionsColumn.ReadOnly = true;
            this.colShowOrder.SummaryItem.DisplayFormat = "合计";
            this.colShowOrder.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colShowOrder.Visible = true;
            this.colShowOrder.VisibleIndex = 0;
            this.colShowOrder.Width = 50;
            // 
            // rite_Selected
            // 
            this.rite_Selected.AutoHeight = false;
            this.rite_Selected.Name = "rite_Selected";
            // 
            // gc_out
            // 
            this.gc_out.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gc_out.EmbeddedNavigator
            // 
            this.gc_out.EmbeddedNavigator.Name = "";
            this.gc_out.Location = new System.Drawing.Point(0, 282);
            this.gc_out.MainView = this.gv_out;
            this.gc_out.Name = "gc_out";
            this.gc_out.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_Amount1,
            this.rite_Selected1});
            this.gc_out.Size = new System.Drawing.Size(1012, 229);
            this.gc_out.TabIndex = 17;
            this.gc_out.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_out});
            // 
            // gv_out
            // 
            this.gv_out.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_out.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_out.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSheetCode1,
            this.colAccDate1,
            this.colLocName1,
            this.colSheetAmount1,
            this.colCancelAmount1,
            this.colAmount01,
            this.colAmount1,
            this.colSheetTypeName1,
            this.colShowOrder1});
            this.gv_out.GridControl = this.gc_out;
            this.gv_out.Name = "gv_out";
            this.gv_out.OptionsSelection.InvertSelection = true;
            this.gv_out.OptionsView.ShowDetailButtons = false;
            this.gv_out.OptionsView.ShowFooter = true;
            this.gv_out.OptionsView.ShowGroupPanel = false;
            this.gv_out.OptionsView.ShowIndicator = false;
            // 
            // colSheetCode1
            // 
            this.colSheetCode1.Caption = "单据编号";
            this.colSheetCode1.FieldName = "TargetSheetCode";
            this.colSheetCode1.Name = "colSheetCode1";
            this.colSheetCode1.OptionsColumn.ReadOnly = true;
            this.colSheetCode1.Visible = true;
            this.colSheetCode1.VisibleIndex = 2;
            this.colSheetCode1.Width = 116;
            // 
            // colAccDate1
            // 
            this.colAccDate1.Caption = "日期";
            this.colAccDate1.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colAccDate1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colAccDate1.FieldName = "AccDate";
            this.colAccDate1.Name = "colAccDate1";
            this.colAccDate1.OptionsColumn.ReadOnly = true;
            this.colAccDate1.Visible = true;
            this.colAccDate1.VisibleIndex = 3;
            this.colAccDate1.Width = 116;
            // 
            // colLocName1
            // 
            this.colLocName1.Caption = "机构";
            this.colLocName1.FieldName = "LocName";
            this.colLocName1.Name = "colLocName1";
            this.colLocName1.OptionsColumn.ReadOnly = true;
            this.colLocName1.Visible = true;
            this.colLocName1.VisibleIndex = 4;
            this.colLocName1.Width = 116;
            // 
            // colSheetAmount1
            // 
            this.colSheetAmount1.Caption = "单据金额";
            this.colSheetAmount1.ColumnEdit = this.rite_Amount1;
            this.colSheetAmount1.FieldName = "SheetAmount";
            this.colSheetAmount1.Name = "colSheetAmount1";
            this.colSheetAmount1.OptionsColumn.ReadOnly = true;
            this.colSheetAmount1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSheetAmount1.Visible = true;
            this.colSheetAmount1.VisibleIndex = 5;
            this.colSheetAmount1.Width = 116;
            // 
            // rite_Amount1
            // 
            this.rite_Amount1.Appearance.Options.UseTextOptions = true;
            this.rite_Amount1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Amount1.AutoHeight = false;
            this.rite_Amount1.DecimalType = "";
            this.rite_Amount1.Dot = -1;
            this.rite_Amount1.Mask.EditMask = "f2";
            this.rite_Amount1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Amount1.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Amount1.MaskType = "f";
            this.rite_Amount1.Name = "rite_Amount1";
            this.rite_Amount1.Rounding = "A";
            // 
            // colCancelAmount1
            // 
            this.colCancelAmount1.Caption = "已核销金额";
            this.colCancelAmount1.ColumnEdit = this.rite_Amount1;
            this.colCancelAmount1.FieldName = "CancelAmount";
            this.colCancelAmount1.Name = "colCancelAmount1";
            this.colCancelAmount1.OptionsColumn.ReadOnly = true;
            this.colCancelAmount1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCancelAmount1.Visible = true;
            this.colCancelAmount1.VisibleIndex = 6;
            this.colCancelAmount1.Width = 116;
            // 
            // colAmount01
            // 
            this.colAmount01.Caption = "未核销金额";
            this.colAmount01.ColumnEdit = this.rite_Amount1;
            this.colAmount01.FieldName = "Amount1";
            this.colAmount01.Name = "colAmount01";
            this.colAmount01.OptionsColumn.ReadOnly = true;
            this.colAmount01.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount01.Visible = true;
            this.colAmount01.VisibleIndex = 7;
            this.colAmount01.Width = 116;
            // 
            // colAmount1
            // 
            this.colAmount1.Caption = "本次核销金额";
            this.colAmount1.ColumnEdit = this.rite_Amount1;
            this.colAmount1.FieldName = "Amount";
            this.colAmount1.Name = "colAmount1";
            this.colAmount1.OptionsColumn.ReadOnly = true;
            this.colAmount1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount1.Visible = true;
            this.colAmount1.VisibleIndex = 8;
            this.colAmount1.Width = 146;
            // 
            // colSheetTypeName1
            // 
            this.colSheetTypeName1.Caption = "单据类型";
            this.colSheetTypeName1.FieldName = "TargetSheetTypeName";
            this.colSheetTypeName1.Name = "colSheetTypeName1";
            this.colSheetTypeName1.OptionsColumn.ReadOnly = true;
            this.colSheetTypeName1.Visible = true;
            this.colSheetTypeName1.VisibleIndex = 1;
            this.colSheetTypeName1.Width = 116;
            // 
            // colShowOrder1
            // 
            this.colShowOrder1.Caption = "序号";
            this.colShowOrder1.FieldName = "ShowOrder";
            this.colShowOrder1.Name = "colShowOrder1";
            this.colShowOrder1.OptionsColumn.AllowSize = false;
            this.colShowOrder1.OptionsColumn.FixedWidth = true;
            this.colShowOrder1.OptionsColumn.ReadOnly = true;
            this.colShowOrder1.SummaryItem.DisplayFormat = "合计";
            this.colShowOrder1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colShowOrder1.Visible = true;
            this.colShowOrder1.VisibleIndex = 0;
            this.colShowOrder1.Width = 50;
            // 
            // rite_Selected1
            // 
            this.rite_Selected1.AutoHeight = false;
            this.rite_Selected1.Name = "rite_Selected1";
            // 
            // F001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1012, 550);
            this.Controls.Add(this.pop_Send);
            this.Controls.Add(this.pop_Func);
            this.Controls.Add(this.gc_out);
            this.Controls.Add(this.gc_in);
            this.Controls.Add(this.pc_Main);
            this.Controls.Add(this.panelControl1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F001";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Main)).EndInit();
            this.pc_Main.ResumeLayout(false);
            this.pc_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LocName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pecb_LocName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_StatusID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SheetDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Func)).EndInit();
            this.pop_Func.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Func.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Send.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Send)).EndInit();
            this.pop_Send.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_in)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_in)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Selected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_out)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_out)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Selected1)).EndInit();
            this.ResumeLayout(false);

        }


    }
}
