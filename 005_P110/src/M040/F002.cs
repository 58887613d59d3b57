/*
 * Edits one fund-transfer sheet at a time: a header row bound to the top panel and its detail
 * lines shown in the grid, both held in the typed dataset ds. Rows arrive through ReadHeader,
 * through the constructor that merges a caller's dataset, or through NewSheet for a blank sheet.
 * When the header position changes, ReadDetail loads that sheet's lines on demand. InitData must
 * run before LoadForm because it creates da and ds, binds bsMain to the header table and bsDetail
 * to the header-to-detail relation, and fills the lookup lists. Button handlers move the sheet
 * through its StatusID values, log an event and save through Save(false), and SetControl then
 * recomputes which editors and buttons are live.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Collections;
using DevExpress.XtraTab;

using ClientUtility;
using ClientSys;
using RemotingUtility;
using DevReport;
using P001;
using P001.M010;
using P001.M050;
using DevExpress.XtraEditors.Repository;

namespace P110.M040
{
    /// <summary>
    /// Form whose header editors bind to bsMain and whose grid binds to bsDetail. The dataset ds,
    /// the data access object da and the table names it uses are inherited members that InitData
    /// sets.
    /// </summary>
    public class F002 : HX.PublicModule.FormBase
    {
        #region 属性字段

        //窗体布局控件
        private DevExpress.XtraEditors.PanelControl pc_Main;
        private DevExpress.XtraEditors.LookUpEdit lue_Salesman;
        private DevExpress.XtraEditors.LookUpEdit lue_Depart;
        private DevExpress.XtraEditors.LookUpEdit lue_OutBankAcc;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txt_Remark;
        private DevExpress.XtraEditors.TextEdit txt_AuditorName;
        private DevExpress.XtraEditors.TextEdit txt_MakerName;
        /// <summary>
        /// Bound to the header's StatusID and disabled in the designer, so it only displays the
        /// status. LoadForm hooks its EditValueChanged to SetControl, which rebuilds the control
        /// states whenever the bound status changes.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_StatusID;
        private DevExpress.XtraEditors.DateEdit de_SheetDate;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit txt_SheetCode;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Shows pop_Func as its popup. The secondary actions live in that popup, and their
        /// handlers close it through ClosePopup.
        /// </summary>
        private DevExpress.XtraEditors.PopupContainerEdit btn_Func;
        private DevExpress.XtraEditors.SimpleButton btn_Print;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraGrid.GridControl gc_Detail;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Detail;
        private DevExpress.XtraGrid.Columns.GridColumn colAccCourseName;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        /// <summary>
        /// Editor for the Amount column. Its designer mask is "f2", and InitData then sets its
        /// DecimalType to "1002".
        /// </summary>
        private P001.M080.RepositoryItemTextEditDecimal rite_Price;
        private DevExpress.XtraGrid.Columns.GridColumn colShowOrder;
        private RepositoryItemPopupContainerEditBase pecb_StorName;
        /// <summary>
        /// Holds the secondary buttons (cancel, undo cancel, event viewer, renumbering, clear data
        /// and others). The designer stacks them with DockStyle.Top.
        /// </summary>
        private DevExpress.XtraEditors.PopupContainerControl pop_Func;
        private DevExpress.XtraEditors.SimpleButton btn_Tracking;
        private DevExpress.XtraEditors.SimpleButton btnDocPrint;
        private DevExpress.XtraEditors.SimpleButton btnPrintView;
        private DevExpress.XtraEditors.SimpleButton btn_ClearStyle;
        private DevExpress.XtraEditors.SimpleButton btn_Clear;
        private DevExpress.XtraEditors.SimpleButton btn_ViewError;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn_UndoCancel;
        private DevExpress.XtraEditors.SimpleButton btn_ViewEvent;
        private DevExpress.XtraEditors.SimpleButton btn_ResetNO;
        private DevExpress.XtraEditors.LookUpEdit lue_InBankAcc;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LookUpEdit lue_InLoc;
        private DevExpress.XtraEditors.LookUpEdit lue_OutLoc;
        private DevExpress.XtraGrid.Columns.GridColumn colRemarks;
        private DevExpress.XtraEditors.SimpleButton btn_UndoOK;

        #endregion

        /// <summary>
        /// Container for designer components such as the context menu; Dispose releases it.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Its Current row is the sheet that every toolbar and button handler acts on. Moving it
        /// raises PositionChanged, which lazily loads that sheet's lines.
        /// </summary>
        private BindingSource bsMain = new BindingSource();
        /// <summary>
        /// Its DataSource is bsMain with the relation as DataMember, so the grid only shows lines
        /// of the current header row.
        /// </summary>
        private BindingSource bsDetail = new BindingSource();

        /// <summary>
        /// A new instance is created on each Print call; PrintEvent reads its _DialogResult and
        /// closes it.
        /// </summary>
        private DevReport.MessageBoxForm msgForm = null;

        #region 构造函数

        ///<summary>
        ///构造函数，调用窗体设计器生成的组件
        ///<summary>
        public F002()
        {
            // InitializeComponent must come first because InitData reads the controls and
            // repository items it creates.
            InitializeComponent();
            InitData();
        }

        /// <summary>
        /// Shows sheets that a caller already holds. The caller's rows are merged into this form's
        /// dataset, and the caller's position selects which sheet is current.
        /// </summary>
        public F002(DSF002 ds, BindingSource bs)
        {
            InitializeComponent();
            InitData();
            // InitData may already have added a blank sheet through NewSheet, so the dataset is
            // cleared before the caller's rows are merged in.
            this.ds.Clear();
            this.ds.Merge(ds);
            // Position is a row index, so this assumes the merged header rows keep the same order
            // as in the caller's binding source.
            bsMain.Position = bs.Position;
            ReadDetail(); //读取明细表
            // Called directly with null arguments so that editors and buttons match the merged
            // sheet's status.
            icbe_Status_EditValueChanged(null, null);
        }

        /// <summary>
        /// 按单据编号读取表头数据表
        /// </summary>
        public F002(string SheetID)
        {
            // Loads a single stored sheet by its ID: the header first, then its lines.
            InitializeComponent();
            InitData();
            ReadHeader(SheetID);
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// a'b becomes a''b; null becomes an empty string.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Clears the whole dataset, including other sheets and pending edits. It then loads the
        /// header joined twice to FOT_User to get the maker's and the auditor's names, and ends by
        /// loading and accepting this sheet's lines.
        /// </summary>
        private void ReadHeader(string SheetID)
        {
            ds.Clear();
            string SQLCmd = "Select FAT_FundTransferSheet.*, Maker.UserName AS MakerName,Auditor.UserName AS AuditorName from FAT_FundTransferSheet " +
                " left join FOT_User AS Maker on FAT_FundTransferSheet.MakerID = Maker.UserID " +
                " left join FOT_User AS Auditor on FAT_FundTransferSheet.AuditorID = Auditor.UserID " +
                " where SheetID = '" + SqlEscape(SheetID) + "'";
            // The result is merged under the header table name, so the rows land in the typed
            // header table and show up through bsMain.
            ds.Merge(da.DataSetLoad(User.HostName, MainTableName, SQLCmd));
            ReadDetail(SheetID);
        }

        /// <summary>
        /// Reloads only the header after a server-side change. ds.Clear also empties the detail
        /// table, and this method doesn't load the lines again. Any exception is swallowed, leaving
        /// the dataset as far as it got.
        /// </summary>
        private void ReadHeader_Refurbish(string SheetID)
        {
            try
            {
                // -1 is the SheetID that NewSheet gives an unsaved sheet, so there is nothing
                // stored to reload.
                if (SheetID == "-1") { return; }
                ds.Clear();
                string SQLCmd = "Select FAT_FundTransferSheet.*, Maker.UserName AS MakerName,Auditor.UserName AS AuditorName from FAT_FundTransferSheet " +
                    " left join FOT_User AS Maker on FAT_FundTransferSheet.MakerID = Maker.UserID " +
                    " left join FOT_User AS Auditor on FAT_FundTransferSheet.AuditorID = Auditor.UserID " +
                    " where SheetID = '" + SqlEscape(SheetID) + "'";
                ds.Merge(da.DataSetLoad(User.HostName, MainTableName, SQLCmd));
                // Marks everything now in the dataset as unchanged, so the reloaded header doesn't
                // count as an unsaved edit.
                ds.AcceptChanges();
            }

            catch
            {

            }
        }

        /// <summary>
        /// Loads lines lazily for the current header. Rows in the Added state are skipped because a
        /// new sheet has nothing stored. Lines already present for that SheetID, including edited
        /// ones, are kept rather than fetched again.
        /// </summary>
        private void ReadDetail()
        {
            if (bsMain.Current != null)
            {
                DataRowView dr = (DataRowView)bsMain.Current;
                if (dr.Row.RowState == DataRowState.Added) return;
                DataRow[] aDetailRow = ds.Tables[DetailTableName].Select("SheetID='" + dr["SheetID"].ToString() + "'");
                if (aDetailRow.Length == 0)
                {
                    ReadDetail(dr["SheetID"].ToString()); //读取明细表
                }
            }
        }

        ///<summary>
        ///按单据编号读取明细表
        ///<summary>
        private void ReadDetail(string SheetID)
        {
            // Fetches the sheet's lines joined to FAD_AccountingCourse for the course code and
            // name. While merging, the grid is detached from its binding, and the finally block
            // always reattaches it. A failure only shows the message, and rows merged before the
            // failure stay.
            try
            {
                string SQLCmd = string.Format(@"select FAT_FundTransferDetail.*, FAD_AccountingCourse.Code AccCourseCode, 
FAD_AccountingCourse.Name AccCourseName from FAT_FundTransferDetail
left join FAD_AccountingCourse on FAT_FundTransferDetail.AccCourseID=FAD_AccountingCourse.ID 
where SheetID='{0}'", SqlEscape(SheetID));
                // Detaching the grid keeps it from redrawing against half-merged rows.
                gc_Detail.DataSource = null;
                ds.Merge(da.DataSetLoad(User.HostName, DetailTableName, SQLCmd));

                // This sheet's loaded detail rows and its header count as unchanged. Edits pending
                // on other sheets stay pending.
                foreach (DataRow row in ds.Tables[DetailTableName].Select("SheetID='" + SqlEscape(SheetID) + "'")) row.AcceptChanges();
                foreach (DataRow row in ds.Tables[MainTableName].Select("SheetID='" + SqlEscape(SheetID) + "'")) row.AcceptChanges();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                gc_Detail.DataSource = bsDetail;
            }
        }

        #endregion

        #region 初始化及装入数据

        /// <summary>
        /// Sets the names and lists used by the inherited form, creates da and ds, wires the
        /// bindings and then fills the lookup lists. The order matters: bindings need ds and the
        /// table names, the lookups need da, and NewSheet comes last because it relies on bsMain
        /// being bound.
        /// </summary>
        public override void InitData()
        {
            this.SheetName = "110045、转账单";
            this.Name = "F002";
            this.FormCheckOut = true;

            // Table names of this sheet's dataset, in the order header, detail, events.
            this.Tables = new string[] { "FAT_FundTransferSheet",/*主表*/
                                         "FAT_FundTransferDetail",/*从表*/
                                         "BP_SheetEvent"};

            this.MainTableName = "FAT_FundTransferSheet";    //此单据主表名
            this.DetailTableName = "FAT_FundTransferDetail";   //此单据从表名

            // Passes the binding sources and the grid view to the inherited form through these
            // arrays.
            this.BindingSourceObjs = new System.Object[] { bsMain, bsDetail };
            this.GridViewObjs = new System.Object[] { gv_Detail };

            // Every query and save in this form goes through this remote data access object.
            this.da = User.RemotingFactory.CreatePDataAccess();
            // The typed dataset must contain the header-to-detail relation whose name is built on
            // the bsDetail DataMember line below.
            this.ds = new DSF002();
            this.ds.Tables[MainTableName].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            this.ds.Tables[DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);

            this.bsMain.DataSource = this.ds;
            this.bsMain.DataMember = MainTableName;

            // Chaining bsDetail to bsMain rather than to ds makes the grid follow the current
            // header row.
            this.bsDetail.DataSource = bsMain; ;
            // The relation name is the two table names joined by an underscore. Renaming either
            // table breaks the grid binding.
            this.bsDetail.DataMember = MainTableName + "_" + DetailTableName;  //绑定明细表到表头表    

            this.gc_Detail.DataSource = this.bsDetail;

            // The true argument turns on formatting, so bound values pass through type conversion
            // instead of raw assignment.
            this.txt_SheetCode.DataBindings.Add("Text", bsMain, "SheetCode", true);
            this.de_SheetDate.DataBindings.Add("EditValue", bsMain, "SheetDate", true);
            this.txt_MakerName.DataBindings.Add("Text", bsMain, "MakerName", true);
            this.txt_AuditorName.DataBindings.Add("Text", bsMain, "AuditorName", true);
            this.lue_OutLoc.DataBindings.Add("EditValue", bsMain, "OutLocID", true);
            this.lue_OutBankAcc.DataBindings.Add("EditValue", bsMain, "OutBankAccID", true);
            this.lue_InLoc.DataBindings.Add("EditValue", bsMain, "InLocID", true);
            this.lue_InBankAcc.DataBindings.Add("EditValue", bsMain, "InBankAccID", true);
            this.lue_Depart.DataBindings.Add("EditValue", bsMain, "DepartID", true);
            this.lue_Salesman.DataBindings.Add("EditValue", bsMain, "SalesmanID", true);
            this.icbe_StatusID.DataBindings.Add("EditValue", bsMain, "StatusID", true);
            this.txt_Remark.DataBindings.Add("Text", bsMain, "Remark", true);

            #region string SQLCmd

            // Lists every location, with Name being the code directly followed by the name; it
            // feeds both location lookups.
            string SQLCmd = string.Format(@"SELECT [LocID],[LocCode],[LocName], LocCode+LocName Name FROM [FOT_Location]", ClientSys.User.LocationID);

            // Enabled bank accounts of the user's location only, ordered by code. Until a location
            // editor changes, both account lookups show this list.
            string SQLCmd3 = string.Format("select BankAccID BankAccID, BankAccCode BankAccCode, BankAccName BankAccName, BankAccCode+'-'+BankAccName Name from FAT_BankAccount where LocID={0} " +
                " and IsEnable='True' order by BankAccCode",
                ClientSys.User.LocationID);

            // Departments of the user's location that are not marked deleted.
            string SQLCmd4 = string.Format(@"SELECT [DepartID],[DepartCode],[DepartName], DepartCode + DepartName Name FROM FOT_Depart where LocID='{0}' and IsDeleted=0",
                ClientSys.User.LocationID);
            // Users of the user's location with their department name; lue_Depart_EditValueChanged
            // later narrows this list by department.
            string SQLCmd5 = string.Format(@"SELECT [UserID],[UserCode],[UserName],[UserSex],[UserPhone], FOT_Depart.DepartName, 
UserCode + UserName Name FROM FOT_User left join FOT_Depart on FOT_User.DepartID=FOT_Depart.DepartID 
where FOT_User.LocID='{0}' and FOT_User.IsDeleted=0",
                ClientSys.User.LocationID);
            // Accounting courses of the user's location whose Type matches the given literal; they
            // feed the grid's course editor.
            string SQLCmd6 = string.Format(@"select ID AccCourseID, Code AccCourseCode, Name AccCourseName, Code+'-'+Name Name from FAD_AccountingCourse where LocID={0} and Type='转账' order by Code",
                ClientSys.User.LocationID);

            // One round trip loads several tables, pairing each table name with the SQL at the
            // same index. A new list must be added to both arrays at the same position.
            DataSet dsLookup = da.DataSetLoad(ClientSys.User.HostName,
                   new string[] { "FOT_Location",
                                  "FAT_BankAccount",
                                  "FOT_Depart",
                                  "FOT_User",
                                  "FAD_AccountingCourse"
                }, 
                                        new string[] { SQLCmd,
                                                       SQLCmd3,
                                                       SQLCmd4,
                                                       SQLCmd5,
                                                       SQLCmd6}
                );

            // The location editors store LocID in OutLocID and InLocID and display the combined
            // code and name.
            lue_OutLoc.Properties.DataSource = dsLookup.Tables["FOT_Location"];
            lue_OutLoc.Properties.DisplayMember = "Name";
            lue_OutLoc.Properties.ValueMember = "LocID";

            lue_InLoc.Properties.DataSource = dsLookup.Tables["FOT_Location"];
            lue_InLoc.Properties.DisplayMember = "Name";
            lue_InLoc.Properties.ValueMember = "LocID";

            // The out-account lookup starts with the user's location accounts;
            // lue_OutLoc_EditValueChanged swaps in accounts of the chosen location.
            lue_OutBankAcc.Properties.DataSource = dsLookup.Tables["FAT_BankAccount"];
            lue_OutBankAcc.Properties.DisplayMember = "BankAccName";
            lue_OutBankAcc.Properties.ValueMember = "BankAccID";

            lue_InBankAcc.Properties.DataSource = dsLookup.Tables["FAT_BankAccount"];
            lue_InBankAcc.Properties.DisplayMember = "BankAccName";
            lue_InBankAcc.Properties.ValueMember = "BankAccID";

            lue_Depart.Properties.DataSource = dsLookup.Tables["FOT_Depart"];
            lue_Depart.Properties.DisplayMember = "Name";
            lue_Depart.Properties.ValueMember = "DepartID";

            lue_Salesman.Properties.DataSource = dsLookup.Tables["FOT_User"];
            lue_Salesman.Properties.DisplayMember = "Name";
            lue_Salesman.Properties.ValueMember = "UserID";

            // rilueAccCourse is the editor of the grid column whose FieldName is AccCourseID, so a
            // line stores the course ID and displays its name.
            rilueAccCourse.DataSource = dsLookup.Tables["FAD_AccountingCourse"];
            rilueAccCourse.DisplayMember = "AccCourseName";
            rilueAccCourse.ValueMember = "AccCourseID";

            #endregion

            //设置数字及合计的格式
            rite_Price.DecimalType = "1002";
            // The Amount footer sum takes its display format from a system option, replacing the
            // designer's "{0:N2}".
            colAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1002");

            this.ds.Tables[DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(F001_ColumnChanged);

            //设置权限
            if (PermissionManage.Permission("110045012", false))
                lue_InLoc.Properties.ReadOnly = false;
            else
                lue_InLoc.Properties.ReadOnly = true;

            // These read-only settings hold until SetControl runs in LoadForm, which combines the
            // same permission checks with the sheet's editable state.
            if (PermissionManage.Permission("110045013", false))
                lue_OutLoc.Properties.ReadOnly = false;
            else
                lue_OutLoc.Properties.ReadOnly = true;

            // A blank sheet is only started when the user holds this permission, the same code
            // that SetControl passes to GetEdit.
            if (PermissionManage.Permission("110045999", false))
            {
                NewSheet();
            }
        }

        /// <summary>
        /// Attaches the handlers that need ds to exist, prefills the date and maker fields when no
        /// sheet is current, and then sets the control states.
        /// </summary>
        public override void LoadForm()
        {
            // From here on, any change of the bound status refreshes the control states.
            this.icbe_StatusID.EditValueChanged += new EventHandler(icbe_Status_EditValueChanged);
            this.txt_SheetCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(SheetCode_ButtonClick);

            this.ds.Tables[MainTableName].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            this.ds.Tables[DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            // RemoveAllTableRowEvents and AddAllTableRowEvents detach and reattach exactly these
            // two subscriptions.
            this.ds.Tables[DetailTableName].RowChanged += new DataRowChangeEventHandler(DetailRowChangedDeleted);
            this.ds.Tables[DetailTableName].RowDeleted += new DataRowChangeEventHandler(DetailRowChangedDeleted);

            // With no header row the bound editors show nothing, so defaults go straight into the
            // controls. NewSheet later takes the date from de_SheetDate when it isn't empty.
            if (bsMain.Current == null)
            {
                this.de_SheetDate.EditValue = User.DDate;
                this.txt_MakerName.Text = ClientSys.User.UserName;
            }

            this.txt_SheetCode.Focus();
            // Lets Enter move focus in the form through F001_KeyPress.
            this.KeyPress += new KeyPressEventHandler(F001_KeyPress);
            this.gv_Detail.KeyDown += new KeyEventHandler(FormKeyDown);

            // Each header move loads the new sheet's lines if none are held yet.
            this.bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);

            //设置控件的状态
            this.SetControl();
        }

        private void F001_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
        }

        /// <summary>
        /// Triggered by every position change on bsMain, including those from the navigation
        /// buttons.
        /// </summary>
        private void bsMain_PositionChanged(object sender, EventArgs e)
        {
            ReadDetail();
        }

        /// <summary>
        /// Turns Enter into a Tab keystroke, so Enter moves focus to the next control.
        /// </summary>
        private void F001_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Lets the inherited form detach the detail row events around bulk changes;
        /// AddAllTableRowEvents restores them.
        /// </summary>
        public override void RemoveAllTableRowEvents()
        {
            this.ds.Tables[DetailTableName].RowChanged -= new DataRowChangeEventHandler(DetailRowChangedDeleted);
            this.ds.Tables[DetailTableName].RowDeleted -= new DataRowChangeEventHandler(DetailRowChangedDeleted);
        }

        public override void AddAllTableRowEvents()
        {
            this.ds.Tables[DetailTableName].RowChanged += new DataRowChangeEventHandler(DetailRowChangedDeleted);
            this.ds.Tables[DetailTableName].RowDeleted += new DataRowChangeEventHandler(DetailRowChangedDeleted);
        }

        private void DetailRowChangedDeleted(object sender, DataRowChangeEventArgs e)
        {
        }

        /// <summary>
        /// In the grid, Enter on the Remark column of the last row appends a new line and moves to
        /// it. Any exception, for example when no column has focus, is ignored.
        /// </summary>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)  //响应“回车”键
                {
                    // Only the last row's Remark cell appends a line; on other cells Enter keeps
                    // its default grid behaviour.
                    if (this.gv_Detail.FocusedColumn.FieldName == "Remark" && this.gv_Detail.IsLastRow)
                    {
                        AddNewDetail();
                        this.gv_Detail.MoveLast();
                        this.gv_Detail.FocusedColumn = this.gv_Detail.Columns["AccCourseName"];
                    }
                }
            }
            catch
            {  }
        }

        /// <summary>
        /// Opens the screen registered as "110046" and passes it this form's dataset and header
        /// binding source. A DataSetChange result of 2 stops the action.
        /// </summary>
        private void SheetCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (DataSetChange() == 2) { return; }
            object[] objArgs = new object[] { "110046", ds, bsMain };
            SheetManage.Open("110046", objArgs, this.MdiParent);
        }

        #endregion

        #region 设置控件的状态
        /// <summary>
        /// Wired in LoadForm and also called directly by the merging constructor.
        /// </summary>
        private void icbe_Status_EditValueChanged(object sender, EventArgs e)
        {
            SetControl();
        }

        /// <summary>
        /// Derives the status from the current header, using -1 when there is none, and asks
        /// GetEdit whether the sheet may be edited. Field editors follow that answer, some also
        /// behind a permission. Action buttons follow exact status values. SetPermission runs last
        /// and can only turn buttons off.
        /// </summary>
        private void SetControl() //设置控件的状态
        {
            int status = -1;
            if (bsMain.Current != null)
            {
                DataRowView dr = (DataRowView)bsMain.Current;
                // StatusID must hold a value here, because Convert.ToInt32 throws on DBNull.
                status = Convert.ToInt32(dr["StatusID"]);
            }
            bool isEdit = GetEdit(status, "110045999");

            this.de_SheetDate.Properties.Enabled = isEdit && PermissionManage.Permission("110045014", false);
            this.lue_OutLoc.Properties.ReadOnly = !(isEdit && PermissionManage.Permission("110045013", false));
            this.lue_OutBankAcc.Properties.ReadOnly = !(isEdit);
            this.lue_InLoc.Properties.ReadOnly = !(isEdit && PermissionManage.Permission("110045012", false));
            this.lue_InBankAcc.Properties.ReadOnly = !(isEdit);
            this.lue_Depart.Properties.ReadOnly = !(isEdit);
            this.lue_Salesman.Properties.ReadOnly = !(isEdit);
            this.txt_Remark.Properties.ReadOnly = !(isEdit);

            this.btn_Clear.Enabled = isEdit;
            // Example: at status 1 only btn_UndoOK starts enabled; at status 2 only
            // btn_UndoCancel; at status 0 btn_OK and btn_Cancel.
            this.btn_OK.Enabled = status == 0;
            this.btn_Cancel.Enabled = status == 0;
            this.btn_UndoOK.Enabled = status == 1;
            this.btn_UndoCancel.Enabled = status == 2;
            this.gv_Detail.OptionsBehavior.Editable = isEdit;
            // Editing buttons appear on the toolbar only while the sheet is editable.
            SetToolButton(isEdit);
            SetPermission();
        }

        /// <summary>
        /// Repeats SetControl's status derivation but only refreshes the toolbar.
        /// </summary>
        public override void SetBarTool()
        {
            int status = -1;
            if (bsMain.Current != null)
            {
                DataRowView dr = (DataRowView)bsMain.Current;
                status = Convert.ToInt32(dr["StatusID"]);
            }
            bool isEdit = GetEdit(status, "110045999");
            this.SetToolButton(isEdit);
        }

        /// <summary>
        /// Builds a comma-separated list of toolbar buttons. Example: not editable, with the print
        /// permission but without 110045999, gives "Help,Table,Exit,Print".
        /// </summary>
        private void SetToolButton(bool flag)
        {
            string strButton = "Help,Table,Exit";
            if (flag)
            {
                strButton += ",Save,Add,Delete,First,Previous,Next,Last,Search";
            }

            if (PermissionManage.Permission("110045005", false))
            {
                strButton += ",Print";
            }

            if (PermissionManage.Permission("110045999", false))
            {
                strButton += ",Refresh";
            }
            SetButton(strButton);
        }

        /// <summary>
        /// Each missing permission disables one button. Because this runs after the status rules, a
        /// permission never enables a button that the status turned off.
        /// </summary>
        private void SetPermission()
        {
            if (!PermissionManage.Permission("110045001", false))
            {
                this.btn_OK.Enabled = false;
            }

            if (!PermissionManage.Permission("110045002", false))
            {
                this.btn_UndoOK.Enabled = false;
            }

            if (!PermissionManage.Permission("110045003", false))
            {
                this.btn_Cancel.Enabled = false;
            }

            if (!PermissionManage.Permission("110045004", false))
            {
                this.btn_UndoCancel.Enabled = false;
            }

            if (!PermissionManage.Permission("110045005", false))
            {
                this.btn_Print.Enabled = false;
            }

            if (!PermissionManage.Permission("110045006", false))
            {
                this.btnPrintView.Enabled = false;
            }

            if (!PermissionManage.Permission("110045007", false))
            {
                this.btnDocPrint.Enabled = false;
            }

            if (!PermissionManage.Permission("110045010", false))
            {
                this.btn_ResetNO.Enabled = false;
            }

            if (!PermissionManage.Permission("110045011", false))
            {
                this.btn_Clear.Enabled = false;
            }
        }

        #endregion

        #region 工具栏按钮事件

        /// <summary>
        /// A DataSetChange result of 2 aborts the move; otherwise the move raises PositionChanged
        /// and the new sheet's lines are loaded.
        /// </summary>
        public override void First()
        {
            if (DataSetChange() == 2) { return; }
            bsMain.MoveFirst();
        }

        public override void Previous()
        {
            if (DataSetChange() == 2) { return; }
            bsMain.MovePrevious();
        }

        public override void Next()
        {
            if (DataSetChange() == 2) { return; }
            bsMain.MoveNext();
        }

        public override void Last()
        {
            if (DataSetChange() == 2) { return; }
            bsMain.MoveLast();
        }

        /// <summary>
        /// 单据明细表的增加行事件
        /// </summary>
        public override void Add()
        {
            // The toolbar Add and Enter on the last Remark cell both go through AddNewDetail.
            AddNewDetail();
        }

        ///<summary>
        ///增加一行明细表
        ///<summary>
        private bool AddNewDetail()
        {
            // Adds a line only when the current sheet has status 0. DetailID and ShowOrder are
            // each one above the current maximum for the sheet. AccCourseID -1 marks a line
            // without a course, which CheckOK rejects and RemoveEmptyRow deletes. Returns true
            // even when no line was added; it returns false only on an exception.
            try
            {
                if (bsMain.Current != null)
                {
                    DataRowView ParentRow = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(ParentRow["StatusID"]) == 0)
                    {
                        DataRow newDow = ds.Tables[DetailTableName].NewRow();
                        newDow["SheetID"] = ParentRow["SheetID"];
                        newDow["DetailID"] = GetMaxID("DetailID");
                        newDow["AccCourseID"] = -1;
                        newDow["AccCourseCode"] = "";
                        newDow["AccCourseName"] = "";
                        newDow["Amount"] = 0;
                        newDow["Remark"] = "";
                        newDow["ShowOrder"] = GetMaxID("ShowOrder");
                        ds.Tables[DetailTableName].Rows.Add(newDow);

                        // Focus goes to the grid and its last row, where the new line appears.
                        this.gv_Detail.Focus();
                        this.gv_Detail.MoveLast();
                        this.gv_Detail.FocusedColumn = this.gv_Detail.Columns["AccCourseID"];
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Computes the maximum of the field over lines of the current sheet and adds one. When no
        /// line matches, Compute returns DBNull, whose text is empty, so the result is 1. Needs a
        /// current header row.
        /// </summary>
        private int GetMaxID(string filedname)
        {
            int RowID = 0;

            DataRowView ParentRow = (DataRowView)bsMain.Current;
            object obj = ds.Tables[DetailTableName].Compute("max(" + filedname + ")", "SheetID = '" + ParentRow["SheetID"] + "'");
            if (obj.ToString() != "")
            {
                RowID = Convert.ToInt32(obj);
            }
            return RowID + 1;

        }

        /// <summary>
        /// Same as the overload above, but for an explicit SheetID instead of the current header.
        /// </summary>
        private int GetMaxID(string filedname, string sheetID)
        {
            int RowID = 0;

            object obj = ds.Tables[DetailTableName].Compute("max(" + filedname + ")", "SheetID = '" + sheetID + "'");
            if (obj.ToString() != "")
            {
                RowID = Convert.ToInt32(obj);
            }
            return RowID + 1;
        }

        ///<summary>
        ///删除单据尾明细表记录
        ///<summary>
        public override void Delete()
        {
            // Asks for confirmation first, then removes only the current grid line, and only while
            // the sheet has status 0; otherwise the answer has no effect.
            if (bsMain.Current != null)
            {
                DialogResult result = MessageBox.Show("您确定要删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.OK)
                {
                    DataRowView ParentRow = (DataRowView)bsMain.Current;
                    if (this.bsDetail.Current != null)
                    {
                        if (Convert.ToInt32(ParentRow["StatusID"]) == 0)
                        {
                            bsDetail.RemoveCurrent();
                        }
                    }
                }
            }
        }

        #endregion
     
        #region 各种单据操作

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

        ///<summary>
        ///打印单据
        ///<summary>
        public override void Print()
        {
            // Printing is refused while DataSetChange reports 1 or 2. Otherwise a print dialog is
            // shown whose PrintEvents callback does the work.
            if (bsMain.Current != null)
            {
                int changeFlag = DataSetChange();
                if (changeFlag == 2 || changeFlag == 1) { return; }               //如果表中有未保存数据，则不能报表

                msgForm = new MessageBoxForm();
                msgForm.PrintEvents += new MessageBoxForm.PrintEvent(PrintEvent);
                msgForm.ShowDialog();
            }
        }

        /// <summary>
        /// On Cancel it returns without closing, so the dialog stays open. Any other choice is
        /// passed on as an integer and the dialog is then closed.
        /// </summary>
        private void PrintEvent()    //点确定按钮事件
        {
            if (msgForm._DialogResult == MyDialogResult.Cancel)
            {
                return;
            }
            PrintAndSetting(((DevReport.MyDialogResult)msgForm._DialogResult).GetHashCode());
            msgForm.Close();
        }

        /// <summary>
        /// Option 0 counts one more print in PrintCount, with DBNull treated as 0, so null becomes
        /// 1 and 2 becomes 3. It saves that before printing. Every option then prints the
        /// "R110.M040.R110045" report with the dataset and the SheetID.
        /// </summary>
        private void PrintAndSetting(int op)
        {
            DataRowView DRV = bsMain.Current as DataRowView;

            //第一次打印，需要覆盖保存审核人，审核日期
            if (op == 0)
            {
                int PrintCount = 0;
                if (!(DRV["PrintCount"] is DBNull))
                {
                    PrintCount = Convert.ToInt32(DRV["PrintCount"]);
                }

                DRV["PrintCount"] = PrintCount + 1;
                this.Save(false);
            }

            int op11 = op;
            object[] os = new object[] { ds, DRV["SheetID"].ToString() };
            DevReport.DevPrint.PrintDevReport(op11, "R110.M040.R110045", os);
        }

        ///<summary>
        ///新建单据信息
        ///<summary>
        public override bool NewSheet()
        {
            // Adds a blank header only when the header table is empty, so at most one new sheet
            // exists at a time. Returns false only on an exception, and true when nothing was
            // added.
            try
            {
                if (ds.Tables[MainTableName].Rows.Count == 0)
                {
                    DataRow dr = ds.Tables[MainTableName].NewRow();
                    // -1 marks a sheet not yet numbered; CreateNewSheet replaces it with a
                    // server-issued ID and moves the lines along.
                    dr["SheetID"] = -1;
                    dr["SheetCode"] = "";
                    // Uses a date already typed into the editor, as set by LoadForm, and falls
                    // back to User.DDate.
                    if (this.de_SheetDate.EditValue != null && this.de_SheetDate.Text.Trim() != "")
                    {
                        dr["SheetDate"] = this.de_SheetDate.EditValue;
                    }
                    else
                    {
                        dr["SheetDate"] = User.DDate;
                    }
                    dr["MakerID"] = ClientSys.User.UserID;
                    dr["MakerName"] = ClientSys.User.UserName;
                    // -1 stands for "not chosen" in the ID columns; CheckOK rejects the sheet
                    // while either bank account is still not above 0.
                    dr["AuditorID"] = -1;
                    dr["AuditorName"] = "";
                    dr["SheetLocID"] = ClientSys.User.LocationID;
                    dr["StatusID"] = 0;
                    dr["PrintCount"] = 0;
                    // Both the out location and the in location start as the user's own location.
                    dr["OutLocID"] = ClientSys.User.LocationID;
                    dr["OutBankAccID"] = -1;
                    dr["InLocID"] = ClientSys.User.LocationID;
                    dr["InBankAccID"] = -1;
                    dr["DepartID"] = -1;
                    dr["SalesmanID"] = -1;
                    dr["Remark"] = this.txt_Remark.Text;

                    ds.Tables[MainTableName].Rows.Add(dr);
                    // The new header is the only row, so it is bsMain's current row when
                    // AddNewDetail reads it, and the sheet starts with one blank line.
                    AddNewDetail();
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        ///<summary>
        ///检查单据
        ///<summary>
        public override bool CheckData()
        {
            // Uses the inherited checks unchanged; the posting checks are in CheckOK.
            return base.CheckData();
        }

        ///<summary>
        ///产生一个新单据并更新单据编号
        ///<summary>
        public override bool CreateNewSheet()
        {
            // Numbers the sheet only when its SheetID is still -1. It takes the ID and code from
            // the server, moves every line with SheetID -1 onto the new ID, logs event code 0 and
            // then runs the inherited CreateNewSheet. An exception returns false and skips the
            // inherited step.
            try
            {
                if (bsMain.Current != null)
                {
                    DataRowView SheetRow = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(SheetRow["SheetID"]) == -1)
                    {
                        // Element 0 is the new SheetID and element 1 the sheet code; at least two
                        // parts are required.
                        string[] strValues = CreateSheetCode();

                        SheetRow["SheetID"] = strValues[0];
                        SheetRow["SheetCode"] = strValues[1];

                        // Every line with SheetID -1 in the dataset moves, which fits because
                        // NewSheet allows only one unnumbered sheet.
                        DataRow[] drDetail = ds.Tables[DetailTableName].Select("SheetID = -1");
                        for (int i = 0; i < drDetail.Length; i++)
                        {
                            drDetail[i]["SheetID"] = SheetRow["SheetID"];
                        }

                        // Event code 0 here; Save and the status handlers below use 1 to 5.
                        AddEvent("110045", "转账单", SheetRow["SheetID"].ToString(), SheetRow["SheetCode"].ToString(), 0, "");
                    }
                }
            }
            catch
            {
                return false;
            }
            return base.CreateNewSheet();
        }

        /// <summary>
        /// Asks the server for the next serial number for this location and header table and splits
        /// the returned text at commas.
        /// </summary>
        private string[] CreateSheetCode()
        {
            string retValue = da.GetSerialNumber(ClientSys.User.HostName, Convert.ToInt32(ClientSys.User.LocationID), this.MainTableName).ToString();
            string[] strValues = retValue.Split(',');
            return strValues;
        }

        ///<summary>
        ///清除单据
        ///<summary>
        public override void Clear()
        {
            // The unsaved-data check runs only for a status 0 sheet, and a result of 2 aborts. In
            // any other case the whole dataset is cleared at once.
            if (bsMain.Current != null && Convert.ToInt32((bsMain.Current as DataRowView)["StatusID"].ToString()) == 0)
            {
                if (DataSetChange() == 2) { return; }
            }
            ds.Clear();
        }

        /// <summary>
        /// 刷新操作
        /// </summary>
        public override void Refresh()
        {
            // Saves first, then empties the dataset. NewSheet therefore always finds an empty
            // header table and starts a blank sheet.
            if (ds != null)
            {
                Save(true); //刷新操作，先保存操作  

                ds.Clear(); //再删除数据
                NewSheet(); //再建新数据
            }
        }

        ///<summary>
        ///保存单据
        ///<summary>
        public override bool Save()
        {
            // Only a status 0 sheet is saved, after logging event 1. The result of Save(false) is
            // not checked, so true is returned whether or not it stored anything; false comes only
            // from an exception.
            try
            {
                if (bsMain.Current != null)
                {
                    DataRowView SheetRow = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(SheetRow["StatusID"].ToString()) == 0)
                    {
                        AddEvent("110045", "转账单", SheetRow["SheetID"].ToString(), SheetRow["SheetCode"].ToString(), 1, "");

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

        ///<summary>
        ///确认过账操作
        ///<summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Posts the sheet after confirmation, for status 0 only and only when CheckOK passes.
            // Pending edits are saved first. Then event 2 is logged, status 4 and the current user
            // as auditor are set, and the sheet is saved again. A result of 1 leaves the new
            // values in the row.
            if (bsMain.Current != null)
            {
                DialogResult result = MessageBox.Show("您确定要单据过帐吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.OK)
                {
                    DataRowView SheetRow = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(SheetRow["StatusID"].ToString()) == 0)
                    {
                        if (CheckOK())
                        {
                            // Saving first means a new sheet gets its ID and lines before the
                            // event and status change use them.
                            Save(false);
                            AddEvent("110045", "转账单", SheetRow["SheetID"].ToString(), SheetRow["SheetCode"].ToString(), 2, "");
                            SheetRow["StatusID"] = 4;
                            SheetRow["AuditorID"] = ClientSys.User.UserID;
                            SheetRow["AuditorName"] = ClientSys.User.UserName;

                            int iReturn = Save(false);    //0 :保存成功   1：保存不成功    ２：没有数据

                            if (iReturn == 0)
                            {
                                // On success the header is reloaded to show the server's view of
                                // the posted sheet.
                                ReadHeader_Refurbish(SheetRow["SheetID"].ToString());
                            }
                            else if (iReturn == 2)
                            {
                                // A result of 2 rolls back every pending header change, including
                                // the status just set.
                                ds.Tables[MainTableName].RejectChanges();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 数据完整性检查
        /// </summary>
        /// <returns></returns>
        private bool CheckOK()
        {
            // Checks in order that the sheet has lines, that both bank accounts are set above 0,
            // that a transfer within one location doesn't use the same account on both sides, and
            // that each line has a course and a non-zero amount. The first failure shows a message
            // and returns false.
            DataRowView drMain = (DataRowView)bsMain.Current;
            if (bsDetail.Count == 0)
            {
                MessageBox.Show("单据明细条目不能为空");
                return false;
            }

            // The (int) casts require both account columns to hold integers, not DBNull.
            if ((int)drMain["InBankAccID"] > 0 && (int)drMain["OutBankAccID"] > 0)
            {
                // Example: in and out location both 3 with account 7 on both sides is rejected;
                // location 3 to location 5 with account 7 on both sides passes.
                if (drMain["InLocID"].ToString() == drMain["OutLocID"].ToString() && drMain["InBankAccID"].ToString() == drMain["OutBankAccID"].ToString())
                {
                    MessageBox.Show("表头同机构转账时，转入银行账户与转出银行账户不能相同！");
                    return false;
                }
            }
            else
            {
                MessageBox.Show("表头转入银行账户与转出银行账户不能为空！");
                return false;
            }

            // Searches the lines of this sheet, and reports only the first offending line by its
            // order number.
            DataRow[] drNullAccCourse = ds.Tables[DetailTableName].Select("SheetID='" + drMain["SheetID"] + "' and (AccCourseID is null or AccCourseID<=0)");
            if (drNullAccCourse.Length > 0)
            {
                MessageBox.Show("序号为" + drNullAccCourse[0]["ShowOrder"].ToString() + "的科目未设置！", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            // Only an exact zero is rejected; negative amounts pass.
            drNullAccCourse = ds.Tables[DetailTableName].Select("SheetID='" + drMain["SheetID"] + "' and Amount=0");
            if (drNullAccCourse.Length > 0)
            {
                MessageBox.Show("序号为" + drNullAccCourse[0]["ShowOrder"].ToString() + "的金额为零！", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Undoes posting without a confirmation, for status 1 only. Logs event 3, sets status 5
        /// and the current user as auditor, and on success reloads the header and lines through
        /// ReadHeader.
        /// </summary>
        private void btn_UndoOK_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DataRowView SheetRow = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(SheetRow["StatusID"].ToString()) == 1)
                {
                    AddEvent("110045", "转账单", SheetRow["SheetID"].ToString(), SheetRow["SheetCode"].ToString(), 3, "");
                    SheetRow["StatusID"] = 5;
                    SheetRow["AuditorID"] = ClientSys.User.UserID;
                    SheetRow["AuditorName"] = ClientSys.User.UserName;
                    int iReturn = Save(false);    //0 :保存成功   1：保存不成功    ２：没有数据

                    if (iReturn == 0)
                    {
                        ReadHeader(SheetRow["SheetID"].ToString());
                    }
                    else if (iReturn == 2)
                    {
                        ds.Tables[MainTableName].RejectChanges();
                    }
                }
            }
        }

        ///<summary>
        ///取消单据操作
        ///<summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Cancels a status 0 sheet after confirmation: logs event 4 and sets status 2 with the
            // current user as auditor. Unlike posting, nothing is reloaded after a successful
            // save.
            if (bsMain.Current != null)
            {
                DialogResult result = MessageBox.Show("您确定要取消单据吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.OK)
                {
                    DataRowView SheetRow = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(SheetRow["StatusID"].ToString()) == 0)
                    {
                        AddEvent("110045", "转账单", SheetRow["SheetID"].ToString(), SheetRow["SheetCode"].ToString(), 4, "");
                        SheetRow["StatusID"] = 2;
                        SheetRow["AuditorID"] = ClientSys.User.UserID;
                        SheetRow["AuditorName"] = ClientSys.User.UserName;
                        int iReturn = Save(false);    //0 :保存成功   1：保存不成功    ２：没有数据
                        if (iReturn == 2)
                        {
                            ds.Tables[MainTableName].RejectChanges();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns a status 2 sheet to status 0 after confirmation and logs event 5. The current
        /// user is still written as auditor.
        /// </summary>
        private void btn_UndoCancel_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DialogResult result = MessageBox.Show("您确定要撤销取消吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.OK)
                {
                    DataRowView SheetRow = (DataRowView)bsMain.Current;

                    if (Convert.ToInt32(SheetRow["StatusID"].ToString()) == 2)
                    {
                        AddEvent("110045", "转账单", SheetRow["SheetID"].ToString(), SheetRow["SheetCode"].ToString(), 5, "");
                        SheetRow["StatusID"] = 0;
                        SheetRow["AuditorID"] = ClientSys.User.UserID;
                        SheetRow["AuditorName"] = ClientSys.User.UserName;
                        int iReturn = Save(false);    //0 :保存成功   1：保存不成功    ２：没有数据
                        if (iReturn == 2)
                        {
                            ds.Tables[MainTableName].RejectChanges();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Marks as deleted every line in the dataset whose AccCourseID is -1, the value
        /// AddNewDetail gives, across all sheets held; errors are ignored.
        /// </summary>
        private void RemoveEmptyRow()
        {
            try
            {
                DataRow[] dw;
                dw = ds.Tables[DetailTableName].Select("AccCourseID=-1");
                for (int i = 0; i < dw.Length; i++)
                {
                    DataRow dr = dw[i];
                    dr.Delete();
                }
            }
            catch { }
        }

        /// <summary>
        /// Opens the renumbering dialog on the grid's lines, keyed by ShowOrder, with AccCourseID
        /// labelled by the given caption. Only a status 0 sheet that has lines qualifies. The popup
        /// is closed first.
        /// </summary>
        private void btn_ResetNO_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                ClosePopup();
                DataRowView drv = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(drv["StatusID"].ToString()) == 0 && bsDetail.Count > 0)
                {
                    Hashtable hashtable = new Hashtable();
                    hashtable.Add("AccCourseID", "会计科目");

                    P001.M110.F001 f = new P001.M110.F001(bsDetail, hashtable, "ShowOrder");
                    f.ShowDialog();

                }
            }
        }

        /// <summary>
        /// Opens the event viewer for this sheet as an MDI child, passing sheet type, name, numeric
        /// SheetID and code. An unsaved sheet passes -1. The popup closes in every case.
        /// </summary>
        private void btn_ViewEvent_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DataRowView drMain = (DataRowView)bsMain.Current;
                object[] args = new object[] {
                "110045",
                "转账单",
                Convert.ToInt32(drMain["SheetID"].ToString()),
                drMain["SheetCode"].ToString()};
                P001.M050.F001 Form = (P001.M050.F001)SheetManage.CreateInstance("P001.DLL",
                "P001.M050.F001", args);
                if (Form != null)
                {
                    Form.MdiParent = User.ParentForm;
                    Form.Show();
                }
            }
            ClosePopup();

        }

        private void btn_ViewError_Click(object sender, EventArgs e)
        {
            ClosePopup();
        }

        /// <summary>
        /// 清除单据数据
        /// </summary>
        private void btn_Clear_Click(object sender, EventArgs e)
        {
            // After confirmation, deletes the current sheet's lines when its status is "0" and
            // then calls Save(false) whatever the status. The delete filter compares SheetID as a
            // number, without quotes.
            DialogResult result = MessageBox.Show("您确认清除数据吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (result == DialogResult.OK)
            {
                DataRowView drMain = this.bsMain.Current as DataRowView;
                if (drMain != null)
                {
                    if (drMain["StatusID"].ToString() == "0")//单据状态为活动
                    {
                        DataRow[] drs = this.ds.Tables[this.DetailTableName].Select("SheetID=" + drMain["SheetID"]);
                        for (int i = 0; i < drs.Length; i++)
                        {
                            drs[i].Delete();
                        }
                    }
                    Save(false);
                }
            }
            ClosePopup();
        }

        //关闭弹出控件
        private void ClosePopup()
        {
            // OwnerEdit is null while the popup isn't attached to an editor, and then nothing is
            // closed.
            if (this.pop_Func.OwnerEdit != null)
            {
                this.pop_Func.OwnerEdit.ClosePopup();
            }
        }

        /// <summary>
        /// Resets the grid's style through the inherited ClearStyle.
        /// </summary>
        private void btn_ClearStyle_Click(object sender, EventArgs e)
        {
            ClearStyle();
        }

        /// <summary>
        /// Exports the grid to Excel under this sheet type's code.
        /// </summary>
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportDetailToExcel(this.gv_Detail, "110045");
        }
        #endregion

        private void btn_Tracking_Click(object sender, EventArgs e)
        {   
            ClosePopup();
        }

        ///<summary>
        ///刷新方法
        ///<summary>
        public override void Search()
        {
            // Reloads only the current header through ReadHeader_Refurbish, which empties the
            // detail table without reloading it.
            if (bsMain.Current != null)
            {
                DataRowView drMain = bsMain.Current as DataRowView;
                ReadHeader_Refurbish(drMain["SheetID"].ToString());
            }
        }

        /// <summary>
        /// Reloads the out-account list for the chosen location and the department list, which
        /// stays filtered by the user's own location. The local ds hides the form's dataset, so
        /// only the lookup sources change.
        /// </summary>
        private void lue_OutLoc_EditValueChanged(object sender, EventArgs e)
        {
            string SQLCmd3 = string.Format("select BankAccID BankAccID, BankAccCode BankAccCode, BankAccName BankAccName, BankAccCode+'-'+BankAccName BankAccName from FAT_BankAccount where LocID='{0}' and IsEnable='True' order by BankAccCode",
                lue_OutLoc.EditValue);

            string SQLCmd4 = string.Format(@"SELECT [DepartID],[DepartCode],[DepartName], DepartCode + DepartName Name FROM FOT_Depart where LocID='{0}' and IsDeleted=0",
                ClientSys.User.LocationID);

            DataSet ds = da.DataSetLoad(ClientSys.User.HostName,
                    new string[] {
                                  "FAT_BankAccount",
                                  "FOT_Depart"
                                  },
                                                new string[] { SQLCmd3,
                                                               SQLCmd4}
                );

            lue_OutBankAcc.Properties.DataSource = ds.Tables["FAT_BankAccount"];
            lue_OutBankAcc.Properties.DisplayMember = "BankAccName";
            lue_OutBankAcc.Properties.ValueMember = "BankAccID";

            lue_Depart.Properties.DataSource = ds.Tables["FOT_Depart"];
            lue_Depart.Properties.DisplayMember = "Name";
            lue_Depart.Properties.ValueMember = "DepartID";
        }

        private void lue_InLoc_EditValueChanged(object sender, EventArgs e)
        {
            // Returns early when the in location is cleared, keeping the previous account list.
            if (lue_InLoc.EditValue == null || lue_InLoc.EditValue == DBNull.Value) return;
            // The location value is inserted without quotes, so it must be numeric.
            string SQLCmd3 = string.Format("select BankAccID BankAccID, BankAccCode BankAccCode, BankAccName BankAccName, BankAccCode+'-'+BankAccName BankAccName from FAT_BankAccount where LocID={0}" +
                " and IsEnable='True' order by BankAccCode",
                this.lue_InLoc.EditValue);

            DataSet ds = da.DataSetLoad(ClientSys.User.HostName, "FAT_BankAccount", SQLCmd3);

            lue_InBankAcc.Properties.DataSource = ds.Tables["FAT_BankAccount"];
            lue_InBankAcc.Properties.DisplayMember = "BankAccName";
            lue_InBankAcc.Properties.ValueMember = "BankAccID";
        }

        private void lue_Depart_EditValueChanged(object sender, EventArgs e)
        {
            // Narrows the salesman list to users of the chosen out location and the chosen
            // department.
            string SQLCmd5 = string.Format(@"SELECT [UserID],[UserCode],[UserName],[UserSex],[UserPhone], FOT_Depart.DepartName, 
UserCode + UserName Name FROM FOT_User left join FOT_Depart on FOT_User.DepartID=FOT_Depart.DepartID 
where FOT_User.LocID='{0}' and FOT_User.DepartID='{1}' and FOT_User.IsDeleted=0",
                lue_OutLoc.EditValue, this.lue_Depart.EditValue);

            DataSet ds = da.DataSetLoad(ClientSys.User.HostName, "FOT_User", SQLCmd5);

            lue_Salesman.Properties.DataSource = ds.Tables["FOT_User"];
            lue_Salesman.Properties.DisplayMember = "Name";
            lue_Salesman.Properties.ValueMember = "UserID";
        }

        //Windows 窗体设计器生成的代码
        protected override void Dispose(bool disposing)
        {
            // Frees the designer components only on an explicit dispose, then lets the inherited
            // form release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls, fills the status combo with values 0 to 6, registers
        /// the grid's repository editors and wires the click handlers. It also hooks
        /// EditValueChanged on both location lookups and the department lookup, which reload the
        /// dependent lists.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F002));
            this.pc_Main = new DevExpress.XtraEditors.PanelControl();
            this.lue_Salesman = new DevExpress.XtraEditors.LookUpEdit();
            this.lue_Depart = new DevExpress.XtraEditors.LookUpEdit();
            this.lue_InBankAcc = new DevExpress.XtraEditors.LookUpEdit();
            this.lue_InLoc = new DevExpress.XtraEditors.LookUpEdit();
            this.lue_OutLoc = new DevExpress.XtraEditors.LookUpEdit();
            this.lue_OutBankAcc = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Remark = new DevExpress.XtraEditors.TextEdit();
            this.txt_AuditorName = new DevExpress.XtraEditors.TextEdit();
            this.txt_MakerName = new DevExpress.XtraEditors.TextEdit();
            this.icbe_StatusID = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.de_SheetDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SheetCode = new DevExpress.XtraEditors.ButtonEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btn_UndoOK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Func = new DevExpress.XtraEditors.PopupContainerEdit();
            this.pop_Func = new DevExpress.XtraEditors.PopupContainerControl();
            this.btn_Tracking = new DevExpress.XtraEditors.SimpleButton();
            this.btnDocPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintView = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ClearStyle = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Clear = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ViewError = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_UndoCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ViewEvent = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ResetNO = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Print = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.gc_Detail = new DevExpress.XtraGrid.GridControl();
            this.gv_Detail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colShowOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccCourseName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rilueAccCourse = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Price = new P001.M080.RepositoryItemTextEditDecimal();
            this.colRemarks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pecb_StorName = new P001.M010.RepositoryItemPopupContainerEditBase();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Main)).BeginInit();
            this.pc_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Salesman.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Depart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_InBankAcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_InLoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_OutLoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_OutBankAcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_StatusID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SheetDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Func.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Func)).BeginInit();
            this.pop_Func.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rilueAccCourse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pecb_StorName)).BeginInit();
            this.SuspendLayout();
            // 
            // pc_Main
            // 
            this.pc_Main.Controls.Add(this.lue_Salesman);
            this.pc_Main.Controls.Add(this.lue_Depart);
            this.pc_Main.Controls.Add(this.lue_InBankAcc);
            this.pc_Main.Controls.Add(this.lue_InLoc);
            this.pc_Main.Controls.Add(this.lue_OutLoc);
            this.pc_Main.Controls.Add(this.lue_OutBankAcc);
            this.pc_Main.Controls.Add(this.labelControl11);
            this.pc_Main.Controls.Add(this.labelControl5);
            this.pc_Main.Controls.Add(this.txt_Remark);
            this.pc_Main.Controls.Add(this.txt_AuditorName);
            this.pc_Main.Controls.Add(this.txt_MakerName);
            this.pc_Main.Controls.Add(this.icbe_StatusID);
            this.pc_Main.Controls.Add(this.de_SheetDate);
            this.pc_Main.Controls.Add(this.labelControl15);
            this.pc_Main.Controls.Add(this.labelControl9);
            this.pc_Main.Controls.Add(this.labelControl8);
            this.pc_Main.Controls.Add(this.labelControl4);
            this.pc_Main.Controls.Add(this.labelControl10);
            this.pc_Main.Controls.Add(this.labelControl3);
            this.pc_Main.Controls.Add(this.labelControl7);
            this.pc_Main.Controls.Add(this.labelControl6);
            this.pc_Main.Controls.Add(this.labelControl2);
            this.pc_Main.Controls.Add(this.labelControl1);
            this.pc_Main.Controls.Add(this.txt_SheetCode);
            this.pc_Main.Dock = System.Windows.Forms.DockStyle.Top;
            this.pc_Main.Location = new System.Drawing.Point(0, 0);
            this.pc_Main.Name = "pc_Main";
            this.pc_Main.Size = new System.Drawing.Size(1213, 118);
            this.pc_Main.TabIndex = 6;
            this.pc_Main.Text = "panelControl1";
            // 
            // lue_Salesman
            // 
            this.lue_Salesman.EditValue = "";
            this.lue_Salesman.Location = new System.Drawing.Point(344, 60);
            this.lue_Salesman.Name = "lue_Salesman";
            this.lue_Salesman.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Salesman.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DepartName", "部门", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserCode", "编码", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserName", "姓名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserSex", "性别", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserPhone", "电话", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lue_Salesman.Properties.PopupWidth = 400;
            this.lue_Salesman.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lue_Salesman.Size = new System.Drawing.Size(180, 21);
            this.lue_Salesman.TabIndex = 8;
            // 
            // lue_Depart
            // 
            this.lue_Depart.EditValue = "";
            this.lue_Depart.Location = new System.Drawing.Point(83, 60);
            this.lue_Depart.Name = "lue_Depart";
            this.lue_Depart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Depart.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DepartCode", "编码", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DepartName", "名称", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lue_Depart.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lue_Depart.Size = new System.Drawing.Size(160, 21);
            this.lue_Depart.TabIndex = 7;
            this.lue_Depart.EditValueChanged += new System.EventHandler(this.lue_Depart_EditValueChanged);
            // 
            // lue_InBankAcc
            // 
            this.lue_InBankAcc.EditValue = "";
            this.lue_InBankAcc.Location = new System.Drawing.Point(866, 33);
            this.lue_InBankAcc.Name = "lue_InBankAcc";
            this.lue_InBankAcc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_InBankAcc.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("BankAccCode", "编码", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("BankAccName", "名称", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lue_InBankAcc.Properties.ImmediatePopup = true;
            this.lue_InBankAcc.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lue_InBankAcc.Size = new System.Drawing.Size(180, 21);
            this.lue_InBankAcc.TabIndex = 6;
            // 
            // lue_InLoc
            // 
            this.lue_InLoc.EditValue = "";
            this.lue_InLoc.Location = new System.Drawing.Point(605, 33);
            this.lue_InLoc.Name = "lue_InLoc";
            this.lue_InLoc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_InLoc.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LocCode", "编号", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LocName", "名称", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lue_InLoc.Properties.ImmediatePopup = true;
            this.lue_InLoc.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lue_InLoc.Size = new System.Drawing.Size(160, 21);
            this.lue_InLoc.TabIndex = 5;
            this.lue_InLoc.EditValueChanged += new System.EventHandler(this.lue_InLoc_EditValueChanged);
            // 
            // lue_OutLoc
            // 
            this.lue_OutLoc.EditValue = "";
            this.lue_OutLoc.Location = new System.Drawing.Point(83, 32);
            this.lue_OutLoc.Name = "lue_OutLoc";
            this.lue_OutLoc.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.lue_OutLoc.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.lue_OutLoc.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.lue_OutLoc.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.lue_OutLoc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_OutLoc.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LocCode", "编号", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LocName", "名称", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lue_OutLoc.Properties.DisplayMember = "Name";
            this.lue_OutLoc.Properties.ImmediatePopup = true;
            this.lue_OutLoc.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lue_OutLoc.Properties.ValueMember = "LocID";
            this.lue_OutLoc.Size = new System.Drawing.Size(160, 21);
            this.lue_OutLoc.TabIndex = 3;
            this.lue_OutLoc.EditValueChanged += new System.EventHandler(this.lue_OutLoc_EditValueChanged);
            // 
            // lue_OutBankAcc
            // 
            this.lue_OutBankAcc.EditValue = "";
            this.lue_OutBankAcc.Location = new System.Drawing.Point(344, 33);
            this.lue_OutBankAcc.Name = "lue_OutBankAcc";
            this.lue_OutBankAcc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_OutBankAcc.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("BankAccCode", "编码", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("BankAccName", "名称", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lue_OutBankAcc.Properties.ImmediatePopup = true;
            this.lue_OutBankAcc.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lue_OutBankAcc.Size = new System.Drawing.Size(180, 21);
            this.lue_OutBankAcc.TabIndex = 4;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(539, 36);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(60, 14);
            this.labelControl11.TabIndex = 29;
            this.labelControl11.Text = "转入机构：";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(17, 36);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 29;
            this.labelControl5.Text = "转出机构：";
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(83, 87);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Remark.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Remark.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Remark.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Remark.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Remark.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Remark.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Remark.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Remark.Size = new System.Drawing.Size(441, 21);
            this.txt_Remark.TabIndex = 9;
            // 
            // txt_AuditorName
            // 
            this.txt_AuditorName.Enabled = false;
            this.txt_AuditorName.Location = new System.Drawing.Point(866, 6);
            this.txt_AuditorName.Name = "txt_AuditorName";
            this.txt_AuditorName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_AuditorName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_AuditorName.Size = new System.Drawing.Size(180, 21);
            this.txt_AuditorName.TabIndex = 4;
            // 
            // txt_MakerName
            // 
            this.txt_MakerName.Enabled = false;
            this.txt_MakerName.Location = new System.Drawing.Point(605, 6);
            this.txt_MakerName.Name = "txt_MakerName";
            this.txt_MakerName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_MakerName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_MakerName.Size = new System.Drawing.Size(160, 21);
            this.txt_MakerName.TabIndex = 3;
            // 
            // icbe_StatusID
            // 
            this.icbe_StatusID.Enabled = false;
            this.icbe_StatusID.Location = new System.Drawing.Point(866, 60);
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
            this.icbe_StatusID.Size = new System.Drawing.Size(180, 21);
            this.icbe_StatusID.TabIndex = 26;
            // 
            // de_SheetDate
            // 
            this.de_SheetDate.EditValue = null;
            this.de_SheetDate.Location = new System.Drawing.Point(344, 6);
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
            this.de_SheetDate.TabIndex = 2;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(41, 90);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(36, 14);
            this.labelControl15.TabIndex = 1;
            this.labelControl15.Text = "备注：";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(290, 63);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 1;
            this.labelControl9.Text = "经办人：";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(41, 63);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 14);
            this.labelControl8.TabIndex = 1;
            this.labelControl8.Text = "部门：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(812, 9);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "审核人：";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(776, 36);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(84, 14);
            this.labelControl10.TabIndex = 1;
            this.labelControl10.Text = "转入银行账户：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(551, 9);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "制单人：";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(254, 37);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(84, 14);
            this.labelControl7.TabIndex = 1;
            this.labelControl7.Text = "转出银行账户：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(824, 63);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 1;
            this.labelControl6.Text = "状态：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(302, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "日期：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(41, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "编号：";
            // 
            // txt_SheetCode
            // 
            this.txt_SheetCode.Location = new System.Drawing.Point(83, 6);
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
            this.txt_SheetCode.Size = new System.Drawing.Size(160, 21);
            this.txt_SheetCode.TabIndex = 1;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btn_UndoOK);
            this.panelControl1.Controls.Add(this.btn_Func);
            this.panelControl1.Controls.Add(this.btn_Print);
            this.panelControl1.Controls.Add(this.btn_OK);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 349);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1213, 39);
            this.panelControl1.TabIndex = 21;
            this.panelControl1.Text = "panelControl1";
            // 
            // btn_UndoOK
            // 
            this.btn_UndoOK.Location = new System.Drawing.Point(108, 8);
            this.btn_UndoOK.Name = "btn_UndoOK";
            this.btn_UndoOK.Size = new System.Drawing.Size(75, 23);
            this.btn_UndoOK.TabIndex = 12;
            this.btn_UndoOK.TabStop = false;
            this.btn_UndoOK.Text = "撤消过帐";
            this.btn_UndoOK.Click += new System.EventHandler(this.btn_UndoOK_Click);
            // 
            // btn_Func
            // 
            this.btn_Func.Location = new System.Drawing.Point(292, 7);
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
            this.btn_Func.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btn_Func.Size = new System.Drawing.Size(76, 24);
            this.btn_Func.TabIndex = 14;
            this.btn_Func.TabStop = false;
            // 
            // pop_Func
            // 
            this.pop_Func.Controls.Add(this.btn_Tracking);
            this.pop_Func.Controls.Add(this.btnDocPrint);
            this.pop_Func.Controls.Add(this.btnPrintView);
            this.pop_Func.Controls.Add(this.btn_ClearStyle);
            this.pop_Func.Controls.Add(this.btn_Clear);
            this.pop_Func.Controls.Add(this.btn_ViewError);
            this.pop_Func.Controls.Add(this.btn_Cancel);
            this.pop_Func.Controls.Add(this.btn_UndoCancel);
            this.pop_Func.Controls.Add(this.btn_ViewEvent);
            this.pop_Func.Controls.Add(this.btn_ResetNO);
            this.pop_Func.Location = new System.Drawing.Point(375, 124);
            this.pop_Func.Name = "pop_Func";
            this.pop_Func.Size = new System.Drawing.Size(200, 259);
            this.pop_Func.TabIndex = 23;
            this.pop_Func.Text = "popupContainerControl1";
            // 
            // btn_Tracking
            // 
            this.btn_Tracking.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Tracking.Location = new System.Drawing.Point(0, 207);
            this.btn_Tracking.Name = "btn_Tracking";
            this.btn_Tracking.Size = new System.Drawing.Size(200, 23);
            this.btn_Tracking.TabIndex = 14;
            this.btn_Tracking.Text = "单据追踪";
            this.btn_Tracking.Click += new System.EventHandler(this.btn_Tracking_Click);
            // 
            // btnDocPrint
            // 
            this.btnDocPrint.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnDocPrint.Location = new System.Drawing.Point(0, 184);
            this.btnDocPrint.Name = "btnDocPrint";
            this.btnDocPrint.Size = new System.Drawing.Size(200, 23);
            this.btnDocPrint.TabIndex = 13;
            this.btnDocPrint.Text = "导出报表(Word)";
            this.btnDocPrint.Visible = false;
            this.btnDocPrint.Click += new System.EventHandler(this.btnDocExport_Click);
            // 
            // btnPrintView
            // 
            this.btnPrintView.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnPrintView.Location = new System.Drawing.Point(0, 161);
            this.btnPrintView.Name = "btnPrintView";
            this.btnPrintView.Size = new System.Drawing.Size(200, 23);
            this.btnPrintView.TabIndex = 12;
            this.btnPrintView.Text = "打印预览";
            this.btnPrintView.Visible = false;
            this.btnPrintView.Click += new System.EventHandler(this.btnPrintView_Click);
            // 
            // btn_ClearStyle
            // 
            this.btn_ClearStyle.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ClearStyle.Location = new System.Drawing.Point(0, 138);
            this.btn_ClearStyle.Name = "btn_ClearStyle";
            this.btn_ClearStyle.Size = new System.Drawing.Size(200, 23);
            this.btn_ClearStyle.TabIndex = 10;
            this.btn_ClearStyle.Text = "清除表格样式";
            this.btn_ClearStyle.Click += new System.EventHandler(this.btn_ClearStyle_Click);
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
            // btn_Cancel
            // 
            this.btn_Cancel.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Cancel.Location = new System.Drawing.Point(0, 69);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(200, 23);
            this.btn_Cancel.TabIndex = 1;
            this.btn_Cancel.TabStop = false;
            this.btn_Cancel.Text = "取消单据";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_UndoCancel
            // 
            this.btn_UndoCancel.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_UndoCancel.Location = new System.Drawing.Point(0, 46);
            this.btn_UndoCancel.Name = "btn_UndoCancel";
            this.btn_UndoCancel.Size = new System.Drawing.Size(200, 23);
            this.btn_UndoCancel.TabIndex = 1;
            this.btn_UndoCancel.TabStop = false;
            this.btn_UndoCancel.Text = "撤消取消";
            this.btn_UndoCancel.Click += new System.EventHandler(this.btn_UndoCancel_Click);
            // 
            // btn_ViewEvent
            // 
            this.btn_ViewEvent.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ViewEvent.Location = new System.Drawing.Point(0, 23);
            this.btn_ViewEvent.Name = "btn_ViewEvent";
            this.btn_ViewEvent.Size = new System.Drawing.Size(200, 23);
            this.btn_ViewEvent.TabIndex = 1;
            this.btn_ViewEvent.Text = "事件查看器";
            this.btn_ViewEvent.Click += new System.EventHandler(this.btn_ViewEvent_Click);
            // 
            // btn_ResetNO
            // 
            this.btn_ResetNO.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ResetNO.Location = new System.Drawing.Point(0, 0);
            this.btn_ResetNO.Name = "btn_ResetNO";
            this.btn_ResetNO.Size = new System.Drawing.Size(200, 23);
            this.btn_ResetNO.TabIndex = 1;
            this.btn_ResetNO.Text = "重置条目序号";
            this.btn_ResetNO.Click += new System.EventHandler(this.btn_ResetNO_Click);
            // 
            // btn_Print
            // 
            this.btn_Print.Location = new System.Drawing.Point(200, 8);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(75, 23);
            this.btn_Print.TabIndex = 13;
            this.btn_Print.TabStop = false;
            this.btn_Print.Text = "打印报表";
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(16, 8);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 11;
            this.btn_OK.TabStop = false;
            this.btn_OK.Text = "确认过帐";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // gc_Detail
            // 
            this.gc_Detail.ContextMenuStrip = this.cms;
            this.gc_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Detail.EmbeddedNavigator.Name = "";
            this.gc_Detail.Location = new System.Drawing.Point(0, 118);
            this.gc_Detail.MainView = this.gv_Detail;
            this.gc_Detail.Name = "gc_Detail";
            this.gc_Detail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.pecb_StorName,
            this.rite_Price,
            this.rilueAccCourse});
            this.gc_Detail.Size = new System.Drawing.Size(1213, 231);
            this.gc_Detail.TabIndex = 10;
            this.gc_Detail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Detail});
            // 
            // gv_Detail
            // 
            this.gv_Detail.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Detail.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Detail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colShowOrder,
            this.colAccCourseName,
            this.colAmount,
            this.colRemarks});
            this.gv_Detail.GridControl = this.gc_Detail;
            this.gv_Detail.Name = "gv_Detail";
            this.gv_Detail.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Detail.OptionsSelection.InvertSelection = true;
            this.gv_Detail.OptionsView.ShowDetailButtons = false;
            this.gv_Detail.OptionsView.ShowFooter = true;
            this.gv_Detail.OptionsView.ShowGroupPanel = false;
            this.gv_Detail.OptionsView.ShowIndicator = false;
            // 
            // colShowOrder
            // 
            this.colShowOrder.Caption = "序号";
            this.colShowOrder.FieldName = "ShowOrder";
            this.colShowOrder.Name = "colShowOrder";
            this.colShowOrder.OptionsColumn.FixedWidth = true;
            this.colShowOrder.OptionsColumn.ReadOnly = true;
            this.colShowOrder.SummaryItem.DisplayFormat = "Count:";
            this.colShowOrder.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colShowOrder.Visible = true;
            this.colShowOrder.VisibleIndex = 0;
            this.colShowOrder.Width = 50;
            // 
            // colAccCourseName
            // 
            this.colAccCourseName.Caption = "会计科目";
            this.colAccCourseName.ColumnEdit = this.rilueAccCourse;
            this.colAccCourseName.FieldName = "AccCourseID";
            this.colAccCourseName.Name = "colAccCourseName";
            this.colAccCourseName.Visible = true;
            this.colAccCourseName.VisibleIndex = 1;
            this.colAccCourseName.Width = 200;
            // 
            // rilueAccCourse
            // 
            this.rilueAccCourse.AutoHeight = false;
            this.rilueAccCourse.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rilueAccCourse.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AccCourseCode", "编码", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AccCourseName", "名称", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.rilueAccCourse.ImmediatePopup = true;
            this.rilueAccCourse.Name = "rilueAccCourse";
            this.rilueAccCourse.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "金额";
            this.colAmount.ColumnEdit = this.rite_Price;
            this.colAmount.DisplayFormat.FormatString = "{0:N2}";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.SummaryItem.DisplayFormat = "{0:N2}";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 2;
            this.colAmount.Width = 478;
            // 
            // rite_Price
            // 
            this.rite_Price.Appearance.Options.UseTextOptions = true;
            this.rite_Price.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Price.AutoHeight = false;
            this.rite_Price.DecimalType = "";
            this.rite_Price.Dot = -1;
            this.rite_Price.Mask.EditMask = "f2";
            this.rite_Price.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Price.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Price.MaskType = "f";
            this.rite_Price.Name = "rite_Price";
            this.rite_Price.Rounding = "A";
            // 
            // colRemarks
            // 
            this.colRemarks.Caption = "备注";
            this.colRemarks.FieldName = "Remark";
            this.colRemarks.Name = "colRemarks";
            this.colRemarks.Visible = true;
            this.colRemarks.VisibleIndex = 3;
            this.colRemarks.Width = 481;
            // 
            // pecb_StorName
            // 
            this.pecb_StorName.AutoHeight = false;
            this.pecb_StorName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pecb_StorName.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
            this.pecb_StorName.DataMember = "";
            this.pecb_StorName.FieldsList = null;
            this.pecb_StorName.FilterString = "";
            this.pecb_StorName.InitDataset = null;
            this.pecb_StorName.IsQuery = false;
            this.pecb_StorName.Name = "pecb_StorName";
            this.pecb_StorName.PopupSizeable = false;
            this.pecb_StorName.PopupTypeStyle = P001.M010.PopupType.None;
            this.pecb_StorName.Rollback = true;
            this.pecb_StorName.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pecb_StorName.ShowPopupCloseButton = false;
            this.pecb_StorName.ShowPopupShadow = false;
            this.pecb_StorName.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.pecb_StorName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pecb_StorName.ValueList")));
            this.pecb_StorName.WhereString = "";
            // 
            // cms
            // 
            this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出ExcelToolStripMenuItem});
            this.cms.Name = "cms";
            this.cms.Size = new System.Drawing.Size(130, 26);
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 
            // F002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1213, 388);
            this.Controls.Add(this.pop_Func);
            this.Controls.Add(this.gc_Detail);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.pc_Main);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F002";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Main)).EndInit();
            this.pc_Main.ResumeLayout(false);
            this.pc_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Salesman.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Depart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_InBankAcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_InLoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_OutLoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_OutBankAcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_StatusID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SheetDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Func.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Func)).EndInit();
            this.pop_Func.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rilueAccCourse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pecb_StorName)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Context menu of the detail grid, holding the Excel export item.
        /// </summary>
        private ContextMenuStrip cms;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        /// <summary>
        /// Lookup editor of the grid's course column; InitData fills it with the accounting
        /// courses.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rilueAccCourse;


    }
}
