namespace P035.M030
{
    partial class F101
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F101));
            this.txt_Remark = new DevExpress.XtraEditors.TextEdit();
            this.txt_AuditorName = new DevExpress.XtraEditors.TextEdit();
            this.txt_MakerName = new DevExpress.XtraEditors.TextEdit();
            this.icbe_Status = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.de_SheetDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SheetCode = new DevExpress.XtraEditors.ButtonEdit();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.txt_StoName = new HX.PublicModule.TextEditEx();
            this.txt_RelAccTypeID = new HX.PublicModule.TextEditEx();
            this.txt_Guide = new HX.PublicModule.TextEditEx();
            this.txt_BarCode = new DevExpress.XtraEditors.TextEdit();
            this.txt_AddressName = new HX.PublicModule.TextEditEx();
            this.txt_ContactName = new HX.PublicModule.TextEditEx();
            this.de_PeriodDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.gc_Detail = new DevExpress.XtraGrid.GridControl();
            this.gv_Detail = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colShowOrder = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colHelpCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colGoodsGroupName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colColorHelpCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colColorName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand22 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand16 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rite_Quantity = new P001.M080.RepositoryItemTextEditDecimal();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colUnit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.ColPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rite_Price = new P001.M080.RepositoryItemTextEditDecimal();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.ColDiscount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rite_Count = new P001.M080.RepositoryItemTextEditDecimal();
            this.gridBand13 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.ColDiscPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand14 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.ColAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand15 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBalQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand17 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colRemark = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
            this.pceb_Storage = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.rite_UseQuantity = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.btn_Send = new DevExpress.XtraEditors.PopupContainerEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_RelID = new HX.PublicModule.TextEditEx();
            this.txt_RelTypeID = new HX.PublicModule.TextEditEx();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gc_History = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_PrintBarCode = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txt_BeforRecAmount = new P001.M080.TextEditDecimal();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.bsMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Func.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHead)).BeginInit();
            this.panelHead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Func)).BeginInit();
            this.pop_Func.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Send)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SheetDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_StoName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RelAccTypeID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Guide.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BarCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AddressName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ContactName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_PeriodDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Count)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Storage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_UseQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Send.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RelID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RelTypeID.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_History)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BeforRecAmount.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btn_PrintBarCode);
            this.panelControl2.Controls.Add(this.btn_Send);
            this.panelControl2.Location = new System.Drawing.Point(0, 520);
            this.panelControl2.TabIndex = 30;
            this.panelControl2.Controls.SetChildIndex(this.btn_OK, 0);
            this.panelControl2.Controls.SetChildIndex(this.btn_UndoOK, 0);
            this.panelControl2.Controls.SetChildIndex(this.btn_Func, 0);
            this.panelControl2.Controls.SetChildIndex(this.btn_Print, 0);
            this.panelControl2.Controls.SetChildIndex(this.btn_Send, 0);
            this.panelControl2.Controls.SetChildIndex(this.btn_PrintBarCode, 0);
            // 
            // btn_Func
            // 
            this.btn_Func.Location = new System.Drawing.Point(302, 10);
            this.btn_Func.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btn_Func.Properties.Appearance.Options.UseFont = true;
            // 
            // btn_UndoOK
            // 
            this.btn_UndoOK.Location = new System.Drawing.Point(116, 11);
            // 
            // panelHead
            // 
            this.panelHead.Controls.Add(this.labelControl21);
            this.panelHead.Controls.Add(this.txt_BeforRecAmount);
            this.panelHead.Controls.Add(this.labelControl5);
            this.panelHead.Controls.Add(this.txt_RelID);
            this.panelHead.Controls.Add(this.txt_RelTypeID);
            this.panelHead.Controls.Add(this.labelControl11);
            this.panelHead.Controls.Add(this.txt_RelAccTypeID);
            this.panelHead.Controls.Add(this.labelControl17);
            this.panelHead.Controls.Add(this.labelControl7);
            this.panelHead.Controls.Add(this.txt_BarCode);
            this.panelHead.Controls.Add(this.txt_StoName);
            this.panelHead.Controls.Add(this.txt_Guide);
            this.panelHead.Controls.Add(this.labelControl9);
            this.panelHead.Controls.Add(this.txt_ContactName);
            this.panelHead.Controls.Add(this.txt_AddressName);
            this.panelHead.Controls.Add(this.de_PeriodDate);
            this.panelHead.Controls.Add(this.labelControl8);
            this.panelHead.Controls.Add(this.txt_Remark);
            this.panelHead.Controls.Add(this.txt_AuditorName);
            this.panelHead.Controls.Add(this.txt_MakerName);
            this.panelHead.Controls.Add(this.icbe_Status);
            this.panelHead.Controls.Add(this.de_SheetDate);
            this.panelHead.Controls.Add(this.labelControl15);
            this.panelHead.Controls.Add(this.labelControl4);
            this.panelHead.Controls.Add(this.labelControl3);
            this.panelHead.Controls.Add(this.labelControl6);
            this.panelHead.Controls.Add(this.labelControl2);
            this.panelHead.Controls.Add(this.labelControl1);
            this.panelHead.Controls.Add(this.txt_SheetCode);
            this.panelHead.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panelHead.Size = new System.Drawing.Size(1016, 102);
            this.panelHead.TabIndex = 20;
            this.panelHead.Controls.SetChildIndex(this.txt_SheetCode, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl1, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl2, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl6, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl3, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl4, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl15, 0);
            this.panelHead.Controls.SetChildIndex(this.de_SheetDate, 0);
            this.panelHead.Controls.SetChildIndex(this.icbe_Status, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_MakerName, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_AuditorName, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_Remark, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl8, 0);
            this.panelHead.Controls.SetChildIndex(this.de_PeriodDate, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_AddressName, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_ContactName, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl9, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_Guide, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_StoName, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_BarCode, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl7, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl17, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_RelAccTypeID, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl11, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_RelTypeID, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_RelID, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl5, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_BeforRecAmount, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl21, 0);
            // 
            // pop_Func
            // 
            this.pop_Func.Location = new System.Drawing.Point(399, 157);
            // 
            // btn_Print
            // 
            this.btn_Print.Location = new System.Drawing.Point(209, 11);
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(588, 53);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Remark.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Remark.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Remark.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Remark.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Remark.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Remark.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Remark.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Remark.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_Remark.Size = new System.Drawing.Size(170, 21);
            this.txt_Remark.TabIndex = 17;
            // 
            // txt_AuditorName
            // 
            this.txt_AuditorName.Enabled = false;
            this.txt_AuditorName.Location = new System.Drawing.Point(835, 77);
            this.txt_AuditorName.Name = "txt_AuditorName";
            this.txt_AuditorName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_AuditorName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_AuditorName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_AuditorName.Size = new System.Drawing.Size(170, 21);
            this.txt_AuditorName.TabIndex = 3;
            // 
            // txt_MakerName
            // 
            this.txt_MakerName.Enabled = false;
            this.txt_MakerName.Location = new System.Drawing.Point(835, 53);
            this.txt_MakerName.Name = "txt_MakerName";
            this.txt_MakerName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_MakerName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_MakerName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_MakerName.Size = new System.Drawing.Size(170, 21);
            this.txt_MakerName.TabIndex = 8;
            // 
            // icbe_Status
            // 
            this.icbe_Status.Enabled = false;
            this.icbe_Status.Location = new System.Drawing.Point(835, 5);
            this.icbe_Status.Name = "icbe_Status";
            this.icbe_Status.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.icbe_Status.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.icbe_Status.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.icbe_Status.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.icbe_Status.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.icbe_Status.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("活动", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已过账", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已取消", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("非活动", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐发出", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("撤消过帐发出", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐失败", 6, -1)});
            this.icbe_Status.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.icbe_Status.Size = new System.Drawing.Size(170, 21);
            this.icbe_Status.TabIndex = 4;
            // 
            // de_SheetDate
            // 
            this.de_SheetDate.EditValue = null;
            this.de_SheetDate.Location = new System.Drawing.Point(341, 5);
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
            this.de_SheetDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.de_SheetDate.Size = new System.Drawing.Size(170, 21);
            this.de_SheetDate.TabIndex = 2;
            this.de_SheetDate.TabStop = false;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(525, 56);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(60, 14);
            this.labelControl15.TabIndex = 98;
            this.labelControl15.Text = "备      注：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(774, 80);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 97;
            this.labelControl4.Text = "审 核 人 ：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(774, 56);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 96;
            this.labelControl3.Text = "制 单 人 ：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(774, 8);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 95;
            this.labelControl6.Text = "单据状态：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(278, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 94;
            this.labelControl2.Text = "制单日期：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(33, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 100;
            this.labelControl1.Text = "单据编号：";
            // 
            // txt_SheetCode
            // 
            this.txt_SheetCode.Location = new System.Drawing.Point(93, 5);
            this.txt_SheetCode.Name = "txt_SheetCode";
            this.txt_SheetCode.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SheetCode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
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
            this.txt_SheetCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_SheetCode.Size = new System.Drawing.Size(170, 21);
            this.txt_SheetCode.TabIndex = 1;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "gridBand2";
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 1092;
            // 
            // txt_StoName
            // 
            this.txt_StoName.AllowNull = false;
            this.txt_StoName.InputMember = "StoCode";
            this.txt_StoName.IsSearch = false;
            this.txt_StoName.Location = new System.Drawing.Point(93, 53);
            this.txt_StoName.Name = "txt_StoName";
            this.txt_StoName.NextControl = this.txt_Guide;
            this.txt_StoName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_StoName.SDI = null;
            this.txt_StoName.ShowMember = "StoName";
            this.txt_StoName.Size = new System.Drawing.Size(170, 21);
            this.txt_StoName.TabIndex = 7;
            this.txt_StoName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txt_StoName.ValueList")));
            // 
            // txt_RelAccTypeID
            // 
            this.txt_RelAccTypeID.AllowNull = false;
            this.txt_RelAccTypeID.InputMember = "RelAccTypeHelpCode";
            this.txt_RelAccTypeID.IsSearch = false;
            this.txt_RelAccTypeID.Location = new System.Drawing.Point(341, 53);
            this.txt_RelAccTypeID.Name = "txt_RelAccTypeID";
            this.txt_RelAccTypeID.NextControl = this.txt_Remark;
            this.txt_RelAccTypeID.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_RelAccTypeID.SDI = null;
            this.txt_RelAccTypeID.ShowMember = "RelAccTypeName";
            this.txt_RelAccTypeID.Size = new System.Drawing.Size(170, 21);
            this.txt_RelAccTypeID.TabIndex = 8;
            this.txt_RelAccTypeID.TabStop = false;
            this.txt_RelAccTypeID.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txt_RelAccTypeID.ValueList")));
            // 
            // txt_Guide
            // 
            this.txt_Guide.AllowNull = false;
            this.txt_Guide.InputMember = "GuideUserCode";
            this.txt_Guide.IsSearch = false;
            this.txt_Guide.Location = new System.Drawing.Point(93, 77);
            this.txt_Guide.Name = "txt_Guide";
            this.txt_Guide.NextControl = this.txt_BarCode;
            this.txt_Guide.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_Guide.SDI = null;
            this.txt_Guide.ShowMember = "GuideUserName";
            this.txt_Guide.Size = new System.Drawing.Size(170, 21);
            this.txt_Guide.TabIndex = 9;
            this.txt_Guide.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txt_Guide.ValueList")));
            // 
            // txt_BarCode
            // 
            this.txt_BarCode.Location = new System.Drawing.Point(341, 77);
            this.txt_BarCode.Name = "txt_BarCode";
            this.txt_BarCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BarCode.Size = new System.Drawing.Size(418, 21);
            this.txt_BarCode.TabIndex = 10;
            // 
            // txt_AddressName
            // 
            this.txt_AddressName.AllowNull = true;
            this.txt_AddressName.InputMember = "HelpCode";
            this.txt_AddressName.IsSearch = false;
            this.txt_AddressName.Location = new System.Drawing.Point(757, 29);
            this.txt_AddressName.Name = "txt_AddressName";
            this.txt_AddressName.NextControl = this.txt_ContactName;
            this.txt_AddressName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_AddressName.SDI = null;
            this.txt_AddressName.ShowMember = "AddressName";
            this.txt_AddressName.Size = new System.Drawing.Size(248, 21);
            this.txt_AddressName.TabIndex = 5;
            this.txt_AddressName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txt_AddressName.ValueList")));
            // 
            // txt_ContactName
            // 
            this.txt_ContactName.AllowNull = true;
            this.txt_ContactName.InputMember = "HelpCode";
            this.txt_ContactName.IsSearch = false;
            this.txt_ContactName.Location = new System.Drawing.Point(624, 29);
            this.txt_ContactName.Name = "txt_ContactName";
            this.txt_ContactName.NextControl = this.txt_StoName;
            this.txt_ContactName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_ContactName.SDI = null;
            this.txt_ContactName.ShowMember = "ContactName";
            this.txt_ContactName.Size = new System.Drawing.Size(134, 21);
            this.txt_ContactName.TabIndex = 6;
            this.txt_ContactName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txt_ContactName.ValueList")));
            // 
            // de_PeriodDate
            // 
            this.de_PeriodDate.EditValue = null;
            this.de_PeriodDate.Location = new System.Drawing.Point(588, 5);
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
            this.de_PeriodDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.de_PeriodDate.Size = new System.Drawing.Size(170, 21);
            this.de_PeriodDate.TabIndex = 3;
            this.de_PeriodDate.TabStop = false;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(525, 8);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 153;
            this.labelControl8.Text = "有效日期：";
            // 
            // gc_Detail
            // 
            this.gc_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Detail.EmbeddedNavigator.Name = "";
            this.gc_Detail.Location = new System.Drawing.Point(0, 102);
            this.gc_Detail.MainView = this.gv_Detail;
            this.gc_Detail.Name = "gc_Detail";
            this.gc_Detail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_Quantity,
            this.rite_Price,
            this.rite_Amount,
            this.rite_Count,
            this.pceb_Storage,
            this.rite_UseQuantity});
            this.gc_Detail.Size = new System.Drawing.Size(1016, 306);
            this.gc_Detail.TabIndex = 25;
            this.gc_Detail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Detail});
            // 
            // gv_Detail
            // 
            this.gv_Detail.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand3,
            this.gridBand4,
            this.gridBand6,
            this.gridBand7,
            this.gridBand22,
            this.gridBand16,
            this.gridBand8,
            this.gridBand5,
            this.gridBand10,
            this.gridBand11,
            this.gridBand13,
            this.gridBand14,
            this.gridBand15,
            this.gridBand9,
            this.gridBand12,
            this.gridBand17});
            this.gv_Detail.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colShowOrder,
            this.colHelpCode,
            this.colGoodsGroupName,
            this.colColorHelpCode,
            this.colColorName,
            this.colQuantity,
            this.colUnit,
            this.ColPrice,
            this.ColDiscount,
            this.ColDiscPrice,
            this.ColAmount,
            this.colBalQuantity,
            this.colRemark});
            this.gv_Detail.GridControl = this.gc_Detail;
            this.gv_Detail.Name = "gv_Detail";
            this.gv_Detail.OptionsCustomization.AllowFilter = false;
            this.gv_Detail.OptionsView.ColumnAutoWidth = false;
            this.gv_Detail.OptionsView.ShowFooter = true;
            this.gv_Detail.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "序号";
            this.gridBand1.Columns.Add(this.colShowOrder);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 75;
            // 
            // colShowOrder
            // 
            this.colShowOrder.Caption = "序号";
            this.colShowOrder.FieldName = "ShowOrder";
            this.colShowOrder.Name = "colShowOrder";
            this.colShowOrder.OptionsColumn.ReadOnly = true;
            this.colShowOrder.Visible = true;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "助记码";
            this.gridBand3.Columns.Add(this.colHelpCode);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Width = 75;
            // 
            // colHelpCode
            // 
            this.colHelpCode.Caption = "助记码";
            this.colHelpCode.FieldName = "HelpCode";
            this.colHelpCode.Name = "colHelpCode";
            this.colHelpCode.Visible = true;
            // 
            // gridBand4
            // 
            this.gridBand4.Caption = "款号";
            this.gridBand4.Columns.Add(this.colGoodsGroupName);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.Width = 75;
            // 
            // colGoodsGroupName
            // 
            this.colGoodsGroupName.Caption = "款号";
            this.colGoodsGroupName.FieldName = "GoodsGroupName";
            this.colGoodsGroupName.Name = "colGoodsGroupName";
            this.colGoodsGroupName.OptionsColumn.ReadOnly = true;
            this.colGoodsGroupName.Visible = true;
            // 
            // gridBand6
            // 
            this.gridBand6.Caption = "颜色助记码";
            this.gridBand6.Columns.Add(this.colColorHelpCode);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.Width = 75;
            // 
            // colColorHelpCode
            // 
            this.colColorHelpCode.Caption = "颜色助记码";
            this.colColorHelpCode.FieldName = "ColorHelpCode";
            this.colColorHelpCode.Name = "colColorHelpCode";
            this.colColorHelpCode.Visible = true;
            // 
            // gridBand7
            // 
            this.gridBand7.Caption = "颜色";
            this.gridBand7.Columns.Add(this.colColorName);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.Width = 75;
            // 
            // colColorName
            // 
            this.colColorName.Caption = "颜色";
            this.colColorName.FieldName = "ColorName";
            this.colColorName.Name = "colColorName";
            this.colColorName.OptionsColumn.ReadOnly = true;
            this.colColorName.Visible = true;
            // 
            // gridBand22
            // 
            this.gridBand22.Caption = "备注";
            this.gridBand22.Name = "gridBand22";
            this.gridBand22.Visible = false;
            this.gridBand22.Width = 75;
            // 
            // gridBand16
            // 
            this.gridBand16.Caption = "描述";
            this.gridBand16.Name = "gridBand16";
            this.gridBand16.Visible = false;
            this.gridBand16.Width = 75;
            // 
            // gridBand8
            // 
            this.gridBand8.Caption = "数量";
            this.gridBand8.Columns.Add(this.colQuantity);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.Width = 75;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "数量";
            this.colQuantity.ColumnEdit = this.rite_Quantity;
            this.colQuantity.DisplayFormat.FormatString = "{0:N0}";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.ReadOnly = true;
            this.colQuantity.SummaryItem.DisplayFormat = "{0:N2}";
            this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantity.Visible = true;
            // 
            // rite_Quantity
            // 
            this.rite_Quantity.AutoHeight = false;
            this.rite_Quantity.DecimalType = "";
            this.rite_Quantity.Dot = -1;
            this.rite_Quantity.Mask.EditMask = "f2";
            this.rite_Quantity.MaskType = "f";
            this.rite_Quantity.Name = "rite_Quantity";
            this.rite_Quantity.Rounding = "A";
            // 
            // gridBand5
            // 
            this.gridBand5.Caption = "单位";
            this.gridBand5.Columns.Add(this.colUnit);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.Width = 75;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.ReadOnly = true;
            this.colUnit.Visible = true;
            // 
            // gridBand10
            // 
            this.gridBand10.Caption = "价格";
            this.gridBand10.Columns.Add(this.ColPrice);
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.Width = 75;
            // 
            // ColPrice
            // 
            this.ColPrice.Caption = "价格";
            this.ColPrice.ColumnEdit = this.rite_Price;
            this.ColPrice.DisplayFormat.FormatString = "{0:N2}";
            this.ColPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ColPrice.FieldName = "Price";
            this.ColPrice.Name = "ColPrice";
            this.ColPrice.Visible = true;
            // 
            // rite_Price
            // 
            this.rite_Price.DecimalType = "";
            this.rite_Price.Dot = -1;
            this.rite_Price.Mask.EditMask = "f2";
            this.rite_Price.MaskType = "f";
            this.rite_Price.Name = "rite_Price";
            this.rite_Price.Rounding = "A";
            // 
            // gridBand11
            // 
            this.gridBand11.Caption = "折扣";
            this.gridBand11.Columns.Add(this.ColDiscount);
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.Width = 75;
            // 
            // ColDiscount
            // 
            this.ColDiscount.Caption = "折扣";
            this.ColDiscount.ColumnEdit = this.rite_Count;
            this.ColDiscount.DisplayFormat.FormatString = "{0:N0}";
            this.ColDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ColDiscount.FieldName = "Discount";
            this.ColDiscount.Name = "ColDiscount";
            this.ColDiscount.Visible = true;
            // 
            // rite_Count
            // 
            this.rite_Count.DecimalType = "";
            this.rite_Count.Dot = -1;
            this.rite_Count.Mask.EditMask = "f2";
            this.rite_Count.MaskType = "f";
            this.rite_Count.Name = "rite_Count";
            this.rite_Count.Rounding = "A";
            // 
            // gridBand13
            // 
            this.gridBand13.Caption = "净价格";
            this.gridBand13.Columns.Add(this.ColDiscPrice);
            this.gridBand13.Name = "gridBand13";
            this.gridBand13.Width = 75;
            // 
            // ColDiscPrice
            // 
            this.ColDiscPrice.Caption = "净价格";
            this.ColDiscPrice.ColumnEdit = this.rite_Price;
            this.ColDiscPrice.DisplayFormat.FormatString = "{0:N2}";
            this.ColDiscPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ColDiscPrice.FieldName = "DiscPrice";
            this.ColDiscPrice.Name = "ColDiscPrice";
            this.ColDiscPrice.OptionsColumn.AllowEdit = false;
            this.ColDiscPrice.OptionsColumn.ReadOnly = true;
            this.ColDiscPrice.Visible = true;
            // 
            // gridBand14
            // 
            this.gridBand14.Caption = "小计";
            this.gridBand14.Columns.Add(this.ColAmount);
            this.gridBand14.Name = "gridBand14";
            this.gridBand14.Width = 75;
            // 
            // ColAmount
            // 
            this.ColAmount.Caption = "小计";
            this.ColAmount.ColumnEdit = this.rite_Quantity;
            this.ColAmount.DisplayFormat.FormatString = "{0:N2}";
            this.ColAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ColAmount.FieldName = "Amount";
            this.ColAmount.GroupFormat.FormatString = "{0:N2}";
            this.ColAmount.Name = "ColAmount";
            this.ColAmount.SummaryItem.DisplayFormat = "{0:N2}";
            this.ColAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.ColAmount.Visible = true;
            // 
            // gridBand15
            // 
            this.gridBand15.Caption = "当前库存";
            this.gridBand15.Columns.Add(this.colBalQuantity);
            this.gridBand15.Name = "gridBand15";
            this.gridBand15.Width = 75;
            // 
            // colBalQuantity
            // 
            this.colBalQuantity.Caption = "当前库存";
            this.colBalQuantity.ColumnEdit = this.rite_Quantity;
            this.colBalQuantity.DisplayFormat.FormatString = "{0:N0}";
            this.colBalQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBalQuantity.FieldName = "BalQuantity";
            this.colBalQuantity.Name = "colBalQuantity";
            this.colBalQuantity.OptionsColumn.ReadOnly = true;
            this.colBalQuantity.Visible = true;
            // 
            // gridBand9
            // 
            this.gridBand9.Caption = "仓库编码";
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.Visible = false;
            this.gridBand9.Width = 75;
            // 
            // gridBand12
            // 
            this.gridBand12.Caption = "仓库";
            this.gridBand12.Name = "gridBand12";
            this.gridBand12.Visible = false;
            this.gridBand12.Width = 75;
            // 
            // gridBand17
            // 
            this.gridBand17.Caption = "备注";
            this.gridBand17.Columns.Add(this.colRemark);
            this.gridBand17.Name = "gridBand17";
            this.gridBand17.Width = 75;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            // 
            // rite_Amount
            // 
            this.rite_Amount.DecimalType = "";
            this.rite_Amount.Dot = -1;
            this.rite_Amount.Mask.EditMask = "f2";
            this.rite_Amount.MaskType = "f";
            this.rite_Amount.Name = "rite_Amount";
            this.rite_Amount.Rounding = "A";
            // 
            // pceb_Storage
            // 
            this.pceb_Storage.AutoHeight = false;
            this.pceb_Storage.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Storage.Name = "pceb_Storage";
            this.pceb_Storage.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // rite_UseQuantity
            // 
            this.rite_UseQuantity.AutoHeight = false;
            this.rite_UseQuantity.Name = "rite_UseQuantity";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(32, 56);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 14);
            this.labelControl9.TabIndex = 192;
            this.labelControl9.Text = "仓      库：";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(278, 80);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 194;
            this.labelControl7.Text = "扫码录入：";
            // 
            // btn_Send
            // 
            this.btn_Send.Location = new System.Drawing.Point(395, 10);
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
            this.btn_Send.Size = new System.Drawing.Size(76, 24);
            this.btn_Send.TabIndex = 106;
            this.btn_Send.TabStop = false;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(278, 56);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(60, 14);
            this.labelControl17.TabIndex = 196;
            this.labelControl17.Text = "子账类型：";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(278, 32);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 200;
            this.labelControl5.Text = "往来单位：";
            // 
            // txt_RelID
            // 
            this.txt_RelID.AllowNull = true;
            this.txt_RelID.InputMember = "RelCode";
            this.txt_RelID.IsSearch = false;
            this.txt_RelID.Location = new System.Drawing.Point(341, 29);
            this.txt_RelID.Name = "txt_RelID";
            this.txt_RelID.NextControl = this.txt_StoName;
            this.txt_RelID.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_RelID.SDI = null;
            this.txt_RelID.ShowMember = "RelName";
            this.txt_RelID.Size = new System.Drawing.Size(170, 21);
            this.txt_RelID.TabIndex = 4;
            this.txt_RelID.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txt_RelID.ValueList")));
            // 
            // txt_RelTypeID
            // 
            this.txt_RelTypeID.AllowNull = false;
            this.txt_RelTypeID.InputMember = "RelTypeCode";
            this.txt_RelTypeID.IsSearch = false;
            this.txt_RelTypeID.Location = new System.Drawing.Point(93, 29);
            this.txt_RelTypeID.Name = "txt_RelTypeID";
            this.txt_RelTypeID.NextControl = this.txt_RelID;
            this.txt_RelTypeID.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_RelTypeID.SDI = null;
            this.txt_RelTypeID.ShowMember = "RelTypeName";
            this.txt_RelTypeID.Size = new System.Drawing.Size(170, 21);
            this.txt_RelTypeID.TabIndex = 4;
            this.txt_RelTypeID.TabStop = false;
            this.txt_RelTypeID.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txt_RelTypeID.ValueList")));
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(8, 32);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(84, 14);
            this.labelControl11.TabIndex = 199;
            this.labelControl11.Text = "往来单位类型：";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn10
            // 
            this.gridColumn10.Name = "gridColumn10";
            // 
            // gridColumn11
            // 
            this.gridColumn11.Name = "gridColumn11";
            // 
            // gridColumn12
            // 
            this.gridColumn12.Name = "gridColumn12";
            // 
            // gridColumn13
            // 
            this.gridColumn13.Name = "gridColumn13";
            // 
            // gridColumn14
            // 
            this.gridColumn14.Name = "gridColumn14";
            // 
            // gridColumn15
            // 
            this.gridColumn15.Name = "gridColumn15";
            // 
            // gridColumn16
            // 
            this.gridColumn16.Name = "gridColumn16";
            // 
            // gridColumn17
            // 
            this.gridColumn17.Name = "gridColumn17";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gc_History);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 408);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1016, 112);
            this.panel1.TabIndex = 74;
            // 
            // gc_History
            // 
            this.gc_History.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gc_History.EmbeddedNavigator.Name = "";
            this.gc_History.Location = new System.Drawing.Point(0, 2);
            this.gc_History.MainView = this.gridView1;
            this.gc_History.Name = "gc_History";
            this.gc_History.Size = new System.Drawing.Size(1016, 110);
            this.gc_History.TabIndex = 74;
            this.gc_History.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView3});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn2,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn26});
            this.gridView1.GridControl = this.gc_History;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "仓库";
            this.gridColumn18.FieldName = "StoName";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 0;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "往来单位";
            this.gridColumn19.FieldName = "RelName";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 1;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "单据类型";
            this.gridColumn2.FieldName = "SheetType";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "单据编号";
            this.gridColumn20.FieldName = "SheetCode";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowEdit = false;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 3;
            this.gridColumn20.Width = 95;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "单据日期";
            this.gridColumn21.FieldName = "SheetDate";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsColumn.AllowEdit = false;
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 4;
            this.gridColumn21.Width = 80;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "销售数量";
            this.gridColumn22.DisplayFormat.FormatString = "{0:N0}";
            this.gridColumn22.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn22.FieldName = "Quantity";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.ReadOnly = true;
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 7;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "原销售价";
            this.gridColumn23.DisplayFormat.FormatString = "{0:N2}";
            this.gridColumn23.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn23.FieldName = "Price";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.ReadOnly = true;
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 5;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "原折扣";
            this.gridColumn24.DisplayFormat.FormatString = "{0:N0}";
            this.gridColumn24.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn24.FieldName = "Discount";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsColumn.ReadOnly = true;
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 6;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "净价格";
            this.gridColumn25.DisplayFormat.FormatString = "{0:N2}";
            this.gridColumn25.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn25.FieldName = "DiscPrice";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 8;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "小计";
            this.gridColumn26.DisplayFormat.FormatString = "{0:N2}";
            this.gridColumn26.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn26.FieldName = "Amount";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsColumn.ReadOnly = true;
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 9;
            this.gridColumn26.Width = 80;
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn29,
            this.gridColumn30,
            this.gridColumn31,
            this.gridColumn32,
            this.gridColumn33,
            this.gridColumn34});
            this.gridView3.GridControl = this.gc_History;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsView.ColumnAutoWidth = false;
            this.gridView3.OptionsView.ShowColumnHeaders = false;
            this.gridView3.OptionsView.ShowFooter = true;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "仓库";
            this.gridColumn27.FieldName = "StoName";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 0;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "当前库存";
            this.gridColumn28.FieldName = "BalQuantity";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 1;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "可调数量";
            this.gridColumn29.FieldName = "AdiBalQuantity";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.ReadOnly = true;
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 2;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "原销售价";
            this.gridColumn30.FieldName = "Price";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.OptionsColumn.ReadOnly = true;
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 3;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "原折扣";
            this.gridColumn31.FieldName = "Discount";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 4;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "现销售价";
            this.gridColumn32.FieldName = "NewPrice";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.OptionsColumn.ReadOnly = true;
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 5;
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "现折扣";
            this.gridColumn33.FieldName = "NewDiscount";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 6;
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "小计";
            this.gridColumn34.FieldName = "Amount";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 7;
            this.gridColumn34.Width = 120;
            // 
            // btn_PrintBarCode
            // 
            this.btn_PrintBarCode.Location = new System.Drawing.Point(489, 11);
            this.btn_PrintBarCode.Name = "btn_PrintBarCode";
            this.btn_PrintBarCode.Size = new System.Drawing.Size(75, 23);
            this.btn_PrintBarCode.TabIndex = 107;
            this.btn_PrintBarCode.Text = "条码打印";
            this.btn_PrintBarCode.Click += new System.EventHandler(this.btn_PrintBarCode_Click);
            // 
            // txt_BeforRecAmount
            // 
            this.txt_BeforRecAmount.DecimalType = "";
            this.txt_BeforRecAmount.Dot = -1;
            this.txt_BeforRecAmount.EditValue = "";
            this.txt_BeforRecAmount.Enabled = false;
            this.txt_BeforRecAmount.Location = new System.Drawing.Point(510, 29);
            this.txt_BeforRecAmount.MaskType = "f";
            this.txt_BeforRecAmount.Name = "txt_BeforRecAmount";
            this.txt_BeforRecAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_BeforRecAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txt_BeforRecAmount.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_BeforRecAmount.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_BeforRecAmount.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_BeforRecAmount.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_BeforRecAmount.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_BeforRecAmount.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_BeforRecAmount.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_BeforRecAmount.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_BeforRecAmount.Properties.Mask.EditMask = "f2";
            this.txt_BeforRecAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_BeforRecAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_BeforRecAmount.Properties.ReadOnly = true;
            this.txt_BeforRecAmount.Rounding = "A";
            this.txt_BeforRecAmount.Size = new System.Drawing.Size(115, 21);
            this.txt_BeforRecAmount.TabIndex = 1002;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(32, 81);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(60, 14);
            this.labelControl21.TabIndex = 1003;
            this.labelControl21.Text = "导 购 员 ：";
            // 
            // F101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 560);
            this.Controls.Add(this.gc_Detail);
            this.Controls.Add(this.panel1);
            this.Name = "F101";
            this.Text = "F101";
            this.Controls.SetChildIndex(this.pop_Func, 0);
            this.Controls.SetChildIndex(this.panelHead, 0);
            this.Controls.SetChildIndex(this.panelControl2, 0);
            this.Controls.SetChildIndex(this.pop_Send, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.gc_Detail, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bsMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Func.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHead)).EndInit();
            this.panelHead.ResumeLayout(false);
            this.panelHead.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Func)).EndInit();
            this.pop_Func.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pop_Send)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SheetDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_StoName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RelAccTypeID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Guide.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BarCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AddressName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ContactName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_PeriodDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Count)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Storage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_UseQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Send.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RelID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RelTypeID.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_History)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BeforRecAmount.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txt_Remark;
        private DevExpress.XtraEditors.TextEdit txt_AuditorName;
        private DevExpress.XtraEditors.TextEdit txt_MakerName;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_Status;
        private DevExpress.XtraEditors.DateEdit de_SheetDate;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit txt_SheetCode;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraEditors.DateEdit de_PeriodDate;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private HX.PublicModule.TextEditEx txt_AddressName;
        private HX.PublicModule.TextEditEx txt_ContactName;
        private DevExpress.XtraGrid.GridControl gc_Detail;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_Detail;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colShowOrder;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colHelpCode;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGoodsGroupName;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colColorHelpCode;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colColorName;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colQuantity;
        private P001.M080.RepositoryItemTextEditDecimal rite_Quantity;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUnit;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ColPrice;
        private P001.M080.RepositoryItemTextEditDecimal rite_Price;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand11;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ColDiscount;
        private P001.M080.RepositoryItemTextEditDecimal rite_Count;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand13;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ColDiscPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand14;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ColAmount;
        private P001.M080.RepositoryItemTextEditDecimal rite_Amount;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand12;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand15;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBalQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand22;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand16;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit pceb_Storage;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rite_UseQuantity;
        private HX.PublicModule.TextEditEx txt_StoName;
        private HX.PublicModule.TextEditEx txt_Guide;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txt_BarCode;
        private DevExpress.XtraEditors.PopupContainerEdit btn_Send;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand17;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRemark;
        private HX.PublicModule.TextEditEx txt_RelAccTypeID;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private HX.PublicModule.TextEditEx txt_RelID;
        private HX.PublicModule.TextEditEx txt_RelTypeID;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.GridControl gc_History;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraEditors.SimpleButton btn_PrintBarCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private P001.M080.TextEditDecimal txt_BeforRecAmount;
        private DevExpress.XtraEditors.LabelControl labelControl21;


    }


}
