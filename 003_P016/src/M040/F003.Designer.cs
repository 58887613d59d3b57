namespace P016.M040
{
    partial class F003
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F003));
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.txt_Customer = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Auto = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.icbe_SheetTypeOut = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.icbe_SheetTypeIn = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btn_Search2 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Search1 = new DevExpress.XtraEditors.SimpleButton();
            this.de_EndDate = new DevExpress.XtraEditors.DateEdit();
            this.de_StartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.gc_in = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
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
            this.colIsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Selected = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.gc_out = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
            this.colIsSelected1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Selected1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.de_StartDateP = new DevExpress.XtraEditors.DateEdit();
            this.de_EndDateP = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Customer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_SheetTypeOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_SheetTypeIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_EndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_StartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_in)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_in)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Selected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_out)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_out)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Selected1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.de_StartDateP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_EndDateP.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.txt_Customer);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.btn_Cancel);
            this.panelControl2.Controls.Add(this.btn_Auto);
            this.panelControl2.Controls.Add(this.btn_OK);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1011, 35);
            this.panelControl2.TabIndex = 11;
            this.panelControl2.Text = "panelControl2";
            // 
            // txt_Customer
            // 
            this.txt_Customer.Location = new System.Drawing.Point(78, 7);
            this.txt_Customer.Name = "txt_Customer";
            this.txt_Customer.Size = new System.Drawing.Size(302, 21);
            this.txt_Customer.TabIndex = 75;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(42, 10);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 74;
            this.labelControl3.Text = "机构：";
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(885, 6);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(100, 23);
            this.btn_Cancel.TabIndex = 15;
            this.btn_Cancel.Text = "取消";
            // 
            // btn_Auto
            // 
            this.btn_Auto.Location = new System.Drawing.Point(671, 6);
            this.btn_Auto.Name = "btn_Auto";
            this.btn_Auto.Size = new System.Drawing.Size(100, 23);
            this.btn_Auto.TabIndex = 15;
            this.btn_Auto.Text = "自动匹配";
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(776, 6);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(100, 23);
            this.btn_OK.TabIndex = 15;
            this.btn_OK.Text = "确定";
            // 
            // icbe_SheetTypeOut
            // 
            this.icbe_SheetTypeOut.EditValue = -1;
            this.icbe_SheetTypeOut.Location = new System.Drawing.Point(487, 7);
            this.icbe_SheetTypeOut.Name = "icbe_SheetTypeOut";
            this.icbe_SheetTypeOut.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.icbe_SheetTypeOut.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.icbe_SheetTypeOut.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.icbe_SheetTypeOut.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.icbe_SheetTypeOut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbe_SheetTypeOut.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全部", -1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("机构往来期初", 16010, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("机构往来调整", 16020, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("销售单", 35120, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("销售退货单", 35130, -1)});
            this.icbe_SheetTypeOut.Size = new System.Drawing.Size(150, 21);
            this.icbe_SheetTypeOut.TabIndex = 72;
            // 
            // icbe_SheetTypeIn
            // 
            this.icbe_SheetTypeIn.EditValue = -1;
            this.icbe_SheetTypeIn.Location = new System.Drawing.Point(487, 7);
            this.icbe_SheetTypeIn.Name = "icbe_SheetTypeIn";
            this.icbe_SheetTypeIn.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.icbe_SheetTypeIn.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.icbe_SheetTypeIn.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.icbe_SheetTypeIn.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.icbe_SheetTypeIn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbe_SheetTypeIn.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全部", -1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("收款单", 16032, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("付款单", 16033, -1)});
            this.icbe_SheetTypeIn.Size = new System.Drawing.Size(150, 21);
            this.icbe_SheetTypeIn.TabIndex = 72;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(424, 10);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 71;
            this.labelControl2.Text = "单据类型：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(425, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 71;
            this.labelControl1.Text = "单据类型：";
            // 
            // btn_Search2
            // 
            this.btn_Search2.Location = new System.Drawing.Point(652, 6);
            this.btn_Search2.Name = "btn_Search2";
            this.btn_Search2.Size = new System.Drawing.Size(154, 23);
            this.btn_Search2.TabIndex = 15;
            this.btn_Search2.Text = "查找被核销单据";
            // 
            // btn_Search1
            // 
            this.btn_Search1.Location = new System.Drawing.Point(665, 6);
            this.btn_Search1.Name = "btn_Search1";
            this.btn_Search1.Size = new System.Drawing.Size(154, 23);
            this.btn_Search1.TabIndex = 15;
            this.btn_Search1.Text = "查找收付款单据";
            // 
            // de_EndDate
            // 
            this.de_EndDate.EditValue = null;
            this.de_EndDate.Location = new System.Drawing.Point(240, 7);
            this.de_EndDate.Name = "de_EndDate";
            this.de_EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_EndDate.Size = new System.Drawing.Size(150, 21);
            this.de_EndDate.TabIndex = 7;
            // 
            // de_StartDate
            // 
            this.de_StartDate.EditValue = null;
            this.de_StartDate.Location = new System.Drawing.Point(41, 7);
            this.de_StartDate.Name = "de_StartDate";
            this.de_StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_StartDate.Size = new System.Drawing.Size(150, 21);
            this.de_StartDate.TabIndex = 7;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(216, 10);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(24, 14);
            this.labelControl12.TabIndex = 6;
            this.labelControl12.Text = "到：";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(17, 10);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(24, 14);
            this.labelControl11.TabIndex = 6;
            this.labelControl11.Text = "从：";
            // 
            // gc_in
            // 
            this.gc_in.ContextMenuStrip = this.contextMenuStrip1;
            this.gc_in.Dock = System.Windows.Forms.DockStyle.Top;
            this.gc_in.EmbeddedNavigator.Name = "";
            this.gc_in.Location = new System.Drawing.Point(0, 68);
            this.gc_in.MainView = this.gv_in;
            this.gc_in.Name = "gc_in";
            this.gc_in.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_Amount,
            this.rite_Selected});
            this.gc_in.Size = new System.Drawing.Size(1011, 197);
            this.gc_in.TabIndex = 14;
            this.gc_in.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_in});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.contextMenuStrip1.Name = "cms";
            this.contextMenuStrip1.Size = new System.Drawing.Size(130, 26);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(129, 22);
            this.toolStripMenuItem1.Text = "导出Excel";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // gv_in
            // 
            this.gv_in.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_in.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_in.Appearance.Row.Options.UseTextOptions = true;
            this.gv_in.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_in.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSheetCode,
            this.colAccDate,
            this.colLocName,
            this.colSheetAmount,
            this.colCancelAmount,
            this.colAmount0,
            this.colAmount,
            this.colSheetTypeName,
            this.colIsSelected});
            this.gv_in.GridControl = this.gc_in;
            this.gv_in.Images = this.imageList1;
            this.gv_in.Name = "gv_in";
            this.gv_in.OptionsSelection.InvertSelection = true;
            this.gv_in.OptionsView.ShowDetailButtons = false;
            this.gv_in.OptionsView.ShowFooter = true;
            this.gv_in.OptionsView.ShowGroupPanel = false;
            this.gv_in.OptionsView.ShowIndicator = false;
            this.gv_in.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gv_in_CustomDrawCell);
            // 
            // colSheetCode
            // 
            this.colSheetCode.Caption = "单据编号";
            this.colSheetCode.FieldName = "SheetCode";
            this.colSheetCode.Name = "colSheetCode";
            this.colSheetCode.OptionsColumn.ReadOnly = true;
            this.colSheetCode.Visible = true;
            this.colSheetCode.VisibleIndex = 2;
            this.colSheetCode.Width = 121;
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
            this.colAccDate.Width = 121;
            // 
            // colLocName
            // 
            this.colLocName.Caption = "机构";
            this.colLocName.FieldName = "LocName";
            this.colLocName.Name = "colLocName";
            this.colLocName.OptionsColumn.ReadOnly = true;
            this.colLocName.Visible = true;
            this.colLocName.VisibleIndex = 4;
            this.colLocName.Width = 121;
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
            this.colSheetAmount.Width = 121;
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
            this.colCancelAmount.Width = 121;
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
            this.colAmount0.Width = 121;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "本次核销金额";
            this.colAmount.ColumnEdit = this.rite_Amount;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 8;
            this.colAmount.Width = 130;
            // 
            // colSheetTypeName
            // 
            this.colSheetTypeName.Caption = "单据类型";
            this.colSheetTypeName.FieldName = "SheetTypeName";
            this.colSheetTypeName.Name = "colSheetTypeName";
            this.colSheetTypeName.OptionsColumn.ReadOnly = true;
            this.colSheetTypeName.SummaryItem.DisplayFormat = "合计：";
            this.colSheetTypeName.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colSheetTypeName.Visible = true;
            this.colSheetTypeName.VisibleIndex = 1;
            this.colSheetTypeName.Width = 121;
            // 
            // colIsSelected
            // 
            this.colIsSelected.ColumnEdit = this.rite_Selected;
            this.colIsSelected.FieldName = "IsSelected";
            this.colIsSelected.ImageIndex = 0;
            this.colIsSelected.Name = "colIsSelected";
            this.colIsSelected.OptionsColumn.AllowSize = false;
            this.colIsSelected.OptionsColumn.FixedWidth = true;
            this.colIsSelected.Visible = true;
            this.colIsSelected.VisibleIndex = 0;
            this.colIsSelected.Width = 30;
            // 
            // rite_Selected
            // 
            this.rite_Selected.AutoHeight = false;
            this.rite_Selected.Name = "rite_Selected";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            // 
            // gc_out
            // 
            this.gc_out.ContextMenuStrip = this.cms;
            this.gc_out.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_out.EmbeddedNavigator.Name = "";
            this.gc_out.Location = new System.Drawing.Point(0, 298);
            this.gc_out.MainView = this.gv_out;
            this.gc_out.Name = "gc_out";
            this.gc_out.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_Amount1,
            this.rite_Selected1});
            this.gc_out.Size = new System.Drawing.Size(1011, 304);
            this.gc_out.TabIndex = 16;
            this.gc_out.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_out});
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
            // gv_out
            // 
            this.gv_out.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_out.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_out.Appearance.Row.Options.UseTextOptions = true;
            this.gv_out.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_out.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSheetCode1,
            this.colAccDate1,
            this.colLocName1,
            this.colSheetAmount1,
            this.colCancelAmount1,
            this.colAmount01,
            this.colAmount1,
            this.colSheetTypeName1,
            this.colIsSelected1});
            this.gv_out.GridControl = this.gc_out;
            this.gv_out.Images = this.imageList1;
            this.gv_out.Name = "gv_out";
            this.gv_out.OptionsSelection.InvertSelection = true;
            this.gv_out.OptionsView.ShowDetailButtons = false;
            this.gv_out.OptionsView.ShowFooter = true;
            this.gv_out.OptionsView.ShowGroupPanel = false;
            this.gv_out.OptionsView.ShowIndicator = false;
            this.gv_out.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gv_out_CustomDrawCell);
            // 
            // colSheetCode1
            // 
            this.colSheetCode1.Caption = "单据编号";
            this.colSheetCode1.FieldName = "SheetCode";
            this.colSheetCode1.Name = "colSheetCode1";
            this.colSheetCode1.OptionsColumn.ReadOnly = true;
            this.colSheetCode1.Visible = true;
            this.colSheetCode1.VisibleIndex = 2;
            this.colSheetCode1.Width = 121;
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
            this.colAccDate1.Width = 121;
            // 
            // colLocName1
            // 
            this.colLocName1.Caption = "机构";
            this.colLocName1.FieldName = "LocName";
            this.colLocName1.Name = "colLocName1";
            this.colLocName1.OptionsColumn.ReadOnly = true;
            this.colLocName1.Visible = true;
            this.colLocName1.VisibleIndex = 4;
            this.colLocName1.Width = 121;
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
            this.colSheetAmount1.Width = 121;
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
            this.colCancelAmount1.Width = 121;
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
            this.colAmount01.Width = 121;
            // 
            // colAmount1
            // 
            this.colAmount1.Caption = "本次核销金额";
            this.colAmount1.ColumnEdit = this.rite_Amount1;
            this.colAmount1.FieldName = "Amount";
            this.colAmount1.Name = "colAmount1";
            this.colAmount1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount1.Visible = true;
            this.colAmount1.VisibleIndex = 8;
            this.colAmount1.Width = 130;
            // 
            // colSheetTypeName1
            // 
            this.colSheetTypeName1.Caption = "单据类型";
            this.colSheetTypeName1.FieldName = "SheetTypeName";
            this.colSheetTypeName1.Name = "colSheetTypeName1";
            this.colSheetTypeName1.OptionsColumn.ReadOnly = true;
            this.colSheetTypeName1.SummaryItem.DisplayFormat = "合计：";
            this.colSheetTypeName1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colSheetTypeName1.Visible = true;
            this.colSheetTypeName1.VisibleIndex = 1;
            this.colSheetTypeName1.Width = 121;
            // 
            // colIsSelected1
            // 
            this.colIsSelected1.ColumnEdit = this.rite_Selected1;
            this.colIsSelected1.FieldName = "IsSelected";
            this.colIsSelected1.ImageIndex = 0;
            this.colIsSelected1.Name = "colIsSelected1";
            this.colIsSelected1.OptionsColumn.AllowSize = false;
            this.colIsSelected1.OptionsColumn.FixedWidth = true;
            this.colIsSelected1.Visible = true;
            this.colIsSelected1.VisibleIndex = 0;
            this.colIsSelected1.Width = 30;
            // 
            // rite_Selected1
            // 
            this.rite_Selected1.AutoHeight = false;
            this.rite_Selected1.Name = "rite_Selected1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.icbe_SheetTypeOut);
            this.panelControl1.Controls.Add(this.labelControl11);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.btn_Search2);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.de_StartDate);
            this.panelControl1.Controls.Add(this.de_EndDate);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 265);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1011, 33);
            this.panelControl1.TabIndex = 18;
            this.panelControl1.Text = "panelControl1";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.icbe_SheetTypeIn);
            this.panelControl3.Controls.Add(this.labelControl1);
            this.panelControl3.Controls.Add(this.de_StartDateP);
            this.panelControl3.Controls.Add(this.de_EndDateP);
            this.panelControl3.Controls.Add(this.btn_Search1);
            this.panelControl3.Controls.Add(this.labelControl5);
            this.panelControl3.Controls.Add(this.labelControl7);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 35);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1011, 33);
            this.panelControl3.TabIndex = 19;
            this.panelControl3.Text = "panelControl3";
            // 
            // de_StartDateP
            // 
            this.de_StartDateP.EditValue = null;
            this.de_StartDateP.Location = new System.Drawing.Point(37, 7);
            this.de_StartDateP.Name = "de_StartDateP";
            this.de_StartDateP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_StartDateP.Size = new System.Drawing.Size(150, 21);
            this.de_StartDateP.TabIndex = 7;
            // 
            // de_EndDateP
            // 
            this.de_EndDateP.EditValue = null;
            this.de_EndDateP.Location = new System.Drawing.Point(242, 7);
            this.de_EndDateP.Name = "de_EndDateP";
            this.de_EndDateP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_EndDateP.Size = new System.Drawing.Size(150, 21);
            this.de_EndDateP.TabIndex = 7;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(218, 10);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 14);
            this.labelControl5.TabIndex = 6;
            this.labelControl5.Text = "到：";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(13, 10);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(24, 14);
            this.labelControl7.TabIndex = 6;
            this.labelControl7.Text = "从：";
            // 
            // F003
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1011, 602);
            this.Controls.Add(this.gc_out);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.gc_in);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl2);
            this.Name = "F003";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Customer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_SheetTypeOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_SheetTypeIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_EndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_StartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_in)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_in)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Selected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_out)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_out)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Selected1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.de_StartDateP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_EndDateP.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.DateEdit de_EndDate;
        private DevExpress.XtraEditors.DateEdit de_StartDate;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraGrid.GridControl gc_in;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_in;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAccDate;
        private DevExpress.XtraGrid.Columns.GridColumn colLocName;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetAmount;
        private P001.M080.RepositoryItemTextEditDecimal rite_Amount;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_SheetTypeIn;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btn_Search2;
        private DevExpress.XtraEditors.SimpleButton btn_Search1;
        private DevExpress.XtraEditors.SimpleButton btn_Auto;
        private DevExpress.XtraGrid.Columns.GridColumn colCancelAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount0;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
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
        private DevExpress.XtraGrid.Columns.GridColumn colSheetTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelected;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelected1;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_SheetTypeOut;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rite_Selected;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rite_Selected1;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.DateEdit de_StartDateP;
        private DevExpress.XtraEditors.DateEdit de_EndDateP;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txt_Customer;
        private DevExpress.XtraEditors.LabelControl labelControl3;
    }
}
