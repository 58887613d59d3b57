using P001.M080;
namespace P015.M060
{
    partial class F001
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001));
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.selAccType = new HX.PublicModule.SelectEdit();
            this.de_StartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.pceb_RelType = new P001.M010.PopupContainerEditSearchBase();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_RelName = new DevExpress.XtraEditors.TextEdit();
            this.pceb_RelName = new P001.M010.PopupContainerEditSearchBase();
            this.de_EndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.gc = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出CsvToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PayAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.详细浏览ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSheetTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDebitAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
            this.colCreditAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelAccTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelAccAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountSum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selAccType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_StartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_RelType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RelName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_RelName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_EndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.selAccType);
            this.panelControl2.Controls.Add(this.labelControl8);
            this.panelControl2.Controls.Add(this.pceb_RelType);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.txt_RelName);
            this.panelControl2.Controls.Add(this.pceb_RelName);
            this.panelControl2.Controls.Add(this.de_EndDate);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.de_StartDate);
            this.panelControl2.Controls.Add(this.labelControl12);
            this.panelControl2.Controls.Add(this.labelControl11);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1011, 35);
            this.panelControl2.TabIndex = 11;
            this.panelControl2.Text = "panelControl2";
            // 
            // selAccType
            // 
            this.selAccType.AllowNull = false;
            this.selAccType.InputMember = "RelAccTypeHelpCode";
            this.selAccType.Location = new System.Drawing.Point(538, 8);
            this.selAccType.Name = "selAccType";
            this.selAccType.NextControl = this.de_StartDate;
            this.selAccType.ReqDataSource = null;
            this.selAccType.SDI = null;
            this.selAccType.ShowMember = "RelAccTypeName";
            this.selAccType.Size = new System.Drawing.Size(110, 21);
            this.selAccType.TabIndex = 179;
            this.selAccType.ValueList = ((System.Collections.Hashtable)(resources.GetObject("selAccType.ValueList")));
            this.selAccType.ValueMemeber = "RelAccTypeID";
            // 
            // de_StartDate
            // 
            this.de_StartDate.EditValue = null;
            this.de_StartDate.Location = new System.Drawing.Point(678, 7);
            this.de_StartDate.Name = "de_StartDate";
            this.de_StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_StartDate.Size = new System.Drawing.Size(150, 21);
            this.de_StartDate.TabIndex = 7;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(478, 10);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 180;
            this.labelControl8.Text = "子账类型：";
            // 
            // pceb_RelType
            // 
            this.pceb_RelType.DataMember = "";
            this.pceb_RelType.DisplayMember = "";
            this.pceb_RelType.FieldsList = null;
            this.pceb_RelType.FilterString = "";
            this.pceb_RelType.InitDataSet = null;
            this.pceb_RelType.IsQuery = false;
            this.pceb_RelType.Location = new System.Drawing.Point(82, 7);
            this.pceb_RelType.Name = "pceb_RelType";
            this.pceb_RelType.PopupTypeStyle = P001.M010.PopupType.帐种归档;
            this.pceb_RelType.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_RelType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_RelType.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_RelType.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_RelType.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_RelType.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_RelType.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_RelType.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_RelType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_RelType.Properties.PopupSizeable = false;
            this.pceb_RelType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_RelType.Properties.ShowPopupCloseButton = false;
            this.pceb_RelType.Properties.ShowPopupShadow = false;
            this.pceb_RelType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_RelType.Size = new System.Drawing.Size(102, 21);
            this.pceb_RelType.TabIndex = 85;
            this.pceb_RelType.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_RelType.ValueList")));
            this.pceb_RelType.WhereString = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(4, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 14);
            this.labelControl1.TabIndex = 84;
            this.labelControl1.Text = "供应商类别：";
            // 
            // txt_RelName
            // 
            this.txt_RelName.Location = new System.Drawing.Point(341, 7);
            this.txt_RelName.Name = "txt_RelName";
            this.txt_RelName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_RelName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_RelName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_RelName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_RelName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_RelName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_RelName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_RelName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_RelName.Size = new System.Drawing.Size(130, 21);
            this.txt_RelName.TabIndex = 83;
            // 
            // pceb_RelName
            // 
            this.pceb_RelName.DataMember = "";
            this.pceb_RelName.DisplayMember = "";
            this.pceb_RelName.FieldsList = null;
            this.pceb_RelName.FilterString = "";
            this.pceb_RelName.InitDataSet = null;
            this.pceb_RelName.IsQuery = false;
            this.pceb_RelName.Location = new System.Drawing.Point(240, 7);
            this.pceb_RelName.Name = "pceb_RelName";
            this.pceb_RelName.PopupTypeStyle = P001.M010.PopupType.供应商信息;
            this.pceb_RelName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_RelName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_RelName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_RelName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_RelName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_RelName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_RelName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_RelName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_RelName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_RelName.Properties.PopupSizeable = false;
            this.pceb_RelName.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_RelName.Properties.ShowPopupCloseButton = false;
            this.pceb_RelName.Properties.ShowPopupShadow = false;
            this.pceb_RelName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_RelName.Size = new System.Drawing.Size(100, 21);
            this.pceb_RelName.TabIndex = 30;
            this.pceb_RelName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_RelName.ValueList")));
            this.pceb_RelName.WhereString = "";
            // 
            // de_EndDate
            // 
            this.de_EndDate.EditValue = null;
            this.de_EndDate.Location = new System.Drawing.Point(860, 7);
            this.de_EndDate.Name = "de_EndDate";
            this.de_EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_EndDate.Size = new System.Drawing.Size(150, 21);
            this.de_EndDate.TabIndex = 7;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(192, 10);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "供应商：";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(836, 10);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(24, 14);
            this.labelControl12.TabIndex = 6;
            this.labelControl12.Text = "到：";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(654, 10);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(24, 14);
            this.labelControl11.TabIndex = 6;
            this.labelControl11.Text = "从：";
            // 
            // gc
            // 
            this.gc.ContextMenuStrip = this.cms;
            this.gc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc.EmbeddedNavigator.Name = "";
            this.gc.Location = new System.Drawing.Point(0, 35);
            this.gc.MainView = this.gv;
            this.gc.Name = "gc";
            this.gc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_Amount});
            this.gc.Size = new System.Drawing.Size(1011, 567);
            this.gc.TabIndex = 14;
            this.gc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv});
            // 
            // cms
            // 
            this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出CsvToolStripMenuItem,
            this.导出ExcelToolStripMenuItem,
            this.PayAllToolStripMenuItem,
            this.详细浏览ToolStripMenuItem});
            this.cms.Name = "cms";
            this.cms.Size = new System.Drawing.Size(149, 92);
            // 
            // 导出CsvToolStripMenuItem
            // 
            this.导出CsvToolStripMenuItem.Name = "导出CsvToolStripMenuItem";
            this.导出CsvToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.导出CsvToolStripMenuItem.Text = "导出Csv";
            this.导出CsvToolStripMenuItem.Click += new System.EventHandler(this.导出CsvToolStripMenuItem_Click);
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 
            // PayAllToolStripMenuItem
            // 
            this.PayAllToolStripMenuItem.Name = "PayAllToolStripMenuItem";
            this.PayAllToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.PayAllToolStripMenuItem.Text = "以上全部对账";
            this.PayAllToolStripMenuItem.Click += new System.EventHandler(this.PayAllToolStripMenuItem_Click);
            // 
            // 详细浏览ToolStripMenuItem
            // 
            this.详细浏览ToolStripMenuItem.Name = "详细浏览ToolStripMenuItem";
            this.详细浏览ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.详细浏览ToolStripMenuItem.Text = "单据浏览";
            this.详细浏览ToolStripMenuItem.Click += new System.EventHandler(this.详细浏览ToolStripMenuItem_Click);
            // 
            // gv
            // 
            this.gv.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSheetTypeName,
            this.colSheetCode,
            this.colAccDate,
            this.colRelType,
            this.colRelCode,
            this.colRelName,
            this.colDebitAmount,
            this.colCreditAmount,
            this.colRelAccTypeName,
            this.colRelAccAmount,
            this.colAmountSum,
            this.gridColumn3,
            this.gridColumn2,
            this.gridColumn1,
            this.colSheetRemark,
            this.colRemark});
            this.gv.GridControl = this.gc;
            this.gv.Images = this.imageList1;
            this.gv.Name = "gv";
            this.gv.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gv.OptionsSelection.InvertSelection = true;
            this.gv.OptionsView.ColumnAutoWidth = false;
            this.gv.OptionsView.ShowDetailButtons = false;
            this.gv.OptionsView.ShowFooter = true;
            this.gv.OptionsView.ShowGroupPanel = false;
            this.gv.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gv_CustomDrawCell);
            this.gv.DoubleClick += new System.EventHandler(this.gv_DoubleClick);
            // 
            // colSheetTypeName
            // 
            this.colSheetTypeName.Caption = "单据类型";
            this.colSheetTypeName.FieldName = "SheetTypeName";
            this.colSheetTypeName.Name = "colSheetTypeName";
            this.colSheetTypeName.OptionsColumn.AllowEdit = false;
            this.colSheetTypeName.OptionsColumn.ReadOnly = true;
            this.colSheetTypeName.SummaryItem.DisplayFormat = "合计：";
            this.colSheetTypeName.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colSheetTypeName.Visible = true;
            this.colSheetTypeName.VisibleIndex = 0;
            this.colSheetTypeName.Width = 113;
            // 
            // colSheetCode
            // 
            this.colSheetCode.Caption = "单据编号";
            this.colSheetCode.FieldName = "SheetCode";
            this.colSheetCode.Name = "colSheetCode";
            this.colSheetCode.OptionsColumn.AllowEdit = false;
            this.colSheetCode.OptionsColumn.ReadOnly = true;
            this.colSheetCode.Visible = true;
            this.colSheetCode.VisibleIndex = 1;
            this.colSheetCode.Width = 113;
            // 
            // colAccDate
            // 
            this.colAccDate.Caption = "日期";
            this.colAccDate.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colAccDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colAccDate.FieldName = "AccDate";
            this.colAccDate.Name = "colAccDate";
            this.colAccDate.OptionsColumn.AllowEdit = false;
            this.colAccDate.OptionsColumn.ReadOnly = true;
            this.colAccDate.Visible = true;
            this.colAccDate.VisibleIndex = 2;
            this.colAccDate.Width = 113;
            // 
            // colRelType
            // 
            this.colRelType.Caption = "供应商类型";
            this.colRelType.FieldName = "RelType";
            this.colRelType.Name = "colRelType";
            this.colRelType.Visible = true;
            this.colRelType.VisibleIndex = 3;
            this.colRelType.Width = 90;
            // 
            // colRelCode
            // 
            this.colRelCode.Caption = "供应商代码";
            this.colRelCode.FieldName = "RelCode";
            this.colRelCode.Name = "colRelCode";
            this.colRelCode.Visible = true;
            this.colRelCode.VisibleIndex = 4;
            this.colRelCode.Width = 90;
            // 
            // colRelName
            // 
            this.colRelName.Caption = "供应商";
            this.colRelName.FieldName = "RelName";
            this.colRelName.Name = "colRelName";
            this.colRelName.OptionsColumn.AllowEdit = false;
            this.colRelName.OptionsColumn.ReadOnly = true;
            this.colRelName.Visible = true;
            this.colRelName.VisibleIndex = 5;
            this.colRelName.Width = 99;
            // 
            // colDebitAmount
            // 
            this.colDebitAmount.Caption = "借方金额";
            this.colDebitAmount.ColumnEdit = this.rite_Amount;
            this.colDebitAmount.FieldName = "DebitAmount";
            this.colDebitAmount.Name = "colDebitAmount";
            this.colDebitAmount.OptionsColumn.AllowEdit = false;
            this.colDebitAmount.OptionsColumn.ReadOnly = true;
            this.colDebitAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colDebitAmount.Visible = true;
            this.colDebitAmount.VisibleIndex = 6;
            this.colDebitAmount.Width = 99;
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
            // colCreditAmount
            // 
            this.colCreditAmount.Caption = "贷方金额";
            this.colCreditAmount.ColumnEdit = this.rite_Amount;
            this.colCreditAmount.FieldName = "CreditAmount";
            this.colCreditAmount.Name = "colCreditAmount";
            this.colCreditAmount.OptionsColumn.AllowEdit = false;
            this.colCreditAmount.OptionsColumn.ReadOnly = true;
            this.colCreditAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCreditAmount.Visible = true;
            this.colCreditAmount.VisibleIndex = 7;
            this.colCreditAmount.Width = 99;
            // 
            // colRelAccTypeName
            // 
            this.colRelAccTypeName.Caption = "子帐类型";
            this.colRelAccTypeName.FieldName = "RelAccTypeName";
            this.colRelAccTypeName.Name = "colRelAccTypeName";
            this.colRelAccTypeName.Visible = true;
            this.colRelAccTypeName.VisibleIndex = 8;
            // 
            // colRelAccAmount
            // 
            this.colRelAccAmount.Caption = "子帐余额";
            this.colRelAccAmount.DisplayFormat.FormatString = "{0:N2}";
            this.colRelAccAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRelAccAmount.FieldName = "RelAccAmount";
            this.colRelAccAmount.Name = "colRelAccAmount";
            this.colRelAccAmount.Visible = true;
            this.colRelAccAmount.VisibleIndex = 9;
            // 
            // colAmountSum
            // 
            this.colAmountSum.Caption = "总账余额";
            this.colAmountSum.ColumnEdit = this.rite_Amount;
            this.colAmountSum.FieldName = "AmountSum";
            this.colAmountSum.Name = "colAmountSum";
            this.colAmountSum.OptionsColumn.AllowEdit = false;
            this.colAmountSum.OptionsColumn.ReadOnly = true;
            this.colAmountSum.Visible = true;
            this.colAmountSum.VisibleIndex = 10;
            this.colAmountSum.Width = 106;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "仓库编码";
            this.gridColumn3.FieldName = "StoCode";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 11;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "仓库名称";
            this.gridColumn2.FieldName = "StoName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 12;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "数量";
            this.gridColumn1.FieldName = "Quantity";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 13;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 14;
            this.colRemark.Width = 68;
            // 
            // colSheetRemark
            // 
            this.colSheetRemark.Caption = "单据备注";
            this.colSheetRemark.FieldName = "SheetRemark";
            this.colSheetRemark.Name = "colSheetRemark";
            this.colSheetRemark.OptionsColumn.ReadOnly = true;
            this.colSheetRemark.Visible = true;
            this.colSheetRemark.VisibleIndex = 14;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            // 
            // F001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1011, 602);
            this.Controls.Add(this.gc);
            this.Controls.Add(this.panelControl2);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F001";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selAccType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_StartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_RelType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RelName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_RelName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_EndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
