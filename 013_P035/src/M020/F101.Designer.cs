namespace P035.M020
{
    partial class F101
    {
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
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_RelTypeID = new HX.PublicModule.TextEditEx();
            this.txt_RelID = new HX.PublicModule.TextEditEx();
            this.txt_StoName = new HX.PublicModule.TextEditEx();
            this.txt_Guide = new HX.PublicModule.TextEditEx();
            this.txt_BarCode = new DevExpress.XtraEditors.TextEdit();
            this.txt_RelAccTypeID = new HX.PublicModule.TextEditEx();
            this.txt_PriceType = new HX.PublicModule.TextEditEx();
            this.txt_MonthName = new HX.PublicModule.TextEditEx();
            this.txt_ThisRecMoney = new P001.M080.TextEditDecimal();
            this.txt_SaleTypeName = new HX.PublicModule.TextEditEx();
            this.de_PeriodDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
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
            this.gridBand16 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rite_Quantity = new P001.M080.RepositoryItemTextEditDecimal();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colUnit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rite_Price = new P001.M080.RepositoryItemTextEditDecimal();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colDiscount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rite_Count = new P001.M080.RepositoryItemTextEditDecimal();
            this.gridBand13 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colDiscPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand14 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
            this.gridBand15 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBalQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand21 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand17 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand18 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colRemark = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand19 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand20 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn7 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand22 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.pceb_Storage = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.rite_UseQuantity = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.rite_BalQuantity = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.pceb_Price = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.txt_ReduMoney = new P001.M080.TextEditDecimal();
            this.txt_OtherCost = new P001.M080.TextEditDecimal();
            this.lblPriceType = new DevExpress.XtraEditors.LabelControl();
            this.btn_Send = new DevExpress.XtraEditors.PopupContainerEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.txt_ContactName = new HX.PublicModule.TextEditEx();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.txt_AddressName = new HX.PublicModule.TextEditEx();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gc_History = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.txt_BankAccName = new DevExpress.XtraEditors.ButtonEdit();
            this.txt_ExpressRecv = new P001.M080.TextEditDecimal();
            this.lab_ExpressBankName = new DevExpress.XtraEditors.LabelControl();
            this.txt_BeforRecAmount = new P001.M080.TextEditDecimal();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.txt_TransSheet = new HX.PublicModule.TextEditEx();
            this.btn_OrderCmp = new DevExpress.XtraEditors.SimpleButton();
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
            ((System.ComponentModel.ISupportInitialize)(this.txt_RelTypeID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RelID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_StoName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Guide.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BarCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RelAccTypeID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MonthName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ThisRecMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SaleTypeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_PeriodDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Count)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Storage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_UseQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_BalQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReduMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OtherCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Send.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ContactName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AddressName.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_History)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BankAccName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ExpressRecv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BeforRecAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TransSheet.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btn_OrderCmp);
            this.panelControl2.Controls.Add(this.lab_ExpressBankName);
            this.panelControl2.Controls.Add(this.txt_ExpressRecv);
            this.panelControl2.Controls.Add(this.txt_BankAccName);
            this.panelControl2.Controls.Add(this.btn_Send);
            this.panelControl2.Controls.Add(this.txt_ReduMoney);
            this.panelControl2.Controls.Add(this.txt_TransSheet);
            this.panelControl2.Controls.Add(this.labelControl12);
            this.panelControl2.Controls.Add(this.labelControl13);
            this.panelControl2.Controls.Add(this.labelControl14);
            this.panelControl2.Controls.Add(this.txt_OtherCost);
            this.panelControl2.Controls.Add(this.labelControl22);
            this.panelControl2.Controls.Add(this.labelControl19);
            this.panelControl2.Controls.Add(this.txt_ThisRecMoney);
            this.panelControl2.Location = new System.Drawing.Point(0, 580);
            this.panelControl2.Size = new System.Drawing.Size(1016, 50);
            this.panelControl2.TabIndex = 30;
            this.panelControl2.Controls.SetChildIndex(this.txt_ThisRecMoney, 0);
            this.panelControl2.Controls.SetChildIndex(this.labelControl19, 0);
            this.panelControl2.Controls.SetChildIndex(this.labelControl22, 0);
            this.panelControl2.Controls.SetChildIndex(this.txt_OtherCost, 0);
            this.panelControl2.Controls.SetChildIndex(this.labelControl14, 0);
            this.panelControl2.Controls.SetChildIndex(this.labelControl13, 0);
            this.panelControl2.Controls.SetChildIndex(this.labelControl12, 0);
            this.panelControl2.Controls.SetChildIndex(this.txt_TransSheet, 0);
            this.panelControl2.Controls.SetChildIndex(this.txt_ReduMoney, 0);
            this.panelControl2.Controls.SetChildIndex(this.btn_Send, 0);
            this.panelControl2.Controls.SetChildIndex(this.txt_BankAccName, 0);
            this.panelControl2.Controls.SetChildIndex(this.txt_ExpressRecv, 0);
            this.panelControl2.Controls.SetChildIndex(this.lab_ExpressBankName, 0);
            this.panelControl2.Controls.SetChildIndex(this.btn_OK, 0);
            this.panelControl2.Controls.SetChildIndex(this.btn_UndoOK, 0);
            this.panelControl2.Controls.SetChildIndex(this.btn_Func, 0);
            this.panelControl2.Controls.SetChildIndex(this.btn_Print, 0);
            this.panelControl2.Controls.SetChildIndex(this.btn_OrderCmp, 0);
            // 
            // btn_Func
            // 
            this.btn_Func.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Func.Location = new System.Drawing.Point(827, 10);
            this.btn_Func.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btn_Func.Properties.Appearance.Options.UseFont = true;
            // 
            // btn_UndoOK
            // 
            this.btn_UndoOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_UndoOK.Location = new System.Drawing.Point(548, 11);
            this.btn_UndoOK.TabIndex = 18;
            // 
            // btn_OK
            // 
            this.btn_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_OK.Location = new System.Drawing.Point(455, 11);
            this.btn_OK.TabIndex = 17;
            // 
            // panelHead
            // 
            this.panelHead.Controls.Add(this.txt_BeforRecAmount);
            this.panelHead.Controls.Add(this.labelControl18);
            this.panelHead.Controls.Add(this.txt_ContactName);
            this.panelHead.Controls.Add(this.labelControl20);
            this.panelHead.Controls.Add(this.txt_AddressName);
            this.panelHead.Controls.Add(this.txt_RelAccTypeID);
            this.panelHead.Controls.Add(this.labelControl17);
            this.panelHead.Controls.Add(this.txt_PriceType);
            this.panelHead.Controls.Add(this.lblPriceType);
            this.panelHead.Controls.Add(this.txt_Guide);
            this.panelHead.Controls.Add(this.labelControl21);
            this.panelHead.Controls.Add(this.txt_StoName);
            this.panelHead.Controls.Add(this.labelControl9);
            this.panelHead.Controls.Add(this.labelControl7);
            this.panelHead.Controls.Add(this.txt_BarCode);
            this.panelHead.Controls.Add(this.labelControl16);
            this.panelHead.Controls.Add(this.txt_RelID);
            this.panelHead.Controls.Add(this.txt_MonthName);
            this.panelHead.Controls.Add(this.labelControl10);
            this.panelHead.Controls.Add(this.txt_SaleTypeName);
            this.panelHead.Controls.Add(this.de_PeriodDate);
            this.panelHead.Controls.Add(this.labelControl8);
            this.panelHead.Controls.Add(this.txt_RelTypeID);
            this.panelHead.Controls.Add(this.labelControl5);
            this.panelHead.Controls.Add(this.labelControl11);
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
            this.panelHead.Size = new System.Drawing.Size(1016, 101);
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
            this.panelHead.Controls.SetChildIndex(this.labelControl11, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl5, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_RelTypeID, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl8, 0);
            this.panelHead.Controls.SetChildIndex(this.de_PeriodDate, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_SaleTypeName, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl10, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_MonthName, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_RelID, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl16, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_BarCode, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl7, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl9, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_StoName, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl21, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_Guide, 0);
            this.panelHead.Controls.SetChildIndex(this.lblPriceType, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_PriceType, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl17, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_RelAccTypeID, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_AddressName, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl20, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_ContactName, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl18, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_BeforRecAmount, 0);
            // 
            // pop_Func
            // 
            this.pop_Func.Location = new System.Drawing.Point(385, 195);
            // 
            // btn_Print
            // 
            this.btn_Print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Print.Location = new System.Drawing.Point(641, 11);
            this.btn_Print.TabIndex = 19;
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(582, 77);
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
            this.txt_Remark.TabIndex = 18;
            // 
            // txt_AuditorName
            // 
            this.txt_AuditorName.Enabled = false;
            this.txt_AuditorName.Location = new System.Drawing.Point(828, 76);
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
            this.txt_MakerName.Location = new System.Drawing.Point(828, 52);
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
            this.icbe_Status.Location = new System.Drawing.Point(828, 5);
            this.icbe_Status.Name = "icbe_Status";
            this.icbe_Status.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.icbe_Status.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.icbe_Status.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.icbe_Status.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.icbe_Status.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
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
            this.de_SheetDate.Location = new System.Drawing.Point(339, 5);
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
            this.de_SheetDate.TabIndex = 999;
            this.de_SheetDate.TabStop = false;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(519, 80);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(60, 14);
            this.labelControl15.TabIndex = 98;
            this.labelControl15.Text = "备      注：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(766, 79);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 97;
            this.labelControl4.Text = "审 核 人 ：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(766, 55);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 96;
            this.labelControl3.Text = "制 单 人 ：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(766, 8);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 95;
            this.labelControl6.Text = "单据状态：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(277, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 94;
            this.labelControl2.Text = "制单日期：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(30, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 100;
            this.labelControl1.Text = "单据编号：";
            // 
            // txt_SheetCode
            // 
            this.txt_SheetCode.Location = new System.Drawing.Point(91, 5);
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
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(6, 32);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(84, 14);
            this.labelControl11.TabIndex = 147;
            this.labelControl11.Text = "往来单位类型：";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(977, 45);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 148;
            this.labelControl5.Text = "销售类型：";
            this.labelControl5.Visible = false;
            // 
            // txt_RelTypeID
            // 
            this.txt_RelTypeID.AllowNull = false;
            this.txt_RelTypeID.InputMember = "RelTypeCode";
            this.txt_RelTypeID.IsSearch = false;
            this.txt_RelTypeID.Location = new System.Drawing.Point(91, 29);
            this.txt_RelTypeID.Name = "txt_RelTypeID";
            this.txt_RelTypeID.NextControl = this.txt_RelID;
            this.txt_RelTypeID.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_RelTypeID.SDI = null;
            this.txt_RelTypeID.ShowMember = "RelTypeName";
            this.txt_RelTypeID.Size = new System.Drawing.Size(170, 21);
            this.txt_RelTypeID.TabIndex = 5;
            this.txt_RelTypeID.TabStop = false;
            this.txt_RelTypeID.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txt_RelTypeID.ValueList")));
            // 
            // txt_RelID
            // 
            this.txt_RelID.AllowNull = true;
            this.txt_RelID.InputMember = "RelCode";
            this.txt_RelID.IsSearch = false;
            this.txt_RelID.Location = new System.Drawing.Point(339, 29);
            this.txt_RelID.Name = "txt_RelID";
            this.txt_RelID.NextControl = this.txt_StoName;
            this.txt_RelID.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_RelID.SDI = null;
            this.txt_RelID.ShowMember = "RelName";
            this.txt_RelID.Size = new System.Drawing.Size(170, 21);
            this.txt_RelID.TabIndex = 5;
            this.txt_RelID.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txt_RelID.ValueList")));
            // 
            // txt_StoName
            // 
            this.txt_StoName.AllowNull = false;
            this.txt_StoName.InputMember = "StoCode";
            this.txt_StoName.IsSearch = false;
            this.txt_StoName.Location = new System.Drawing.Point(91, 53);
            this.txt_StoName.Name = "txt_StoName";
            this.txt_StoName.NextControl = this.txt_Guide;
            this.txt_StoName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_StoName.SDI = null;
            this.txt_StoName.ShowMember = "StoName";
            this.txt_StoName.Size = new System.Drawing.Size(170, 21);
            this.txt_StoName.TabIndex = 8;
            this.txt_StoName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txt_StoName.ValueList")));
            // 
            // txt_Guide
            // 
            this.txt_Guide.AllowNull = false;
            this.txt_Guide.InputMember = "GuideUserCode";
            this.txt_Guide.IsSearch = false;
            this.txt_Guide.Location = new System.Drawing.Point(91, 77);
            this.txt_Guide.Name = "txt_Guide";
            this.txt_Guide.NextControl = this.txt_BarCode;
            this.txt_Guide.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_Guide.SDI = null;
            this.txt_Guide.ShowMember = "GuideUserName";
            this.txt_Guide.Size = new System.Drawing.Size(170, 21);
            this.txt_Guide.TabIndex = 17;
            this.txt_Guide.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txt_Guide.ValueList")));
            // 
            // txt_BarCode
            // 
            this.txt_BarCode.Location = new System.Drawing.Point(339, 77);
            this.txt_BarCode.Name = "txt_BarCode";
            this.txt_BarCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BarCode.Size = new System.Drawing.Size(170, 21);
            this.txt_BarCode.TabIndex = 17;
            // 
            // txt_RelAccTypeID
            // 
            this.txt_RelAccTypeID.AllowNull = false;
            this.txt_RelAccTypeID.InputMember = "RelAccTypeHelpCode";
            this.txt_RelAccTypeID.IsSearch = false;
            this.txt_RelAccTypeID.Location = new System.Drawing.Point(339, 53);
            this.txt_RelAccTypeID.Name = "txt_RelAccTypeID";
            this.txt_RelAccTypeID.NextControl = this.txt_Guide;
            this.txt_RelAccTypeID.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_RelAccTypeID.SDI = null;
            this.txt_RelAccTypeID.ShowMember = "RelAccTypeName";
            this.txt_RelAccTypeID.Size = new System.Drawing.Size(170, 21);
            this.txt_RelAccTypeID.TabIndex = 15;
            this.txt_RelAccTypeID.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txt_RelAccTypeID.ValueList")));
            // 
            // txt_PriceType
            // 
            this.txt_PriceType.AllowNull = false;
            this.txt_PriceType.InputMember = "PriceHelpCode";
            this.txt_PriceType.IsSearch = false;
            this.txt_PriceType.Location = new System.Drawing.Point(582, 53);
            this.txt_PriceType.Name = "txt_PriceType";
            this.txt_PriceType.NextControl = this.txt_Guide;
            this.txt_PriceType.SDI = null;
            this.txt_PriceType.ShowMember = "PriceName";
            this.txt_PriceType.Size = new System.Drawing.Size(170, 21);
            this.txt_PriceType.TabIndex = 16;
            this.txt_PriceType.TabStop = false;
            this.txt_PriceType.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txt_PriceType.ValueList")));
            this.txt_PriceType.EditValueChanged += new System.EventHandler(this.txt_PriceType_EditValueChanged);
            // 
            // txt_MonthName
            // 
            this.txt_MonthName.AllowNull = false;
            this.txt_MonthName.InputMember = "MonthCode";
            this.txt_MonthName.IsSearch = false;
            this.txt_MonthName.Location = new System.Drawing.Point(995, 69);
            this.txt_MonthName.Name = "txt_MonthName";
            this.txt_MonthName.NextControl = null;
            this.txt_MonthName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_MonthName.SDI = null;
            this.txt_MonthName.ShowMember = "MonthName";
            this.txt_MonthName.Size = new System.Drawing.Size(21, 21);
            this.txt_MonthName.TabIndex = 10;
            this.txt_MonthName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txt_MonthName.ValueList")));
            this.txt_MonthName.Visible = false;
            // 
            // txt_ThisRecMoney
            // 
            this.txt_ThisRecMoney.DecimalType = "";
            this.txt_ThisRecMoney.Dot = -1;
            this.txt_ThisRecMoney.EditValue = "0";
            this.txt_ThisRecMoney.Enabled = false;
            this.txt_ThisRecMoney.Location = new System.Drawing.Point(284, 26);
            this.txt_ThisRecMoney.MaskType = "f";
            this.txt_ThisRecMoney.Name = "txt_ThisRecMoney";
            this.txt_ThisRecMoney.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ThisRecMoney.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txt_ThisRecMoney.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_ThisRecMoney.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_ThisRecMoney.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_ThisRecMoney.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_ThisRecMoney.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_ThisRecMoney.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_ThisRecMoney.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_ThisRecMoney.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_ThisRecMoney.Properties.Mask.EditMask = "f2";
            this.txt_ThisRecMoney.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_ThisRecMoney.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_ThisRecMoney.Properties.ReadOnly = true;
            this.txt_ThisRecMoney.Rounding = "A";
            this.txt_ThisRecMoney.Size = new System.Drawing.Size(113, 21);
            this.txt_ThisRecMoney.TabIndex = 16;
            // 
            // txt_SaleTypeName
            // 
            this.txt_SaleTypeName.AllowNull = false;
            this.txt_SaleTypeName.InputMember = "SaleTypeCode";
            this.txt_SaleTypeName.IsSearch = false;
            this.txt_SaleTypeName.Location = new System.Drawing.Point(995, 42);
            this.txt_SaleTypeName.Name = "txt_SaleTypeName";
            this.txt_SaleTypeName.NextControl = this.txt_MonthName;
            this.txt_SaleTypeName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_SaleTypeName.SDI = null;
            this.txt_SaleTypeName.ShowMember = "SaleTypeName";
            this.txt_SaleTypeName.Size = new System.Drawing.Size(21, 21);
            this.txt_SaleTypeName.TabIndex = 9;
            this.txt_SaleTypeName.TabStop = false;
            this.txt_SaleTypeName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txt_SaleTypeName.ValueList")));
            this.txt_SaleTypeName.Visible = false;
            // 
            // de_PeriodDate
            // 
            this.de_PeriodDate.EditValue = null;
            this.de_PeriodDate.Location = new System.Drawing.Point(582, 5);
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
            this.de_PeriodDate.TabIndex = 999;
            this.de_PeriodDate.TabStop = false;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(519, 8);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 153;
            this.labelControl8.Text = "有效日期：";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(977, 72);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 156;
            this.labelControl10.Text = "合同月：";
            this.labelControl10.Visible = false;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(277, 32);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(60, 14);
            this.labelControl16.TabIndex = 168;
            this.labelControl16.Text = "往来单位：";
            // 
            // gc_Detail
            // 
            this.gc_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Detail.EmbeddedNavigator.Name = "";
            this.gc_Detail.Location = new System.Drawing.Point(0, 101);
            this.gc_Detail.MainView = this.gv_Detail;
            this.gc_Detail.Name = "gc_Detail";
            this.gc_Detail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_Quantity,
            this.rite_Price,
            this.rite_Amount,
            this.rite_Count,
            this.pceb_Storage,
            this.rite_UseQuantity,
            this.rite_BalQuantity,
            this.repositoryItemComboBox1,
            this.pceb_Price});
            this.gc_Detail.Size = new System.Drawing.Size(1016, 369);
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
            this.gridBand16,
            this.gridBand8,
            this.gridBand5,
            this.gridBand10,
            this.gridBand11,
            this.gridBand13,
            this.gridBand14,
            this.gridBand15,
            this.gridBand21,
            this.gridBand9,
            this.gridBand12,
            this.gridBand17,
            this.gridBand18,
            this.gridBand19,
            this.gridBand20,
            this.gridBand22});
            this.gv_Detail.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colShowOrder,
            this.colHelpCode,
            this.colGoodsGroupName,
            this.colColorHelpCode,
            this.colColorName,
            this.colQuantity,
            this.colUnit,
            this.colPrice,
            this.colDiscount,
            this.colDiscPrice,
            this.colAmount,
            this.colBalQuantity,
            this.colRemark,
            this.bandedGridColumn6,
            this.bandedGridColumn7,
            this.bandedGridColumn8});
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
            this.gridBand10.Columns.Add(this.colPrice);
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.Width = 75;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "价格";
            this.colPrice.ColumnEdit = this.rite_Price;
            this.colPrice.DisplayFormat.FormatString = "{0:N2}";
            this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.Visible = true;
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
            this.gridBand11.Columns.Add(this.colDiscount);
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.Width = 75;
            // 
            // colDiscount
            // 
            this.colDiscount.Caption = "折扣";
            this.colDiscount.ColumnEdit = this.rite_Count;
            this.colDiscount.DisplayFormat.FormatString = "{0:N0}";
            this.colDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDiscount.FieldName = "Discount";
            this.colDiscount.Name = "colDiscount";
            this.colDiscount.Visible = true;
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
            this.gridBand13.Columns.Add(this.colDiscPrice);
            this.gridBand13.Name = "gridBand13";
            this.gridBand13.Width = 75;
            // 
            // colDiscPrice
            // 
            this.colDiscPrice.Caption = "净价格";
            this.colDiscPrice.ColumnEdit = this.rite_Price;
            this.colDiscPrice.DisplayFormat.FormatString = "{0:N2}";
            this.colDiscPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDiscPrice.FieldName = "DiscPrice";
            this.colDiscPrice.Name = "colDiscPrice";
            this.colDiscPrice.OptionsColumn.AllowEdit = false;
            this.colDiscPrice.OptionsColumn.ReadOnly = true;
            this.colDiscPrice.Visible = true;
            // 
            // gridBand14
            // 
            this.gridBand14.Caption = "小计";
            this.gridBand14.Columns.Add(this.colAmount);
            this.gridBand14.Name = "gridBand14";
            this.gridBand14.Width = 75;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "小计";
            this.colAmount.ColumnEdit = this.rite_Amount;
            this.colAmount.DisplayFormat.FormatString = "{0:N2}";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "Amount";
            this.colAmount.GroupFormat.FormatString = "{0:N2}";
            this.colAmount.Name = "colAmount";
            this.colAmount.SummaryItem.DisplayFormat = "{0:N2}";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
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
            // gridBand15
            // 
            this.gridBand15.Caption = "可用量";
            this.gridBand15.Columns.Add(this.colBalQuantity);
            this.gridBand15.Name = "gridBand15";
            this.gridBand15.Width = 75;
            // 
            // colBalQuantity
            // 
            this.colBalQuantity.Caption = "可用量";
            this.colBalQuantity.ColumnEdit = this.rite_Quantity;
            this.colBalQuantity.DisplayFormat.FormatString = "{0:N0}";
            this.colBalQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBalQuantity.FieldName = "BalQuantity";
            this.colBalQuantity.Name = "colBalQuantity";
            this.colBalQuantity.OptionsColumn.ReadOnly = true;
            this.colBalQuantity.Visible = true;
            // 
            // gridBand21
            // 
            this.gridBand21.Caption = "建议零售价";
            this.gridBand21.Columns.Add(this.bandedGridColumn8);
            this.gridBand21.Name = "gridBand21";
            this.gridBand21.Width = 75;
            // 
            // bandedGridColumn8
            // 
            this.bandedGridColumn8.Caption = "建议零售价";
            this.bandedGridColumn8.FieldName = "AdvisePrice";
            this.bandedGridColumn8.Name = "bandedGridColumn8";
            this.bandedGridColumn8.Visible = true;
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
            this.gridBand17.Caption = "价格";
            this.gridBand17.Name = "gridBand17";
            this.gridBand17.Visible = false;
            this.gridBand17.Width = 190;
            // 
            // gridBand18
            // 
            this.gridBand18.Caption = "备注";
            this.gridBand18.Columns.Add(this.colRemark);
            this.gridBand18.Name = "gridBand18";
            this.gridBand18.Width = 75;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            // 
            // gridBand19
            // 
            this.gridBand19.Caption = "采购价";
            this.gridBand19.Columns.Add(this.bandedGridColumn6);
            this.gridBand19.Name = "gridBand19";
            this.gridBand19.Width = 75;
            // 
            // bandedGridColumn6
            // 
            this.bandedGridColumn6.Caption = "采购价";
            this.bandedGridColumn6.DisplayFormat.FormatString = "{0:N2}";
            this.bandedGridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn6.FieldName = "BuyPrice";
            this.bandedGridColumn6.Name = "bandedGridColumn6";
            this.bandedGridColumn6.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn6.Visible = true;
            // 
            // gridBand20
            // 
            this.gridBand20.Caption = "成本价";
            this.gridBand20.Columns.Add(this.bandedGridColumn7);
            this.gridBand20.Name = "gridBand20";
            this.gridBand20.Width = 75;
            // 
            // bandedGridColumn7
            // 
            this.bandedGridColumn7.Caption = "成本价";
            this.bandedGridColumn7.DisplayFormat.FormatString = "{0:N2}";
            this.bandedGridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn7.FieldName = "BalPrice";
            this.bandedGridColumn7.Name = "bandedGridColumn7";
            this.bandedGridColumn7.Visible = true;
            // 
            // gridBand22
            // 
            this.gridBand22.Caption = "备注";
            this.gridBand22.Name = "gridBand22";
            this.gridBand22.Visible = false;
            this.gridBand22.Width = 75;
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
            // rite_BalQuantity
            // 
            this.rite_BalQuantity.AutoHeight = false;
            this.rite_BalQuantity.Name = "rite_BalQuantity";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // pceb_Price
            // 
            this.pceb_Price.AutoHeight = false;
            this.pceb_Price.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Price.Name = "pceb_Price";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(277, 80);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 172;
            this.labelControl7.Text = "扫码录入：";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(29, 56);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 14);
            this.labelControl9.TabIndex = 174;
            this.labelControl9.Text = "仓      库：";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(22, 29);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(60, 14);
            this.labelControl12.TabIndex = 175;
            this.labelControl12.Text = "银行账户：";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(222, 29);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(60, 14);
            this.labelControl13.TabIndex = 176;
            this.labelControl13.Text = "本次收款：";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(22, 6);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(60, 14);
            this.labelControl14.TabIndex = 178;
            this.labelControl14.Text = "减免金额：";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(222, 6);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(60, 14);
            this.labelControl19.TabIndex = 179;
            this.labelControl19.Text = "其他费用：";
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.Caption = "序号";
            this.bandedGridColumn1.FieldName = "ShowOrder";
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn1.Visible = true;
            // 
            // bandedGridColumn2
            // 
            this.bandedGridColumn2.Caption = "助记码";
            this.bandedGridColumn2.FieldName = "HelpCode";
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            this.bandedGridColumn2.Visible = true;
            // 
            // bandedGridColumn3
            // 
            this.bandedGridColumn3.Caption = "款号";
            this.bandedGridColumn3.FieldName = "GoodsGroupName";
            this.bandedGridColumn3.Name = "bandedGridColumn3";
            this.bandedGridColumn3.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn3.Visible = true;
            // 
            // bandedGridColumn4
            // 
            this.bandedGridColumn4.Caption = "颜色助记码";
            this.bandedGridColumn4.FieldName = "ColorHelpCode";
            this.bandedGridColumn4.Name = "bandedGridColumn4";
            this.bandedGridColumn4.Visible = true;
            // 
            // bandedGridColumn5
            // 
            this.bandedGridColumn5.Caption = "颜色";
            this.bandedGridColumn5.FieldName = "ColorName";
            this.bandedGridColumn5.Name = "bandedGridColumn5";
            this.bandedGridColumn5.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn5.Visible = true;
            // 
            // txt_ReduMoney
            // 
            this.txt_ReduMoney.DecimalType = "";
            this.txt_ReduMoney.Dot = -1;
            this.txt_ReduMoney.EditValue = "0";
            this.txt_ReduMoney.Location = new System.Drawing.Point(84, 3);
            this.txt_ReduMoney.MaskType = "f";
            this.txt_ReduMoney.Name = "txt_ReduMoney";
            this.txt_ReduMoney.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ReduMoney.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txt_ReduMoney.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_ReduMoney.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_ReduMoney.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_ReduMoney.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_ReduMoney.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_ReduMoney.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_ReduMoney.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_ReduMoney.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_ReduMoney.Properties.Mask.EditMask = "f2";
            this.txt_ReduMoney.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_ReduMoney.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_ReduMoney.Rounding = "A";
            this.txt_ReduMoney.Size = new System.Drawing.Size(113, 21);
            this.txt_ReduMoney.TabIndex = 13;
            // 
            // txt_OtherCost
            // 
            this.txt_OtherCost.DecimalType = "";
            this.txt_OtherCost.Dot = -1;
            this.txt_OtherCost.EditValue = "0";
            this.txt_OtherCost.Location = new System.Drawing.Point(284, 3);
            this.txt_OtherCost.MaskType = "f";
            this.txt_OtherCost.Name = "txt_OtherCost";
            this.txt_OtherCost.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_OtherCost.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txt_OtherCost.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_OtherCost.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_OtherCost.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_OtherCost.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_OtherCost.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_OtherCost.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_OtherCost.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_OtherCost.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_OtherCost.Properties.Mask.EditMask = "f2";
            this.txt_OtherCost.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_OtherCost.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_OtherCost.Rounding = "A";
            this.txt_OtherCost.Size = new System.Drawing.Size(113, 21);
            this.txt_OtherCost.TabIndex = 14;
            // 
            // lblPriceType
            // 
            this.lblPriceType.Location = new System.Drawing.Point(519, 56);
            this.lblPriceType.Name = "lblPriceType";
            this.lblPriceType.Size = new System.Drawing.Size(60, 14);
            this.lblPriceType.TabIndex = 181;
            this.lblPriceType.Text = "价格类型：";
            // 
            // btn_Send
            // 
            this.btn_Send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Send.Location = new System.Drawing.Point(920, 10);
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
            this.btn_Send.TabIndex = 105;
            this.btn_Send.TabStop = false;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(277, 56);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(60, 14);
            this.labelControl17.TabIndex = 182;
            this.labelControl17.Text = "子账类型：";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(995, 26);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(48, 14);
            this.labelControl18.TabIndex = 186;
            this.labelControl18.Text = "联系人：";
            this.labelControl18.Visible = false;
            // 
            // txt_ContactName
            // 
            this.txt_ContactName.AllowNull = true;
            this.txt_ContactName.InputMember = "HelpCode";
            this.txt_ContactName.IsSearch = false;
            this.txt_ContactName.Location = new System.Drawing.Point(622, 29);
            this.txt_ContactName.Name = "txt_ContactName";
            this.txt_ContactName.NextControl = this.txt_StoName;
            this.txt_ContactName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_ContactName.SDI = null;
            this.txt_ContactName.ShowMember = "ContactName";
            this.txt_ContactName.Size = new System.Drawing.Size(130, 21);
            this.txt_ContactName.TabIndex = 7;
            this.txt_ContactName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txt_ContactName.ValueList")));
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(995, 22);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(36, 14);
            this.labelControl20.TabIndex = 185;
            this.labelControl20.Text = "地址：";
            this.labelControl20.Visible = false;
            // 
            // txt_AddressName
            // 
            this.txt_AddressName.AllowNull = true;
            this.txt_AddressName.InputMember = "HelpCode";
            this.txt_AddressName.IsSearch = false;
            this.txt_AddressName.Location = new System.Drawing.Point(751, 29);
            this.txt_AddressName.Name = "txt_AddressName";
            this.txt_AddressName.NextControl = this.txt_ContactName;
            this.txt_AddressName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_AddressName.SDI = null;
            this.txt_AddressName.ShowMember = "AddressName";
            this.txt_AddressName.Size = new System.Drawing.Size(246, 21);
            this.txt_AddressName.TabIndex = 6;
            this.txt_AddressName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txt_AddressName.ValueList")));
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gc_History);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 470);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1016, 110);
            this.panel1.TabIndex = 73;
            // 
            // gc_History
            // 
            this.gc_History.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gc_History.EmbeddedNavigator.Name = "";
            this.gc_History.Location = new System.Drawing.Point(0, 0);
            this.gc_History.MainView = this.gridView1;
            this.gc_History.Name = "gc_History";
            this.gc_History.Size = new System.Drawing.Size(1016, 110);
            this.gc_History.TabIndex = 73;
            this.gc_History.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView3});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn10,
            this.gridColumn2,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17});
            this.gridView1.GridControl = this.gc_History;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "仓库";
            this.gridColumn1.FieldName = "StoName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "往来单位";
            this.gridColumn10.FieldName = "RelName";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 1;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "单据类型";
            this.gridColumn2.FieldName = "SheetType";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "单据编号";
            this.gridColumn11.FieldName = "SheetCode";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 3;
            this.gridColumn11.Width = 95;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "单据日期";
            this.gridColumn12.FieldName = "SheetDate";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 4;
            this.gridColumn12.Width = 80;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "销售数量";
            this.gridColumn13.DisplayFormat.FormatString = "{0:N0}";
            this.gridColumn13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn13.FieldName = "Quantity";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.ReadOnly = true;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 7;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "原销售价";
            this.gridColumn14.DisplayFormat.FormatString = "{0:N2}";
            this.gridColumn14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn14.FieldName = "Price";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.ReadOnly = true;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 5;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "原折扣";
            this.gridColumn15.DisplayFormat.FormatString = "{0:N0}";
            this.gridColumn15.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn15.FieldName = "Discount";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.ReadOnly = true;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 6;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "净价格";
            this.gridColumn16.DisplayFormat.FormatString = "{0:N2}";
            this.gridColumn16.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn16.FieldName = "DiscPrice";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 8;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "小计";
            this.gridColumn17.DisplayFormat.FormatString = "{0:N2}";
            this.gridColumn17.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn17.FieldName = "Amount";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.ReadOnly = true;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 9;
            this.gridColumn17.Width = 80;
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25});
            this.gridView3.GridControl = this.gc_History;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsView.ColumnAutoWidth = false;
            this.gridView3.OptionsView.ShowColumnHeaders = false;
            this.gridView3.OptionsView.ShowFooter = true;
            this.gridView3.OptionsView.ShowGroupPanel = false;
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
            this.gridColumn19.Caption = "当前库存";
            this.gridColumn19.FieldName = "BalQuantity";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 1;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "可调数量";
            this.gridColumn20.FieldName = "AdiBalQuantity";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.ReadOnly = true;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 2;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "原销售价";
            this.gridColumn21.FieldName = "Price";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsColumn.ReadOnly = true;
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 3;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "原折扣";
            this.gridColumn22.FieldName = "Discount";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 4;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "现销售价";
            this.gridColumn23.FieldName = "NewPrice";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.ReadOnly = true;
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 5;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "现折扣";
            this.gridColumn24.FieldName = "NewDiscount";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 6;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "小计";
            this.gridColumn25.FieldName = "Amount";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 7;
            this.gridColumn25.Width = 120;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(30, 80);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(60, 14);
            this.labelControl21.TabIndex = 174;
            this.labelControl21.Text = "导 购 员 ：";
            // 
            // txt_BankAccName
            // 
            this.txt_BankAccName.Location = new System.Drawing.Point(84, 26);
            this.txt_BankAccName.Name = "txt_BankAccName";
            this.txt_BankAccName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_BankAccName.Size = new System.Drawing.Size(113, 21);
            this.txt_BankAccName.TabIndex = 16;
            this.txt_BankAccName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txt_BankAccName_ButtonClick);
            this.txt_BankAccName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_BankAccName_KeyDown);
            // 
            // txt_ExpressRecv
            // 
            this.txt_ExpressRecv.DecimalType = "";
            this.txt_ExpressRecv.Dot = -1;
            this.txt_ExpressRecv.EditValue = "0";
            this.txt_ExpressRecv.Enabled = false;
            this.txt_ExpressRecv.Location = new System.Drawing.Point(484, 26);
            this.txt_ExpressRecv.MaskType = "f";
            this.txt_ExpressRecv.Name = "txt_ExpressRecv";
            this.txt_ExpressRecv.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ExpressRecv.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txt_ExpressRecv.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_ExpressRecv.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_ExpressRecv.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_ExpressRecv.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_ExpressRecv.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_ExpressRecv.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_ExpressRecv.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_ExpressRecv.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_ExpressRecv.Properties.Mask.EditMask = "f2";
            this.txt_ExpressRecv.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_ExpressRecv.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_ExpressRecv.Properties.ReadOnly = true;
            this.txt_ExpressRecv.Rounding = "A";
            this.txt_ExpressRecv.Size = new System.Drawing.Size(113, 21);
            this.txt_ExpressRecv.TabIndex = 180;
            // 
            // lab_ExpressBankName
            // 
            this.lab_ExpressBankName.Location = new System.Drawing.Point(422, 29);
            this.lab_ExpressBankName.Name = "lab_ExpressBankName";
            this.lab_ExpressBankName.Size = new System.Drawing.Size(60, 14);
            this.lab_ExpressBankName.TabIndex = 181;
            this.lab_ExpressBankName.Text = "物流代收：";
            // 
            // txt_BeforRecAmount
            // 
            this.txt_BeforRecAmount.DecimalType = "";
            this.txt_BeforRecAmount.Dot = -1;
            this.txt_BeforRecAmount.EditValue = "";
            this.txt_BeforRecAmount.Enabled = false;
            this.txt_BeforRecAmount.Location = new System.Drawing.Point(508, 29);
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
            this.txt_BeforRecAmount.TabIndex = 1001;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(422, 6);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(60, 14);
            this.labelControl22.TabIndex = 179;
            this.labelControl22.Text = "关联订单：";
            // 
            // txt_TransSheet
            // 
            this.txt_TransSheet.AllowNull = false;
            this.txt_TransSheet.InputMember = "TransSheetCode";
            this.txt_TransSheet.IsSearch = false;
            this.txt_TransSheet.Location = new System.Drawing.Point(484, 3);
            this.txt_TransSheet.Name = "txt_TransSheet";
            this.txt_TransSheet.NextControl = this.txt_BankAccName;
            this.txt_TransSheet.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_TransSheet.SDI = null;
            this.txt_TransSheet.ShowMember = "TransSheetCode";
            this.txt_TransSheet.Size = new System.Drawing.Size(113, 21);
            this.txt_TransSheet.TabIndex = 15;
            this.txt_TransSheet.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txt_TransSheet.ValueList")));
            // 
            // btn_OrderCmp
            // 
            this.btn_OrderCmp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_OrderCmp.Location = new System.Drawing.Point(734, 11);
            this.btn_OrderCmp.Name = "btn_OrderCmp";
            this.btn_OrderCmp.Size = new System.Drawing.Size(75, 23);
            this.btn_OrderCmp.TabIndex = 20;
            this.btn_OrderCmp.Text = "订单对比";
            this.btn_OrderCmp.Click += new System.EventHandler(this.btn_OrderCmp_Click);
            // 
            // F101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 630);
            this.Controls.Add(this.gc_Detail);
            this.Controls.Add(this.panel1);
            this.Name = "F101";
            this.Text = "F101";
            this.Controls.SetChildIndex(this.panelControl2, 0);
            this.Controls.SetChildIndex(this.panelHead, 0);
            this.Controls.SetChildIndex(this.pop_Send, 0);
            this.Controls.SetChildIndex(this.pop_Func, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.gc_Detail, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bsMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.txt_RelTypeID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RelID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_StoName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Guide.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BarCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RelAccTypeID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MonthName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ThisRecMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SaleTypeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_PeriodDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Count)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Storage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_UseQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_BalQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReduMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OtherCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Send.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ContactName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AddressName.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_History)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BankAccName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ExpressRecv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BeforRecAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TransSheet.Properties)).EndInit();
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
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private HX.PublicModule.TextEditEx txt_RelTypeID;
        private HX.PublicModule.TextEditEx txt_RelID;
        private HX.PublicModule.TextEditEx txt_StoName;
        private HX.PublicModule.TextEditEx txt_Guide;
        private DevExpress.XtraEditors.TextEdit txt_BarCode;
        private HX.PublicModule.TextEditEx txt_RelAccTypeID;
        private HX.PublicModule.TextEditEx txt_PriceType;
        private HX.PublicModule.TextEditEx txt_MonthName;
        private P001.M080.TextEditDecimal txt_ThisRecMoney;
        private HX.PublicModule.TextEditEx txt_SaleTypeName;
        private DevExpress.XtraEditors.DateEdit de_PeriodDate;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl16;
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
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUnit;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand11;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDiscount;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand13;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDiscPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand14;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand15;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBalQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand18;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit pceb_Storage;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rite_UseQuantity;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rite_BalQuantity;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private P001.M080.RepositoryItemTextEditDecimal rite_Quantity;
        private P001.M080.RepositoryItemTextEditDecimal rite_Price;
        private P001.M080.RepositoryItemTextEditDecimal rite_Count;
        private P001.M080.RepositoryItemTextEditDecimal rite_Amount;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox pceb_Price;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand17;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand16;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand12;

        private P001.M080.TextEditDecimal txt_ReduMoney;
        private P001.M080.TextEditDecimal txt_OtherCost;
        private DevExpress.XtraEditors.LabelControl lblPriceType;
        private DevExpress.XtraEditors.PopupContainerEdit btn_Send;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private HX.PublicModule.TextEditEx txt_ContactName;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private HX.PublicModule.TextEditEx txt_AddressName;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.GridControl gc_History;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraEditors.ButtonEdit txt_BankAccName;
        private P001.M080.TextEditDecimal txt_ExpressRecv;
        private DevExpress.XtraEditors.LabelControl lab_ExpressBankName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private P001.M080.TextEditDecimal txt_BeforRecAmount;
        private DevExpress.XtraEditors.LabelControl labelControl22;

        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand19;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand20;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn7;
        private HX.PublicModule.TextEditEx txt_TransSheet;
        private DevExpress.XtraEditors.SimpleButton btn_OrderCmp;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand21;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn8;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand22;
    }
}
