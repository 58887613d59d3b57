/*
 * Lists incoming sheet transfer rows for the current location and turns the chosen ones into sales
 * order entries. LoadControl binds the grid through bsSheetlTrans to the BP_SheetlTrans table of
 * the shared data set and reads the auto-accept flag. ShowControl calls Search, which builds a
 * filter from F001.Query_Arr and reloads that table. The two accept buttons walk the binding
 * source row by row and pass rows to AcceptSheet, which fills the Pur* columns from a transfer
 * rule and a new serial number; they then raise SendMethodEvent and search again. Grid buttons
 * open the source or the produced sheet in another module's form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;


namespace P095.M010
{
    /// <summary>
    /// 接受外部单据
    /// </summary>
    public class F001C002 : HX.PublicModule.ModuleControl
    {
        /// <summary>
        /// Remote data access from the two-argument constructor, used for the auto-accept setting,
        /// the data load and serial numbers; the parameterless constructor leaves it null.
        /// </summary>
        private RemotingUtility.IRDataAccess da = null;
        /// <summary>
        /// Binds the grid to BP_SheetlTrans; its Current row drives the open buttons, and the
        /// accept loops move its position.
        /// </summary>
        private BindingSource bsSheetlTrans = new BindingSource();
        private System.ComponentModel.IContainer components = null;

        public F001C002()
        {
            InitializeComponent();
        }
        public F001C002(RemotingUtility.IRDataAccess da, System.Data.DataSet ds)
            : base(ds)
        {
            InitializeComponent();
            this.da = da;
            // The grid button handlers are attached only here, so a control built with the
            // parameterless constructor opens no forms.
            btn_Easy.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btn_Easy_ButtonClick);
            btn_newEasy.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btn_newEasy_ButtonClick);
        }

        /// <summary>
        /// 打开客户订单窗口
        /// </summary>
        void btn_newEasy_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (bsSheetlTrans.Current != null)
            {
                DataRowView drv = (DataRowView)bsSheetlTrans.Current;
                string sheetID = drv["SouSheetID"].ToString();
                // "-1" means no source sheet is linked, so only a real ID is passed to the P040
                // form.
                if (sheetID != "-1")
                {
                    object[] m_object = new object[] { sheetID };
                    Form form = ClientUtility.SheetManage.CreateInstance("P040.dll", "P040.M010.F001", m_object);
                    if (form != null)
                    {
                        form.MdiParent = ClientSys.User.ParentForm;
                        form.Show();
                    }
                }
            }
        }

        /// <summary>
        /// 保存是否自动转单
        /// </summary>
        private void IsAutomatic_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Writes the new checkbox state to the BuyOrderTransform setting; any failure is
                // shown in full instead of being thrown.
                F001.UpdateIsAutomatic("BuyOrderTransform",IsAutomatic.Checked, da);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 打开该销售订单的窗口
        /// </summary>
        private void btn_Easy_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (bsSheetlTrans.Current != null)
            {
                DataRowView drv = (DataRowView)bsSheetlTrans.Current;
                string sheetID = drv["PurSheetID"].ToString();

                // PurSheetID stays "-1" until AcceptSheet assigns one, so a row that has not been
                // accepted opens nothing.
                if (sheetID != "-1")
                {
                    object[] m_object = new object[] { sheetID };
                    Form frmSale = ClientUtility.SheetManage.CreateInstance("P035.dll", "P035.M010.F001", m_object);
                    if (frmSale != null)
                    {
                        frmSale.MdiParent = ClientSys.User.ParentForm;
                        frmSale.Show();
                    }
                }
            }
        }

        public override void LoadControl()
        {
            bsSheetlTrans.DataSource = ds;
            bsSheetlTrans.DataMember = "BP_SheetlTrans";
            gc.DataSource = bsSheetlTrans;
            //加载单据设置
            try
            {
                // The handler is attached only after the initial Checked value is set, so loading
                // does not write the setting back. If the rule table has no rows or the value is
                // not a bool, the exception is swallowed and the handler is never attached, so
                // later clicks are not saved.
                IsAutomatic.Checked = (bool)ds.Tables["BP_SheetlTransRule"].Rows[0]["BuyOrderTransform"];
                IsAutomatic.CheckedChanged += new EventHandler(IsAutomatic_CheckedChanged);
            }
            catch (Exception)
            {
            }
        }
        public override void ShowControl()
        {
            Search();
        }

        /// <summary>
        /// 单据接收按钮
        /// </summary>
        private void btn_Select_Click(object sender, EventArgs e)
        {
            if (bsSheetlTrans.Current != null)
            {
                // Commits a checkbox that is still being edited, so IsSelect holds the latest
                // click before the rows are read.
                gv.CloseEditor();
                // Rows are read through Current, so the loop moves the position from the first row
                // instead of indexing, visiting Count rows.
                bsSheetlTrans.MoveFirst();
                for (int i = 0; i < bsSheetlTrans.Count; i++)
                {
                    System.Data.DataRowView drv = (System.Data.DataRowView)bsSheetlTrans.Current;
                    //开始接收单据
                    if ((bool)drv["IsSelect"])
                    {
                        AcceptSheet(drv);
                    }
                    bsSheetlTrans.MoveNext();
                }
                // The event is raised once after all rows are changed, and the grid is reloaded
                // only when a handler is attached; without one, the grid keeps showing the values
                // filled in locally.
                if (SendMethodEvent != null)
                {
                    SendMethodEvent();
                    Search();
                }
            }
        }

        /// <summary>
        /// 接收全部
        /// </summary>
        private void btn_All_Click(object sender, EventArgs e)
        {
            // Every row is passed on regardless of IsSelect; AcceptSheet itself skips rows that
            // were already accepted.
            if (bsSheetlTrans.Count > 0)
            {
                bsSheetlTrans.MoveFirst();
                for (int i = 0; i < bsSheetlTrans.Count; i++)
                {
                    //获取当前数据并接收
                    System.Data.DataRowView drv = (System.Data.DataRowView)bsSheetlTrans.Current;
                    AcceptSheet(drv);
                    bsSheetlTrans.MoveNext();
                }
                if (SendMethodEvent != null)
                {
                    SendMethodEvent();
                    Search();
                }
            }
        }

        public override void Search()
        {
            System.Collections.ArrayList List = F001.Query_Arr;
            // Base filter: rows received at the current location whose source sheet type is 40010.
            // Query_Arr holds, in order, the source location name, sheet code, start date, end
            // date and a status flag, and quotes are doubled before each text value is inserted.
            string whereString = "and PurLocID = '" + ClientSys.User.LocationID + "'" +
                                 " and SouSheetTypeID = '40010'";
            if (List[0] != null)
            {
                whereString += " and SouLocName='" + List[0].ToString().Replace("'", "''") + "'";
            }
            if (List[1].ToString() != "")
            {
                whereString += " and SouSheetCode='" + List[1].ToString().Replace("'", "''") + "'";
            }
            if (List[2] != null)
            {
                whereString += " and SouDate>='" + List[2].ToString().Replace("'", "''") + "'";
            }
            if (List[3] != null)
            {
                // The end date is moved one day on so the whole last day is kept; 2024-03-05 gives
                // SouDate < 2024-03-06 00:00.
                whereString += " and SouDate<'" + DateTime.Parse(List[3].ToString()).AddDays(1).ToString() + "'";
            }

            // Status "0" keeps rows that are not yet accepted, "1" keeps accepted ones, and any
            // other value adds no condition. For example, location name A with status 0 appends "
            // and SouLocName='A' and PurSheetID = '-1'".
            if (List[4].ToString() == "0")
            {
                whereString += " and PurSheetID = '-1'";
            }
            else if (List[4].ToString() == "1")
            {
                whereString += " and PurSheetID <> '-1'";
            }
            // The grid is detached while the table is reloaded, then bound again through the
            // binding source.
            gc.DataSource = null;
            F001.LoadData(whereString, ds, da);
            bsSheetlTrans.DataSource = ds;
            gc.DataSource = bsSheetlTrans;
            bsSheetlTrans.DataMember = "BP_SheetlTrans";
        }


        /// <summary>
        /// 接收订单
        /// </summary>
        /// <param name="drv"></param>
        private void AcceptSheet(System.Data.DataRowView drv)
        {
            // Stays -1 when no rule matches, so the customer check below fails.
            int customerID = -1;
            //这条单据已经被生成了
            if (Convert.ToInt32(drv["PurSheetID"].ToString()) >= 0)
            {
                return;
            }

            //当转单规则里可以找到当前地所才允许转成销售订单（转成采购订单）
            DataRow[] dataRows2 = ds.Tables["BP_SheetlTransRule"].Select("ReceiveLocID = '" + drv["SouLocID"] + "'");
            // Only the first matching rule is used, and a CustomerID of zero or below counts as
            // not set.
            if (dataRows2.Length > 0)
            {
                customerID = Convert.ToInt32(dataRows2[0]["CustomerID"].ToString());
            }
            if (customerID > 0)
            {
                // The row is found again by ID so the changes are made on the DataRow itself, and
                // the grid shows them through the binding.
                DataRow[] drs = ds.Tables["BP_SheetlTrans"].Select("ID = '" + drv["ID"] + "'");
                // GetSerialNumber returns a comma-joined pair: the part before the comma becomes
                // PurSheetID and the part after it becomes PurSheetCode, so "812,SO-0001" gives
                // 812 and SO-0001.
                string[] s1 = da.GetSerialNumber(ClientSys.User.HostName, Convert.ToInt32(ClientSys.User.LocationID), "BDT_SaleOrderSheet").ToString().Split(',');

                // Once PurSheetID is no longer -1, the row fails the check at the top, so
                // accepting it again skips it.
                drs[0]["PurSheetTypeID"] = "35010";
                drs[0]["PurSheetID"] = s1[0];
                drs[0]["PurSheetCode"] = s1[1];
                drs[0]["PurUserID"] = ClientSys.User.UserID;
                drs[0]["PurUserName"] = ClientSys.User.UserName;
                drs[0]["PurDate"] = ClientSys.User.DDate;
            }
            else
            {
                // Shown once for each row without a customer mapping, so accepting all can raise
                // several messages.
                MessageBox.Show("未设置该地点对应的客户");
            }
        }

        /// <summary>
        /// Disposes the designer container first, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001C002));
            this.gc = new DevExpress.XtraGrid.GridControl();
            this.gv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsSelect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rice_Choose = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colSouSheetCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSouUserID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSouDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnewEasy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_newEasy = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colPurUserID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSouLocID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPurSheetCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPurDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEasy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_Easy = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.pceb_Storage = new P001.M010.RepositoryItemPopupContainerEditBase();
            this.popbtn_GCodeCode = new P001.M030.RepositoryItemButtonEditBase();
            this.risp_Discount = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.rick_IsSelect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.IsAutomatic = new DevExpress.XtraEditors.CheckEdit();
            this.btn_All = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Select = new DevExpress.XtraEditors.SimpleButton();
            this.colIsSelect2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rice_Choose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_newEasy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Easy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Storage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popbtn_GCodeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.risp_Discount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rick_IsSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IsAutomatic.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gc
            // 
            this.gc.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gc.EmbeddedNavigator
            // 
            this.gc.EmbeddedNavigator.Name = "";
            this.gc.Location = new System.Drawing.Point(0, 0);
            this.gc.MainView = this.gv;
            this.gc.Name = "gc";
            this.gc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btn_Easy,
            this.pceb_Storage,
            this.popbtn_GCodeCode,
            this.risp_Discount,
            this.rick_IsSelect,
            this.repositoryItemSpinEdit1,
            this.rice_Choose,
            this.btn_newEasy});
            this.gc.Size = new System.Drawing.Size(999, 728);
            this.gc.TabIndex = 4;
            this.gc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv});
            // 
            // gv
            // 
            this.gv.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsSelect,
            this.colSouSheetCode,
            this.colSouUserID,
            this.colSouDate,
            this.colnewEasy,
            this.colPurUserID,
            this.colSouLocID,
            this.colPurSheetCode,
            this.colPurDate,
            this.colEasy});
            this.gv.GridControl = this.gc;
            this.gv.Name = "gv";
            this.gv.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv.OptionsView.ShowDetailButtons = false;
            this.gv.OptionsView.ShowFooter = true;
            this.gv.OptionsView.ShowGroupPanel = false;
            this.gv.OptionsView.ShowIndicator = false;
            // 
            // colIsSelect
            // 
            this.colIsSelect.Caption = "选择";
            this.colIsSelect.ColumnEdit = this.rice_Choose;
            this.colIsSelect.FieldName = "IsSelect";
            this.colIsSelect.Name = "colIsSelect";
            this.colIsSelect.Visible = true;
            this.colIsSelect.VisibleIndex = 0;
            this.colIsSelect.Width = 66;
            // 
            // rice_Choose
            // 
            this.rice_Choose.AutoHeight = false;
            this.rice_Choose.Name = "rice_Choose";
            // 
            // colSouSheetCode
            // 
            this.colSouSheetCode.Caption = "采购订单编号";
            this.colSouSheetCode.FieldName = "SouSheetCode";
            this.colSouSheetCode.Name = "colSouSheetCode";
            this.colSouSheetCode.OptionsColumn.AllowEdit = false;
            this.colSouSheetCode.OptionsColumn.ReadOnly = true;
            this.colSouSheetCode.Visible = true;
            this.colSouSheetCode.VisibleIndex = 2;
            this.colSouSheetCode.Width = 142;
            // 
            // colSouUserID
            // 
            this.colSouUserID.Caption = "采购员";
            this.colSouUserID.FieldName = "SouUserName";
            this.colSouUserID.Name = "colSouUserID";
            this.colSouUserID.OptionsColumn.AllowEdit = false;
            this.colSouUserID.OptionsColumn.ReadOnly = true;
            this.colSouUserID.Visible = true;
            this.colSouUserID.VisibleIndex = 3;
            this.colSouUserID.Width = 142;
            // 
            // colSouDate
            // 
            this.colSouDate.Caption = "确认单据日期";
            this.colSouDate.FieldName = "SouDate";
            this.colSouDate.Name = "colSouDate";
            this.colSouDate.OptionsColumn.AllowEdit = false;
            this.colSouDate.OptionsColumn.ReadOnly = true;
            this.colSouDate.Visible = true;
            this.colSouDate.VisibleIndex = 4;
            this.colSouDate.Width = 142;
            // 
            // colnewEasy
            // 
            this.colnewEasy.ColumnEdit = this.btn_newEasy;
            this.colnewEasy.Name = "colnewEasy";
            this.colnewEasy.Visible = true;
            this.colnewEasy.VisibleIndex = 5;
            this.colnewEasy.Width = 25;
            // 
            // btn_newEasy
            // 
            this.btn_newEasy.AutoHeight = false;
            this.btn_newEasy.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.btn_newEasy.Name = "btn_newEasy";
            this.btn_newEasy.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colPurUserID
            // 
            this.colPurUserID.Caption = "接收人";
            this.colPurUserID.FieldName = "PurUserName";
            this.colPurUserID.Name = "colPurUserID";
            this.colPurUserID.OptionsColumn.AllowEdit = false;
            this.colPurUserID.OptionsColumn.ReadOnly = true;
            this.colPurUserID.Visible = true;
            this.colPurUserID.VisibleIndex = 7;
            this.colPurUserID.Width = 142;
            // 
            // colSouLocID
            // 
            this.colSouLocID.Caption = "客户地点";
            this.colSouLocID.FieldName = "SouLocName";
            this.colSouLocID.Name = "colSouLocID";
            this.colSouLocID.OptionsColumn.AllowEdit = false;
            this.colSouLocID.OptionsColumn.ReadOnly = true;
            this.colSouLocID.SummaryItem.DisplayFormat = "合计：";
            this.colSouLocID.SummaryItem.FieldName = "ShowOrder";
            this.colSouLocID.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colSouLocID.Visible = true;
            this.colSouLocID.VisibleIndex = 1;
            this.colSouLocID.Width = 200;
            // 
            // colPurSheetCode
            // 
            this.colPurSheetCode.Caption = "销售订单编号";
            this.colPurSheetCode.FieldName = "PurSheetCode";
            this.colPurSheetCode.Name = "colPurSheetCode";
            this.colPurSheetCode.OptionsColumn.AllowEdit = false;
            this.colPurSheetCode.OptionsColumn.ReadOnly = true;
            this.colPurSheetCode.Visible = true;
            this.colPurSheetCode.VisibleIndex = 6;
            this.colPurSheetCode.Width = 142;
            // 
            // colPurDate
            // 
            this.colPurDate.Caption = "接收日期";
            this.colPurDate.FieldName = "PurDate";
            this.colPurDate.Name = "colPurDate";
            this.colPurDate.OptionsColumn.AllowEdit = false;
            this.colPurDate.OptionsColumn.ReadOnly = true;
            this.colPurDate.Visible = true;
            this.colPurDate.VisibleIndex = 8;
            this.colPurDate.Width = 150;
            // 
            // colEasy
            // 
            this.colEasy.ColumnEdit = this.btn_Easy;
            this.colEasy.Name = "colEasy";
            this.colEasy.OptionsColumn.AllowSize = false;
            this.colEasy.OptionsColumn.FixedWidth = true;
            this.colEasy.Visible = true;
            this.colEasy.VisibleIndex = 9;
            this.colEasy.Width = 25;
            // 
            // btn_Easy
            // 
            this.btn_Easy.AutoHeight = false;
            this.btn_Easy.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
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
            this.pceb_Storage.PopupTypeStyle = P001.M010.PopupType.Grid;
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
            this.popbtn_GCodeCode.PopupTypeStyle = P001.M030.PopupFormType.Grid;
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
            // rick_IsSelect
            // 
            this.rick_IsSelect.AutoHeight = false;
            this.rick_IsSelect.Name = "rick_IsSelect";
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.IsAutomatic);
            this.panelControl1.Controls.Add(this.btn_All);
            this.panelControl1.Controls.Add(this.btn_Select);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 728);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(999, 36);
            this.panelControl1.TabIndex = 5;
            this.panelControl1.Text = "panelControl1";
            // 
            // IsAutomatic
            // 
            this.IsAutomatic.Location = new System.Drawing.Point(435, 11);
            this.IsAutomatic.Name = "IsAutomatic";
            this.IsAutomatic.Properties.Caption = "是否自动接收";
            this.IsAutomatic.Size = new System.Drawing.Size(98, 19);
            this.IsAutomatic.TabIndex = 45;
            // 
            // btn_All
            // 
            this.btn_All.Location = new System.Drawing.Point(234, 7);
            this.btn_All.Name = "btn_All";
            this.btn_All.Size = new System.Drawing.Size(110, 23);
            this.btn_All.TabIndex = 1;
            this.btn_All.Text = "接收所有";
            this.btn_All.Click += new System.EventHandler(this.btn_All_Click);
            // 
            // btn_Select
            // 
            this.btn_Select.Location = new System.Drawing.Point(49, 7);
            this.btn_Select.Name = "btn_Select";
            this.btn_Select.Size = new System.Drawing.Size(110, 23);
            this.btn_Select.TabIndex = 0;
            this.btn_Select.Text = "接收选择的";
            this.btn_Select.Click += new System.EventHandler(this.btn_Select_Click);
            // 
            // colIsSelect2
            // 
            this.colIsSelect2.ColumnEdit = this.rick_IsSelect;
            this.colIsSelect2.FieldName = "IsSelect";
            this.colIsSelect2.ImageIndex = 0;
            this.colIsSelect2.Name = "colIsSelect2";
            this.colIsSelect2.OptionsColumn.AllowSize = false;
            this.colIsSelect2.OptionsColumn.FixedWidth = true;
            this.colIsSelect2.Visible = true;
            this.colIsSelect2.VisibleIndex = 0;
            this.colIsSelect2.Width = 30;
            // 
            // gridColumn1
            // 
            this.gridColumn1.ColumnEdit = this.rick_IsSelect;
            this.gridColumn1.FieldName = "IsSelect";
            this.gridColumn1.ImageIndex = 0;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowSize = false;
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 30;
            // 
            // F001C002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.gc);
            this.Controls.Add(this.panelControl1);
            this.Name = "F001C002";
            this.Size = new System.Drawing.Size(999, 764);
            ((System.ComponentModel.ISupportInitialize)(this.gc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rice_Choose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_newEasy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Easy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Storage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popbtn_GCodeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.risp_Discount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rick_IsSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IsAutomatic.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Rebound by LoadControl and by each Search.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gc;
        private DevExpress.XtraGrid.Views.Grid.GridView gv;
        private DevExpress.XtraGrid.Columns.GridColumn colSouSheetCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSouUserID;
        private DevExpress.XtraGrid.Columns.GridColumn colSouDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit risp_Discount;
        private DevExpress.XtraGrid.Columns.GridColumn colPurUserID;
        private P001.M010.RepositoryItemPopupContainerEditBase pceb_Storage;
        private DevExpress.XtraGrid.Columns.GridColumn colSouLocID;
        private DevExpress.XtraGrid.Columns.GridColumn colPurSheetCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPurDate;
        private DevExpress.XtraGrid.Columns.GridColumn colEasy;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_Easy;
        private P001.M030.RepositoryItemButtonEditBase popbtn_GCodeCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rice_Choose;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btn_All;
        private DevExpress.XtraEditors.SimpleButton btn_Select;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rick_IsSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelect2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelect;
        /// <summary>
        /// Auto-accept checkbox; its change handler is attached in LoadControl, not in the designer
        /// code.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit IsAutomatic;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_newEasy;
        private DevExpress.XtraGrid.Columns.GridColumn colnewEasy;

    }
}
