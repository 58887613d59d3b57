namespace P095.M020
{
    partial class F001C002
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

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
            this.colIsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col3PLConfirm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rice_3PLStatus = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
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
            this.cb_ALL = new DevExpress.XtraEditors.CheckEdit();
            this.btnModifyRemark = new DevExpress.XtraEditors.SimpleButton();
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
            ((System.ComponentModel.ISupportInitialize)(this.rice_3PLStatus)).BeginInit();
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
            this.rice_3PLStatus});
            this.gc.Size = new System.Drawing.Size(1206, 365);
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
            this.colRelCode,
            this.RelName,
            this.colRemark,
            this.col3PLConfirm,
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
            // colRelCode
            // 
            this.colRelCode.Caption = "客户编号";
            this.colRelCode.FieldName = "RelCode";
            this.colRelCode.Name = "colRelCode";
            this.colRelCode.OptionsColumn.ReadOnly = true;
            this.colRelCode.Visible = true;
            this.colRelCode.VisibleIndex = 4;
            this.colRelCode.Width = 103;
            // 
            // RelName
            // 
            this.RelName.Caption = "客户名称";
            this.RelName.FieldName = "RelName";
            this.RelName.Name = "RelName";
            this.RelName.OptionsColumn.ReadOnly = true;
            this.RelName.Visible = true;
            this.RelName.VisibleIndex = 5;
            this.RelName.Width = 103;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.ReadOnly = true;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 7;
            this.colRemark.Width = 200;
            // 
            // col3PLConfirm
            // 
            this.col3PLConfirm.Caption = "3PL确认状态";
            this.col3PLConfirm.ColumnEdit = this.rice_3PLStatus;
            this.col3PLConfirm.FieldName = "LogisticsStatusID";
            this.col3PLConfirm.Name = "col3PLConfirm";
            this.col3PLConfirm.OptionsColumn.ReadOnly = true;
            this.col3PLConfirm.Visible = true;
            this.col3PLConfirm.VisibleIndex = 6;
            this.col3PLConfirm.Width = 130;
            // 
            // rice_3PLStatus
            // 
            this.rice_3PLStatus.AutoHeight = false;
            this.rice_3PLStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rice_3PLStatus.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Y", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Y", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Y", 6, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("N", 3, -1)});
            this.rice_3PLStatus.Name = "rice_3PLStatus";
            // 
            // colConfrimRemark
            // 
            this.colConfrimRemark.Caption = "确认收发货备注";
            this.colConfrimRemark.FieldName = "ConfirmRemark";
            this.colConfrimRemark.Name = "colConfrimRemark";
            this.colConfrimRemark.OptionsColumn.ReadOnly = true;
            this.colConfrimRemark.Visible = true;
            this.colConfrimRemark.VisibleIndex = 8;
            this.colConfrimRemark.Width = 155;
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Up)});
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
            this.pceb_Storage.PopupTypeStyle = P001.M010.PopupType.Search_single;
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
            this.popbtn_GCodeCode.PopupTypeStyle = P001.M030.PopupFormType.Search_single;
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
            this.panelControl1.Size = new System.Drawing.Size(1206, 55);
            this.panelControl1.TabIndex = 5;
            this.panelControl1.Text = "panelControl1";
            // 
            // ce_IsConfirm
            // 
            this.ce_IsConfirm.Location = new System.Drawing.Point(831, 29);
            this.ce_IsConfirm.Name = "ce_IsConfirm";
            this.ce_IsConfirm.Properties.Caption = "包含已确认单据";
            this.ce_IsConfirm.Size = new System.Drawing.Size(113, 19);
            this.ce_IsConfirm.TabIndex = 43;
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
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("销售销售单", 35020, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("销售退货单", 35030, -1)});
            this.icbe_SheetType.Size = new System.Drawing.Size(197, 21);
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
            this.txt_RelName.Size = new System.Drawing.Size(197, 21);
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
            this.txt_SheetCode.Size = new System.Drawing.Size(197, 21);
            this.txt_SheetCode.TabIndex = 37;
            // 
            // de_EndDate
            // 
            this.de_EndDate.EditValue = null;
            this.de_EndDate.Location = new System.Drawing.Point(347, 29);
            this.de_EndDate.Name = "de_EndDate";
            this.de_EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_EndDate.Size = new System.Drawing.Size(197, 21);
            this.de_EndDate.TabIndex = 36;
            // 
            // de_StartDate
            // 
            this.de_StartDate.EditValue = null;
            this.de_StartDate.Location = new System.Drawing.Point(77, 29);
            this.de_StartDate.Name = "de_StartDate";
            this.de_StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_StartDate.Size = new System.Drawing.Size(197, 21);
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
            this.labelControl4.Text = "客户名称：";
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
            this.labelControl1.Text = "客户代码：";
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
            this.pceb_RelCode.PopupTypeStyle = P001.M010.PopupType.Search_single;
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
            this.pceb_RelCode.Size = new System.Drawing.Size(197, 21);
            this.pceb_RelCode.TabIndex = 32;
            this.pceb_RelCode.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_RelCode.ValueList")));
            this.pceb_RelCode.WhereString = "";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.cb_ALL);
            this.panelControl2.Controls.Add(this.btnModifyRemark);
            this.panelControl2.Controls.Add(this.btn_5);
            this.panelControl2.Controls.Add(this.btn_6);
            this.panelControl2.Controls.Add(this.btn_4);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 420);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1206, 36);
            this.panelControl2.TabIndex = 6;
            this.panelControl2.Text = "panelControl2";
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
            // btnModifyRemark
            // 
            this.btnModifyRemark.Location = new System.Drawing.Point(818, 8);
            this.btnModifyRemark.Name = "btnModifyRemark";
            this.btnModifyRemark.Size = new System.Drawing.Size(158, 23);
            this.btnModifyRemark.TabIndex = 1;
            this.btnModifyRemark.Text = "修改收发货备注";
            this.btnModifyRemark.Click += new System.EventHandler(this.btnModifyRemark_Click);
            // 
            // btn_5
            // 
            this.btn_5.Location = new System.Drawing.Point(629, 8);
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
            this.btn_4.Location = new System.Drawing.Point(440, 8);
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
            // F001C002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.gc);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "F001C002";
            this.Size = new System.Drawing.Size(1206, 456);
            ((System.ComponentModel.ISupportInitialize)(this.gc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rice_3PLStatus)).EndInit();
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

        #endregion
    }
}
