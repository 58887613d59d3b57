using P001.M080;
using P001.M010;
namespace P016.M060
{
    partial class F001
    {
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.DateEdit de_EndDate;
        private DevExpress.XtraEditors.DateEdit de_StartDate;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl3;

        private DevExpress.XtraGrid.GridControl gc;
        private PopupContainerEditSearchBase pceb_RelName;
        private DevExpress.XtraGrid.Views.Grid.GridView gv;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAccDate;
        private DevExpress.XtraGrid.Columns.GridColumn colRelaLocName;
        private DevExpress.XtraGrid.Columns.GridColumn colDebitAmount;
        private RepositoryItemTextEditDecimal rite_Amount;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountSum;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetTypeName;


        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ImageList imageList1;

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
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001));
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.txt_RelName = new DevExpress.XtraEditors.TextEdit();
            this.pceb_RelName = new PopupContainerEditSearchBase();
            this.de_EndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.de_StartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.gc = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出CsvToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PayAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.详细浏览ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAccDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelatType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendLoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelaLocName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceviceLoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDebitAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Amount = new RepositoryItemTextEditDecimal();
            this.colCreditAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountSum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RelName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_RelName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_EndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_StartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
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
            // txt_RelName
            // 
            this.txt_RelName.Location = new System.Drawing.Point(241, 7);
            this.txt_RelName.Name = "txt_RelName";
            this.txt_RelName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_RelName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_RelName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_RelName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_RelName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_RelName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_RelName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_RelName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_RelName.Size = new System.Drawing.Size(220, 21);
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
            this.pceb_RelName.Location = new System.Drawing.Point(72, 7);
            this.pceb_RelName.Name = "pceb_RelName";
            this.pceb_RelName.PopupTypeStyle = P001.M010.PopupType.OnlyLocation;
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
            this.pceb_RelName.Size = new System.Drawing.Size(169, 21);
            this.pceb_RelName.TabIndex = 30;
            this.pceb_RelName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_RelName.ValueList")));
            this.pceb_RelName.WhereString = "";
            // 
            // de_EndDate
            // 
            this.de_EndDate.EditValue = null;
            this.de_EndDate.Location = new System.Drawing.Point(696, 7);
            this.de_EndDate.Name = "de_EndDate";
            this.de_EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_EndDate.Size = new System.Drawing.Size(150, 21);
            this.de_EndDate.TabIndex = 7;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(24, 10);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "机构：";
            // 
            // de_StartDate
            // 
            this.de_StartDate.EditValue = null;
            this.de_StartDate.Location = new System.Drawing.Point(497, 7);
            this.de_StartDate.Name = "de_StartDate";
            this.de_StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_StartDate.Size = new System.Drawing.Size(150, 21);
            this.de_StartDate.TabIndex = 7;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(672, 10);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(24, 14);
            this.labelControl12.TabIndex = 6;
            this.labelControl12.Text = "到：";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(473, 10);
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
            this.colAccDate,
            this.colRelatType,
            this.colSheetTypeName,
            this.colSheetCode,
            this.colSendLoc,
            this.colRelaLocName,
            this.colReceviceLoc,
            this.colDebitAmount,
            this.colCreditAmount,
            this.colAmountSum,
            this.colRemark});
            this.gv.GridControl = this.gc;
            this.gv.Images = this.imageList1;
            this.gv.Name = "gv";
            this.gv.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gv.OptionsSelection.InvertSelection = true;
            this.gv.OptionsView.ShowDetailButtons = false;
            this.gv.OptionsView.ShowFooter = true;
            this.gv.OptionsView.ShowGroupPanel = false;
            this.gv.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gv_CustomDrawCell);
            this.gv.DoubleClick += new System.EventHandler(this.gv_DoubleClick);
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
            this.colAccDate.VisibleIndex = 0;
            this.colAccDate.Width = 94;
            // 
            // colRelatType
            // 
            this.colRelatType.Caption = "往来类型";
            this.colRelatType.FieldName = "RelatType";
            this.colRelatType.Name = "colRelatType";
            this.colRelatType.OptionsColumn.AllowEdit = false;
            this.colRelatType.OptionsColumn.ReadOnly = true;
            this.colRelatType.Visible = true;
            this.colRelatType.VisibleIndex = 1;
            this.colRelatType.Width = 96;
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
            this.colSheetTypeName.VisibleIndex = 2;
            this.colSheetTypeName.Width = 88;
            // 
            // colSheetCode
            // 
            this.colSheetCode.Caption = "单据编号";
            this.colSheetCode.FieldName = "SheetCode";
            this.colSheetCode.Name = "colSheetCode";
            this.colSheetCode.OptionsColumn.AllowEdit = false;
            this.colSheetCode.OptionsColumn.ReadOnly = true;
            this.colSheetCode.Visible = true;
            this.colSheetCode.VisibleIndex = 3;
            this.colSheetCode.Width = 88;
            // 
            // colSendLoc
            // 
            this.colSendLoc.Caption = "发出机构";
            this.colSendLoc.FieldName = "SendLocName";
            this.colSendLoc.Name = "colSendLoc";
            this.colSendLoc.Visible = true;
            this.colSendLoc.VisibleIndex = 4;
            // 
            // colRelaLocName
            // 
            this.colRelaLocName.Caption = "机构";
            this.colRelaLocName.FieldName = "RelaLocName";
            this.colRelaLocName.Name = "colRelaLocName";
            this.colRelaLocName.OptionsColumn.AllowEdit = false;
            this.colRelaLocName.OptionsColumn.ReadOnly = true;
            this.colRelaLocName.Visible = true;
            this.colRelaLocName.VisibleIndex = 5;
            this.colRelaLocName.Width = 88;
            // 
            // colReceviceLoc
            // 
            this.colReceviceLoc.Caption = "接收机构";
            this.colReceviceLoc.FieldName = "ReceiveLocName";
            this.colReceviceLoc.Name = "colReceviceLoc";
            this.colReceviceLoc.Visible = true;
            this.colReceviceLoc.VisibleIndex = 6;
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
            this.colDebitAmount.VisibleIndex = 7;
            this.colDebitAmount.Width = 88;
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
            this.colCreditAmount.VisibleIndex = 8;
            this.colCreditAmount.Width = 88;
            // 
            // colAmountSum
            // 
            this.colAmountSum.Caption = "本期余额(应付)";
            this.colAmountSum.ColumnEdit = this.rite_Amount;
            this.colAmountSum.FieldName = "AmountSum";
            this.colAmountSum.Name = "colAmountSum";
            this.colAmountSum.OptionsColumn.AllowEdit = false;
            this.colAmountSum.OptionsColumn.ReadOnly = true;
            this.colAmountSum.Visible = true;
            this.colAmountSum.VisibleIndex = 9;
            this.colAmountSum.Width = 92;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 10;
            this.colRemark.Width = 200;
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
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F001";

            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RelName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_RelName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_EndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_StartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出CsvToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private DevExpress.XtraEditors.TextEdit txt_RelName;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private System.Windows.Forms.ToolStripMenuItem PayAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 详细浏览ToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colRelatType;
        private DevExpress.XtraGrid.Columns.GridColumn colSendLoc;
        private DevExpress.XtraGrid.Columns.GridColumn colReceviceLoc;
    }
}
