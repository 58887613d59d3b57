namespace P016.M030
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
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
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
            this.pc_Main = new DevExpress.XtraEditors.PanelControl();
            this.txt_LocName = new DevExpress.XtraEditors.TextEdit();
            this.txt_InvoiceNo = new DevExpress.XtraEditors.TextEdit();
            this.txt_Amounts = new P001.M080.TextEditDecimal();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.pecb_AccName = new P001.M010.PopupContainerEditBase();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.de_PeriodDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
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
            this.btn_Func = new DevExpress.XtraEditors.PopupContainerEdit();
            this.pop_Func = new DevExpress.XtraEditors.PopupContainerControl();
            this.btn_ResetNO = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ClearStyle = new DevExpress.XtraEditors.SimpleButton();
            this.btnDocExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintView = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Clear = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ViewError = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ViewEvent = new DevExpress.XtraEditors.SimpleButton();
            this.btn_SendGoods = new DevExpress.XtraEditors.SimpleButton();
            this.btn_UndoCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_UndoOK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Print = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.txt_Description = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btn_Send = new DevExpress.XtraEditors.PopupContainerEdit();
            this.pop_Send = new DevExpress.XtraEditors.PopupContainerControl();
            this.btn_SendFromCase = new DevExpress.XtraEditors.SimpleButton();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Selected = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gc_in = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv_in = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colShowOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBankAccCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pceb_Acc = new P001.M010.RepositoryItemPopupContainerEditBase();
            this.colBankAccName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFKAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
            this.colEasy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_Easy = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colBankName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBankNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCancelAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_ = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEditDecimal2 = new P001.M080.RepositoryItemTextEditDecimal();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Main)).BeginInit();
            this.pc_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LocName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InvoiceNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Amounts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pecb_AccName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_PeriodDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_StatusID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SheetDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Func.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Func)).BeginInit();
            this.pop_Func.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Send.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Send)).BeginInit();
            this.pop_Send.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Selected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_in)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_in)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Acc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Easy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditDecimal2)).BeginInit();
            this.SuspendLayout();
            // 
            // pc_Main
            // 
            this.pc_Main.Controls.Add(this.txt_LocName);
            this.pc_Main.Controls.Add(this.txt_InvoiceNo);
            this.pc_Main.Controls.Add(this.txt_Amounts);
            this.pc_Main.Controls.Add(this.labelControl9);
            this.pc_Main.Controls.Add(this.labelControl7);
            this.pc_Main.Controls.Add(this.pecb_AccName);
            this.pc_Main.Controls.Add(this.labelControl11);
            this.pc_Main.Controls.Add(this.de_PeriodDate);
            this.pc_Main.Controls.Add(this.labelControl5);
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
            this.pc_Main.Size = new System.Drawing.Size(1012, 77);
            this.pc_Main.TabIndex = 4;
            this.pc_Main.Text = "panelControl1";
            // 
            // txt_LocName
            // 
            this.txt_LocName.Location = new System.Drawing.Point(246, 28);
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
            this.txt_LocName.Size = new System.Drawing.Size(245, 21);
            this.txt_LocName.TabIndex = 47;
            // 
            // txt_InvoiceNo
            // 
            this.txt_InvoiceNo.Location = new System.Drawing.Point(568, 28);
            this.txt_InvoiceNo.Name = "txt_InvoiceNo";
            this.txt_InvoiceNo.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_InvoiceNo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_InvoiceNo.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_InvoiceNo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_InvoiceNo.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_InvoiceNo.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_InvoiceNo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_InvoiceNo.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_InvoiceNo.Size = new System.Drawing.Size(180, 21);
            this.txt_InvoiceNo.TabIndex = 2;
            // 
            // txt_Amounts
            // 
            this.txt_Amounts.DecimalType = "";
            this.txt_Amounts.Dot = -1;
            this.txt_Amounts.EditValue = "0";
            this.txt_Amounts.Location = new System.Drawing.Point(568, 51);
            this.txt_Amounts.MaskType = "f";
            this.txt_Amounts.Name = "txt_Amounts";
            this.txt_Amounts.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Amounts.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Amounts.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Amounts.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Amounts.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Amounts.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Amounts.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Amounts.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Amounts.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Amounts.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Amounts.Properties.Mask.EditMask = "f2";
            this.txt_Amounts.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Amounts.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_Amounts.Rounding = "A";
            this.txt_Amounts.Size = new System.Drawing.Size(180, 21);
            this.txt_Amounts.TabIndex = 7;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(508, 54);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 14);
            this.labelControl9.TabIndex = 38;
            this.labelControl9.Text = "应收余额：";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(508, 31);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 34;
            this.labelControl7.Text = "票据编号：";
            // 
            // pecb_AccName
            // 
            this.pecb_AccName.DataMember = "";
            this.pecb_AccName.DataSource = null;
            this.pecb_AccName.FieldsList = null;
            this.pecb_AccName.FilterString = "";
            this.pecb_AccName.InitDataSet = null;
            this.pecb_AccName.Location = new System.Drawing.Point(67, 28);
            this.pecb_AccName.Name = "pecb_AccName";
            this.pecb_AccName.NextControl = null;
            this.pecb_AccName.PopupTypeStyle = P001.M010.PopupType.内部包含;
            this.pecb_AccName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pecb_AccName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pecb_AccName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pecb_AccName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pecb_AccName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pecb_AccName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pecb_AccName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pecb_AccName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pecb_AccName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pecb_AccName.Properties.PopupSizeable = false;
            this.pecb_AccName.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pecb_AccName.Properties.ShowPopupCloseButton = false;
            this.pecb_AccName.Properties.ShowPopupShadow = false;
            this.pecb_AccName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.pecb_AccName.Size = new System.Drawing.Size(180, 21);
            this.pecb_AccName.TabIndex = 4;
            this.pecb_AccName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pecb_AccName.ValueList")));
            this.pecb_AccName.WhereString = "";
            this.pecb_AccName.EditValueChanged += new System.EventHandler(this.pecb_AccName_EditValueChanged);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(28, 31);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(36, 14);
            this.labelControl11.TabIndex = 32;
            this.labelControl11.Text = "机构：";
            // 
            // de_PeriodDate
            // 
            this.de_PeriodDate.EditValue = null;
            this.de_PeriodDate.Location = new System.Drawing.Point(568, 5);
            this.de_PeriodDate.Name = "de_PeriodDate";
            this.de_PeriodDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.de_PeriodDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.de_PeriodDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.de_PeriodDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.de_PeriodDate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.de_PeriodDate.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.de_PeriodDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.de_PeriodDate.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.de_PeriodDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_PeriodDate.Size = new System.Drawing.Size(180, 21);
            this.de_PeriodDate.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(508, 8);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 30;
            this.labelControl5.Text = "有效日期：";
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(67, 51);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Remark.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Remark.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Remark.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Remark.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Remark.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Remark.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Remark.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Remark.Properties.ReadOnly = true;
            this.txt_Remark.Size = new System.Drawing.Size(424, 21);
            this.txt_Remark.TabIndex = 8;
            // 
            // txt_AuditorName
            // 
            this.txt_AuditorName.Enabled = false;
            this.txt_AuditorName.Location = new System.Drawing.Point(812, 51);
            this.txt_AuditorName.Name = "txt_AuditorName";
            this.txt_AuditorName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_AuditorName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_AuditorName.Size = new System.Drawing.Size(180, 21);
            this.txt_AuditorName.TabIndex = 28;
            // 
            // txt_MakerName
            // 
            this.txt_MakerName.Enabled = false;
            this.txt_MakerName.Location = new System.Drawing.Point(812, 28);
            this.txt_MakerName.Name = "txt_MakerName";
            this.txt_MakerName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_MakerName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_MakerName.Size = new System.Drawing.Size(180, 21);
            this.txt_MakerName.TabIndex = 28;
            // 
            // icbe_StatusID
            // 
            this.icbe_StatusID.Enabled = false;
            this.icbe_StatusID.Location = new System.Drawing.Point(812, 5);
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
            this.de_SheetDate.Location = new System.Drawing.Point(311, 5);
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
            this.de_SheetDate.TabIndex = 1;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(28, 54);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(36, 14);
            this.labelControl15.TabIndex = 1;
            this.labelControl15.Text = "备注：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(764, 54);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "审核人：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(764, 31);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "制单人：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(776, 8);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 1;
            this.labelControl6.Text = "状态：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(272, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "日期：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(28, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "编号：";
            // 
            // txt_SheetCode
            // 
            this.txt_SheetCode.Location = new System.Drawing.Point(67, 5);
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
            this.txt_SheetCode.Size = new System.Drawing.Size(180, 21);
            this.txt_SheetCode.TabIndex = 0;
            // 
            // btn_Func
            // 
            this.btn_Func.Location = new System.Drawing.Point(289, 7);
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
            this.btn_Func.Size = new System.Drawing.Size(75, 24);
            this.btn_Func.TabIndex = 46;
            this.btn_Func.TabStop = false;
            // 
            // pop_Func
            // 
            this.pop_Func.Controls.Add(this.btn_ResetNO);
            this.pop_Func.Controls.Add(this.btn_ClearStyle);
            this.pop_Func.Controls.Add(this.btnDocExport);
            this.pop_Func.Controls.Add(this.btnPrintView);
            this.pop_Func.Controls.Add(this.btn_Clear);
            this.pop_Func.Controls.Add(this.btn_ViewError);
            this.pop_Func.Controls.Add(this.btn_ViewEvent);
            this.pop_Func.Controls.Add(this.btn_SendGoods);
            this.pop_Func.Controls.Add(this.btn_UndoCancel);
            this.pop_Func.Controls.Add(this.btn_Cancel);
            this.pop_Func.Location = new System.Drawing.Point(304, 238);
            this.pop_Func.Name = "pop_Func";
            this.pop_Func.Size = new System.Drawing.Size(200, 249);
            this.pop_Func.TabIndex = 47;
            this.pop_Func.Text = "popupContainerControl1";
            // 
            // btn_ResetNO
            // 
            this.btn_ResetNO.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ResetNO.Location = new System.Drawing.Point(0, 207);
            this.btn_ResetNO.Name = "btn_ResetNO";
            this.btn_ResetNO.Size = new System.Drawing.Size(200, 23);
            this.btn_ResetNO.TabIndex = 49;
            this.btn_ResetNO.Text = "重置条目序号";
            this.btn_ResetNO.Click += new System.EventHandler(this.btn_ResetNO_Click);
            // 
            // btn_ClearStyle
            // 
            this.btn_ClearStyle.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ClearStyle.Location = new System.Drawing.Point(0, 184);
            this.btn_ClearStyle.Name = "btn_ClearStyle";
            this.btn_ClearStyle.Size = new System.Drawing.Size(200, 23);
            this.btn_ClearStyle.TabIndex = 48;
            this.btn_ClearStyle.Text = "清除表格样式";
            this.btn_ClearStyle.Click += new System.EventHandler(this.btn_ClearStyle_Click);
            // 
            // btnDocExport
            // 
            this.btnDocExport.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnDocExport.Location = new System.Drawing.Point(0, 161);
            this.btnDocExport.Name = "btnDocExport";
            this.btnDocExport.Size = new System.Drawing.Size(200, 23);
            this.btnDocExport.TabIndex = 47;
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
            this.btnPrintView.TabIndex = 46;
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
            // btn_SendGoods
            // 
            this.btn_SendGoods.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_SendGoods.Location = new System.Drawing.Point(0, 46);
            this.btn_SendGoods.Name = "btn_SendGoods";
            this.btn_SendGoods.Size = new System.Drawing.Size(200, 23);
            this.btn_SendGoods.TabIndex = 43;
            this.btn_SendGoods.TabStop = false;
            this.btn_SendGoods.Text = "允许发货";
            this.btn_SendGoods.Visible = false;
            this.btn_SendGoods.Click += new System.EventHandler(this.btn_SendGoods_Click);
            // 
            // btn_UndoCancel
            // 
            this.btn_UndoCancel.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_UndoCancel.Location = new System.Drawing.Point(0, 23);
            this.btn_UndoCancel.Name = "btn_UndoCancel";
            this.btn_UndoCancel.Size = new System.Drawing.Size(200, 23);
            this.btn_UndoCancel.TabIndex = 41;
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
            this.btn_Cancel.TabIndex = 45;
            this.btn_Cancel.TabStop = false;
            this.btn_Cancel.Text = "取消单据";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_UndoOK
            // 
            this.btn_UndoOK.Location = new System.Drawing.Point(113, 8);
            this.btn_UndoOK.Name = "btn_UndoOK";
            this.btn_UndoOK.Size = new System.Drawing.Size(75, 23);
            this.btn_UndoOK.TabIndex = 42;
            this.btn_UndoOK.TabStop = false;
            this.btn_UndoOK.Text = "撤消过帐";
            this.btn_UndoOK.Click += new System.EventHandler(this.btn_UndoOK_Click);
            // 
            // btn_Print
            // 
            this.btn_Print.Location = new System.Drawing.Point(201, 8);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(75, 23);
            this.btn_Print.TabIndex = 44;
            this.btn_Print.TabStop = false;
            this.btn_Print.Text = "打印报表";
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(25, 8);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 43;
            this.btn_OK.TabStop = false;
            this.btn_OK.Text = "确认过帐";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // txt_Description
            // 
            this.txt_Description.Location = new System.Drawing.Point(616, 9);
            this.txt_Description.Name = "txt_Description";
            this.txt_Description.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Description.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Description.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Description.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Description.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Description.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Description.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Description.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Description.Size = new System.Drawing.Size(257, 21);
            this.txt_Description.TabIndex = 6;
            this.txt_Description.Visible = false;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(580, 12);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(36, 14);
            this.labelControl16.TabIndex = 1;
            this.labelControl16.Text = "描述：";
            this.labelControl16.Visible = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btn_Send);
            this.panelControl1.Controls.Add(this.txt_Description);
            this.panelControl1.Controls.Add(this.labelControl16);
            this.panelControl1.Controls.Add(this.btn_OK);
            this.panelControl1.Controls.Add(this.btn_Print);
            this.panelControl1.Controls.Add(this.btn_Func);
            this.panelControl1.Controls.Add(this.btn_UndoOK);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 508);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1012, 42);
            this.panelControl1.TabIndex = 48;
            this.panelControl1.Text = "panelControl1";
            // 
            // btn_Send
            // 
            this.btn_Send.Location = new System.Drawing.Point(377, 7);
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
            this.btn_Send.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btn_Send.Size = new System.Drawing.Size(75, 24);
            this.btn_Send.TabIndex = 50;
            this.btn_Send.TabStop = false;
            // 
            // pop_Send
            // 
            this.pop_Send.Controls.Add(this.btn_SendFromCase);
            this.pop_Send.Location = new System.Drawing.Point(67, 244);
            this.pop_Send.Name = "pop_Send";
            this.pop_Send.Size = new System.Drawing.Size(200, 132);
            this.pop_Send.TabIndex = 51;
            this.pop_Send.Text = "popupContainerControl1";
            // 
            // btn_SendFromCase
            // 
            this.btn_SendFromCase.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_SendFromCase.Location = new System.Drawing.Point(0, 0);
            this.btn_SendFromCase.Name = "btn_SendFromCase";
            this.btn_SendFromCase.Size = new System.Drawing.Size(200, 23);
            this.btn_SendFromCase.TabIndex = 1;
            this.btn_SendFromCase.Text = "单据明细传送";
            this.btn_SendFromCase.Click += new System.EventHandler(this.btn_SendFromCase_Click);
            // 
            // colAmount
            // 
            this.colAmount.Name = "colAmount";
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
            // gc_in
            // 
            this.gc_in.CausesValidation = false;
            this.gc_in.ContextMenuStrip = this.cms;
            this.gc_in.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_in.EmbeddedNavigator.Name = "";
            this.gc_in.Location = new System.Drawing.Point(0, 77);
            this.gc_in.MainView = this.gv_in;
            this.gc_in.Name = "gc_in";
            this.gc_in.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btn_Easy,
            this.pceb_Acc,
            this.rite_Amount,
            this.rite_});
            this.gc_in.Size = new System.Drawing.Size(1012, 431);
            this.gc_in.TabIndex = 49;
            this.gc_in.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_in});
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
            // gv_in
            // 
            this.gv_in.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_in.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_in.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colShowOrder,
            this.colBankAccCode,
            this.colBankAccName,
            this.colRemark,
            this.colFKAmount,
            this.colEasy,
            this.colBankName,
            this.colBankNo,
            this.colCancelAmount});
            this.gv_in.GridControl = this.gc_in;
            this.gv_in.Name = "gv_in";
            this.gv_in.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_in.OptionsNavigation.UseTabKey = false;
            this.gv_in.OptionsView.ShowDetailButtons = false;
            this.gv_in.OptionsView.ShowFooter = true;
            this.gv_in.OptionsView.ShowGroupPanel = false;
            this.gv_in.OptionsView.ShowIndicator = false;
            // 
            // colShowOrder
            // 
            this.colShowOrder.Caption = "序号";
            this.colShowOrder.FieldName = "ShowOrder";
            this.colShowOrder.Name = "colShowOrder";
            this.colShowOrder.OptionsColumn.AllowSize = false;
            this.colShowOrder.OptionsColumn.FixedWidth = true;
            this.colShowOrder.OptionsColumn.ReadOnly = true;
            this.colShowOrder.SummaryItem.DisplayFormat = "Count:";
            this.colShowOrder.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colShowOrder.Visible = true;
            this.colShowOrder.VisibleIndex = 0;
            this.colShowOrder.Width = 50;
            // 
            // colBankAccCode
            // 
            this.colBankAccCode.Caption = "银行账户编号";
            this.colBankAccCode.ColumnEdit = this.pceb_Acc;
            this.colBankAccCode.FieldName = "BankAccCode";
            this.colBankAccCode.Name = "colCourseCode";
            this.colBankAccCode.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colBankAccCode.Visible = true;
            this.colBankAccCode.VisibleIndex = 1;
            this.colBankAccCode.Width = 134;
            // 
            // pceb_Acc
            // 
            this.pceb_Acc.AutoHeight = false;
            this.pceb_Acc.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Acc.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
            this.pceb_Acc.DataMember = "";
            this.pceb_Acc.FieldsList = null;
            this.pceb_Acc.FilterString = "";
            this.pceb_Acc.InitDataset = null;
            this.pceb_Acc.IsQuery = false;
            this.pceb_Acc.Name = "pceb_Acc";
            this.pceb_Acc.PopupSizeable = false;
            this.pceb_Acc.PopupTypeStyle = P001.M010.PopupType.右键加内容子货位;
            this.pceb_Acc.Rollback = true;
            this.pceb_Acc.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pceb_Acc.ShowPopupCloseButton = false;
            this.pceb_Acc.ShowPopupShadow = false;
            this.pceb_Acc.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.pceb_Acc.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Acc.ValueList")));
            this.pceb_Acc.WhereString = "";
            // 
            // colBankAccName
            // 
            this.colBankAccName.Caption = "银行账户名称";
            this.colBankAccName.FieldName = "BankAccName";
            this.colBankAccName.Name = "colBankAccName";
            this.colBankAccName.OptionsColumn.ReadOnly = true;
            this.colBankAccName.Visible = true;
            this.colBankAccName.VisibleIndex = 2;
            this.colBankAccName.Width = 201;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "描述";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 3;
            this.colRemark.Width = 200;
            // 
            // colFKAmount
            // 
            this.colFKAmount.Caption = "收款金额";
            this.colFKAmount.ColumnEdit = this.rite_Amount;
            this.colFKAmount.FieldName = "Amount";
            this.colFKAmount.Name = "colFKAmount";
            this.colFKAmount.OptionsColumn.AllowSize = false;
            this.colFKAmount.OptionsColumn.FixedWidth = true;
            this.colFKAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colFKAmount.Visible = true;
            this.colFKAmount.VisibleIndex = 4;
            this.colFKAmount.Width = 120;
            // 
            // rite_Amount
            // 
            this.rite_Amount.Appearance.Options.UseTextOptions = true;
            this.rite_Amount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Amount.DecimalType = "";
            this.rite_Amount.Dot = -1;
            this.rite_Amount.Mask.EditMask = "f2";
            this.rite_Amount.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Amount.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Amount.MaskType = "f";
            this.rite_Amount.Name = "rite_Amount";
            this.rite_Amount.Rounding = "A";
            // 
            // colEasy
            // 
            this.colEasy.ColumnEdit = this.btn_Easy;
            this.colEasy.Name = "colEasy";
            this.colEasy.OptionsColumn.AllowSize = false;
            this.colEasy.OptionsColumn.FixedWidth = true;
            this.colEasy.Visible = true;
            this.colEasy.VisibleIndex = 7;
            this.colEasy.Width = 25;
            // 
            // btn_Easy
            // 
            this.btn_Easy.AutoHeight = false;
            this.btn_Easy.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Up)});
            this.btn_Easy.Name = "btn_Easy";
            this.btn_Easy.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colBankName
            // 
            this.colBankName.Caption = "对方银行";
            this.colBankName.FieldName = "BankName";
            this.colBankName.Name = "colBankName";
            this.colBankName.Visible = true;
            this.colBankName.VisibleIndex = 5;
            this.colBankName.Width = 120;
            // 
            // colBankNo
            // 
            this.colBankNo.Caption = "对方账号";
            this.colBankNo.FieldName = "BankNo";
            this.colBankNo.Name = "colBankNo";
            this.colBankNo.Visible = true;
            this.colBankNo.VisibleIndex = 6;
            this.colBankNo.Width = 120;
            // 
            // colCancelAmount
            // 
            this.colCancelAmount.Caption = "取消小计";
            this.colCancelAmount.ColumnEdit = this.rite_Amount;
            this.colCancelAmount.FieldName = "CancelAmount";
            this.colCancelAmount.Name = "colCancelAmount";
            this.colCancelAmount.OptionsColumn.AllowSize = false;
            this.colCancelAmount.OptionsColumn.FixedWidth = true;
            this.colCancelAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // rite_
            // 
            this.rite_.AutoHeight = false;
            this.rite_.Name = "rite_";
            // 
            // repositoryItemTextEditDecimal2
            // 
            this.repositoryItemTextEditDecimal2.Appearance.Options.UseTextOptions = true;
            this.repositoryItemTextEditDecimal2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.repositoryItemTextEditDecimal2.DecimalType = "";
            this.repositoryItemTextEditDecimal2.Dot = -1;
            this.repositoryItemTextEditDecimal2.Mask.EditMask = "f2";
            this.repositoryItemTextEditDecimal2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEditDecimal2.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEditDecimal2.MaskType = "f";
            this.repositoryItemTextEditDecimal2.Name = "repositoryItemTextEditDecimal2";
            this.repositoryItemTextEditDecimal2.Rounding = "A";
            // 
            // F001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1012, 550);
            this.Controls.Add(this.pop_Send);
            this.Controls.Add(this.pop_Func);
            this.Controls.Add(this.gc_in);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.pc_Main);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F001";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Main)).EndInit();
            this.pc_Main.ResumeLayout(false);
            this.pc_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LocName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InvoiceNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Amounts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pecb_AccName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_PeriodDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_StatusID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SheetDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Func.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Func)).EndInit();
            this.pop_Func.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Send.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Send)).EndInit();
            this.pop_Send.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rite_Selected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_in)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_in)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Acc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Easy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditDecimal2)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

        private DevExpress.XtraEditors.PanelControl pc_Main;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit txt_SheetCode;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_StatusID;
        private DevExpress.XtraEditors.DateEdit de_SheetDate;
        private DevExpress.XtraEditors.TextEdit txt_MakerName;
        private DevExpress.XtraEditors.TextEdit txt_AuditorName;
        private DevExpress.XtraEditors.TextEdit txt_Description;
        private DevExpress.XtraEditors.TextEdit txt_Remark;
        private DevExpress.XtraEditors.DateEdit de_PeriodDate;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private P001.M010.PopupContainerEditBase pecb_AccName;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private P001.M080.TextEditDecimal txt_Amounts;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txt_InvoiceNo;
        private DevExpress.XtraEditors.PopupContainerEdit btn_Func;
        private DevExpress.XtraEditors.PopupContainerControl pop_Func;
        private DevExpress.XtraEditors.SimpleButton btn_Clear;
        private DevExpress.XtraEditors.SimpleButton btn_ViewError;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn_Print;
        private DevExpress.XtraEditors.SimpleButton btn_UndoCancel;
        private DevExpress.XtraEditors.SimpleButton btn_UndoOK;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.TextEdit txt_LocName;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelected;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rite_Selected;
        private DevExpress.XtraGrid.GridControl gc_in;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_in;
        private DevExpress.XtraGrid.Columns.GridColumn colShowOrder;
        private P001.M010.RepositoryItemPopupContainerEditBase pceb_Acc;
        private DevExpress.XtraGrid.Columns.GridColumn colBankAccName;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colFKAmount;
        private P001.M080.RepositoryItemTextEditDecimal rite_Amount;
        private DevExpress.XtraGrid.Columns.GridColumn colEasy;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_Easy;
        private DevExpress.XtraGrid.Columns.GridColumn colCancelAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rite_;
        private DevExpress.XtraGrid.Columns.GridColumn colBankName;
        private DevExpress.XtraGrid.Columns.GridColumn colBankNo;
        private P001.M080.RepositoryItemTextEditDecimal repositoryItemTextEditDecimal2;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private DevExpress.XtraEditors.PopupContainerEdit btn_Send;
        private DevExpress.XtraEditors.PopupContainerControl pop_Send;
        private DevExpress.XtraEditors.SimpleButton btn_SendFromCase;
        private DevExpress.XtraEditors.SimpleButton btn_SendGoods;
        private DevExpress.XtraEditors.SimpleButton btnDocExport;
        private DevExpress.XtraEditors.SimpleButton btnPrintView;
        private DevExpress.XtraEditors.SimpleButton btn_ClearStyle;
        private DevExpress.XtraEditors.SimpleButton btn_ResetNO;
        private DevExpress.XtraEditors.SimpleButton btn_ViewEvent;
        private DevExpress.XtraGrid.Columns.GridColumn colBankAccCode;



	}
}
