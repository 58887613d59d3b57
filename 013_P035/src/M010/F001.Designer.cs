using HX.PublicModule;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RemotingUtility;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DBUtil;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using System.Collections.Generic;
using P001;

namespace P035.M010
{
	public partial class F001 : FormBase
	{
		/// <summary>
		/// Designer-built layout; BeginInit/EndInit pairs defer editor setup, and pop_Func and
		/// pop_Send appear only as popups of btn_Func and btn_Send.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001));
            this.gc_Detail = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv_Detail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGCodeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popbtn_GCodeCode = new P001.M030.RepositoryItemButtonEditBase();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Price = new P001.M080.RepositoryItemTextEditDecimal();
            this.colDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_UseQuantity = new P001.M080.RepositoryItemTextEditDecimal();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Quantity = new P001.M080.RepositoryItemTextEditDecimal();
            this.colStoName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShowOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
            this.colEasy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_Easy = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSizeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pceb_Storage = new P001.M010.RepositoryItemPopupContainerEditBase();
            this.colRefSheetTypeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRefCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRefQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRefSheetCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUseQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UseQuantity = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.pc_Main = new DevExpress.XtraEditors.PanelControl();
            this.txtDiscount = new DevExpress.XtraEditors.TextEdit();
            this.txtSheetPropertyName = new DevExpress.XtraEditors.TextEdit();
            this.pceb_SheetProperty = new P001.M010.PopupContainerEditBase();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.ce_IsConfirm = new DevExpress.XtraEditors.CheckEdit();
            this.txt_SaleTypeName = new DevExpress.XtraEditors.TextEdit();
            this.txt_MonthName = new DevExpress.XtraEditors.TextEdit();
            this.txt_RelName = new DevExpress.XtraEditors.TextEdit();
            this.icbe_FlagTypeID = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.de_SendDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.pceb_ContactPerson = new P001.M010.PopupContainerEditBase();
            this.pceb_Address = new P001.M010.PopupContainerEditBase();
            this.pceb_RelName = new P001.M010.PopupContainerEditBase();
            this.pceb_MonthName = new P001.M010.PopupContainerEditBase();
            this.pceb_SaleTypeName = new P001.M010.PopupContainerEditBase();
            this.txt_MyRef = new DevExpress.XtraEditors.TextEdit();
            this.txt_Remark = new DevExpress.XtraEditors.TextEdit();
            this.txt_YourRef = new DevExpress.XtraEditors.TextEdit();
            this.txt_AuditorName = new DevExpress.XtraEditors.TextEdit();
            this.txt_MakerName = new DevExpress.XtraEditors.TextEdit();
            this.icbe_Status = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.de_PeriodDate = new DevExpress.XtraEditors.DateEdit();
            this.de_SheetDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SheetCode = new DevExpress.XtraEditors.ButtonEdit();
            this.txt_Description = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.pop_Func = new DevExpress.XtraEditors.PopupContainerControl();
            this.btnRefUseQuantity = new DevExpress.XtraEditors.SimpleButton();
            this.btnDocPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintView = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ClearStyle = new DevExpress.XtraEditors.SimpleButton();
            this.btn_NoConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Discount = new DevExpress.XtraEditors.SimpleButton();
            this.btn_IsConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.btn_UndoCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_IsComplete = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Clear = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ResetStorage = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Tracking = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ViewError = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ViewEvent = new DevExpress.XtraEditors.SimpleButton();
            this.btn_DeleteZero = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ResetNO = new DevExpress.XtraEditors.SimpleButton();
            this.pop_Send = new DevExpress.XtraEditors.PopupContainerControl();
            this.btn_Batch = new DevExpress.XtraEditors.SimpleButton();
            this.btn_SendFromStorage = new DevExpress.XtraEditors.SimpleButton();
            this.btn_SendFromCase = new DevExpress.XtraEditors.SimpleButton();
            this.btn_SendFromGoods = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btn_Func = new DevExpress.XtraEditors.PopupContainerEdit();
            this.btn_Send = new DevExpress.XtraEditors.PopupContainerEdit();
            this.btn_Print = new DevExpress.XtraEditors.SimpleButton();
            this.btn_UndoOK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_SizeView = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popbtn_GCodeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_UseQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Easy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Storage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UseQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Main)).BeginInit();
            this.pc_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheetPropertyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_SheetProperty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_IsConfirm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SaleTypeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MonthName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RelName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_FlagTypeID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SendDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_ContactPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_RelName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_MonthName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_SaleTypeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MyRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_YourRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_PeriodDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SheetDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Func)).BeginInit();
            this.pop_Func.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Send)).BeginInit();
            this.pop_Send.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Func.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Send.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_Detail
            // 
            this.gc_Detail.ContextMenuStrip = this.cms;
            this.gc_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Detail.EmbeddedNavigator.Name = "";
            this.gc_Detail.Location = new System.Drawing.Point(0, 122);
            this.gc_Detail.MainView = this.gv_Detail;
            this.gc_Detail.Name = "gc_Detail";
            this.gc_Detail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btn_Easy,
            this.pceb_Storage,
            this.popbtn_GCodeCode,
            this.rite_Price,
            this.rite_UseQuantity,
            this.rite_Quantity,
            this.rite_Amount,
            this.UseQuantity});
            this.gc_Detail.Size = new System.Drawing.Size(1012, 389);
            this.gc_Detail.TabIndex = 15;
            this.gc_Detail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Detail});
            // 
            // cms
            // 
            this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出ExcelToolStripMenuItem});
            this.cms.Name = "cms";
            this.cms.Size = new System.Drawing.Size(125, 26);
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 
            // gv_Detail
            // 
            this.gv_Detail.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Detail.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Detail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGCodeCode,
            this.colGoodsName,
            this.colUnit,
            this.colPrice,
            this.colDiscount,
            this.colQuantity,
            this.colStoName,
            this.colShowOrder,
            this.colDiscPrice,
            this.colAmount,
            this.colEasy,
            this.colGoodsCode,
            this.colSizeName,
            this.colStoCode,
            this.colRefSheetTypeID,
            this.colRefCount,
            this.colRefQuantity,
            this.colRefSheetCode,
            this.colUseQuantity});
            this.gv_Detail.GridControl = this.gc_Detail;
            this.gv_Detail.Name = "gv_Detail";
            this.gv_Detail.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Detail.OptionsNavigation.UseTabKey = false;
            this.gv_Detail.OptionsSelection.InvertSelection = true;
            this.gv_Detail.OptionsView.ShowDetailButtons = false;
            this.gv_Detail.OptionsView.ShowFooter = true;
            this.gv_Detail.OptionsView.ShowGroupPanel = false;
            this.gv_Detail.OptionsView.ShowIndicator = false;
            // 
            // colGCodeCode
            // 
            this.colGCodeCode.Caption = "编码";
            this.colGCodeCode.ColumnEdit = this.popbtn_GCodeCode;
            this.colGCodeCode.FieldName = "GCodeCode";
            this.colGCodeCode.Name = "colGCodeCode";
            this.colGCodeCode.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colGCodeCode.Visible = true;
            this.colGCodeCode.VisibleIndex = 1;
            this.colGCodeCode.Width = 48;
            // 
            // popbtn_GCodeCode
            // 
            this.popbtn_GCodeCode.AutoHeight = false;
            this.popbtn_GCodeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.popbtn_GCodeCode.DataMember = "";
            this.popbtn_GCodeCode.FieldsList = null;
            this.popbtn_GCodeCode.Name = "popbtn_GCodeCode";
            this.popbtn_GCodeCode.PopupTypeStyle = P001.M030.PopupFormType.Auto;
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = "描述";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.OptionsColumn.ReadOnly = true;
            this.colGoodsName.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 4;
            this.colGoodsName.Width = 44;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.FixedWidth = true;
            this.colUnit.OptionsColumn.ReadOnly = true;
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 7;
            this.colUnit.Width = 66;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "零售价";
            this.colPrice.ColumnEdit = this.rite_Price;
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.FixedWidth = true;
            this.colPrice.OptionsColumn.ReadOnly = true;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 8;
            this.colPrice.Width = 67;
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
            // colDiscount
            // 
            this.colDiscount.Caption = "折扣";
            this.colDiscount.ColumnEdit = this.rite_UseQuantity;
            this.colDiscount.FieldName = "Discount";
            this.colDiscount.Name = "colDiscount";
            this.colDiscount.OptionsColumn.FixedWidth = true;
            this.colDiscount.Visible = true;
            this.colDiscount.VisibleIndex = 6;
            // 
            // rite_UseQuantity
            // 
            this.rite_UseQuantity.Appearance.Options.UseTextOptions = true;
            this.rite_UseQuantity.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_UseQuantity.AutoHeight = false;
            this.rite_UseQuantity.DecimalType = "";
            this.rite_UseQuantity.Dot = -1;
            this.rite_UseQuantity.Mask.EditMask = "f2";
            this.rite_UseQuantity.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_UseQuantity.Mask.UseMaskAsDisplayFormat = true;
            this.rite_UseQuantity.MaskType = "f";
            this.rite_UseQuantity.Name = "rite_UseQuantity";
            this.rite_UseQuantity.Rounding = "A";
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "数量";
            this.colQuantity.ColumnEdit = this.rite_Quantity;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.FixedWidth = true;
            this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 5;
            this.colQuantity.Width = 78;
            // 
            // rite_Quantity
            // 
            this.rite_Quantity.Appearance.Options.UseTextOptions = true;
            this.rite_Quantity.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Quantity.AutoHeight = false;
            this.rite_Quantity.DecimalType = "";
            this.rite_Quantity.Dot = -1;
            this.rite_Quantity.Mask.EditMask = "f2";
            this.rite_Quantity.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Quantity.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Quantity.MaskType = "f";
            this.rite_Quantity.Name = "rite_Quantity";
            this.rite_Quantity.Rounding = "A";
            // 
            // colStoName
            // 
            this.colStoName.Caption = "仓库";
            this.colStoName.FieldName = "StoName";
            this.colStoName.Name = "colStoName";
            this.colStoName.OptionsColumn.ReadOnly = true;
            this.colStoName.Visible = true;
            this.colStoName.VisibleIndex = 13;
            this.colStoName.Width = 145;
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
            // colDiscPrice
            // 
            this.colDiscPrice.Caption = "净价格";
            this.colDiscPrice.ColumnEdit = this.rite_Price;
            this.colDiscPrice.FieldName = "DiscPrice";
            this.colDiscPrice.Name = "colDiscPrice";
            this.colDiscPrice.OptionsColumn.FixedWidth = true;
            this.colDiscPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colDiscPrice.Visible = true;
            this.colDiscPrice.VisibleIndex = 9;
            this.colDiscPrice.Width = 82;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "小计";
            this.colAmount.ColumnEdit = this.rite_Amount;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.FixedWidth = true;
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 10;
            this.colAmount.Width = 85;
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
            // colEasy
            // 
            this.colEasy.ColumnEdit = this.btn_Easy;
            this.colEasy.Name = "colEasy";
            this.colEasy.OptionsColumn.AllowSize = false;
            this.colEasy.OptionsColumn.FixedWidth = true;
            this.colEasy.Visible = true;
            this.colEasy.VisibleIndex = 14;
            this.colEasy.Width = 25;
            // 
            // btn_Easy
            // 
            this.btn_Easy.AutoHeight = false;
            this.btn_Easy.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btn_Easy.Name = "btn_Easy";
            this.btn_Easy.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colGoodsCode
            // 
            this.colGoodsCode.Caption = " 款号";
            this.colGoodsCode.FieldName = "GoodsCode";
            this.colGoodsCode.Name = "colGoodsCode";
            this.colGoodsCode.OptionsColumn.ReadOnly = true;
            this.colGoodsCode.Visible = true;
            this.colGoodsCode.VisibleIndex = 2;
            this.colGoodsCode.Width = 41;
            // 
            // colSizeName
            // 
            this.colSizeName.Caption = "尺寸";
            this.colSizeName.FieldName = "SizeName";
            this.colSizeName.Name = "colSizeName";
            this.colSizeName.OptionsColumn.ReadOnly = true;
            this.colSizeName.Visible = true;
            this.colSizeName.VisibleIndex = 3;
            this.colSizeName.Width = 41;
            // 
            // colStoCode
            // 
            this.colStoCode.Caption = "仓库编号";
            this.colStoCode.ColumnEdit = this.pceb_Storage;
            this.colStoCode.FieldName = "StoCode";
            this.colStoCode.Name = "colStoCode";
            this.colStoCode.Visible = true;
            this.colStoCode.VisibleIndex = 12;
            this.colStoCode.Width = 81;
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
            this.pceb_Storage.PopupTypeStyle = P001.M010.PopupType.PopList;
            this.pceb_Storage.Rollback = true;
            this.pceb_Storage.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Storage.ShowPopupCloseButton = false;
            this.pceb_Storage.ShowPopupShadow = false;
            this.pceb_Storage.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Storage.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Storage.ValueList")));
            this.pceb_Storage.WhereString = "";
            // 
            // colRefSheetTypeID
            // 
            this.colRefSheetTypeID.Caption = "引用单据类型";
            this.colRefSheetTypeID.FieldName = "RefSheetTypeID";
            this.colRefSheetTypeID.Name = "colRefSheetTypeID";
            // 
            // colRefCount
            // 
            this.colRefCount.Caption = "引用次数";
            this.colRefCount.FieldName = "RefCount";
            this.colRefCount.Name = "colRefCount";
            // 
            // colRefQuantity
            // 
            this.colRefQuantity.Caption = "引用数量";
            this.colRefQuantity.FieldName = "RefQuantity";
            this.colRefQuantity.Name = "colRefQuantity";
            // 
            // colRefSheetCode
            // 
            this.colRefSheetCode.Caption = "引用单据编号";
            this.colRefSheetCode.FieldName = "RefSheetCode";
            this.colRefSheetCode.Name = "colRefSheetCode";
            // 
            // colUseQuantity
            // 
            this.colUseQuantity.Caption = "可用量";
            this.colUseQuantity.ColumnEdit = this.rite_UseQuantity;
            this.colUseQuantity.FieldName = "UseQuantity";
            this.colUseQuantity.Name = "colUseQuantity";
            this.colUseQuantity.OptionsColumn.FixedWidth = true;
            this.colUseQuantity.OptionsColumn.ReadOnly = true;
            this.colUseQuantity.Visible = true;
            this.colUseQuantity.VisibleIndex = 11;
            this.colUseQuantity.Width = 80;
            // 
            // UseQuantity
            // 
            this.UseQuantity.AutoHeight = false;
            this.UseQuantity.Mask.EditMask = "f";
            this.UseQuantity.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.UseQuantity.Mask.UseMaskAsDisplayFormat = true;
            this.UseQuantity.Name = "UseQuantity";
            // 
            // pc_Main
            // 
            this.pc_Main.Controls.Add(this.txtDiscount);
            this.pc_Main.Controls.Add(this.txtSheetPropertyName);
            this.pc_Main.Controls.Add(this.pceb_SheetProperty);
            this.pc_Main.Controls.Add(this.labelControl17);
            this.pc_Main.Controls.Add(this.labelControl12);
            this.pc_Main.Controls.Add(this.ce_IsConfirm);
            this.pc_Main.Controls.Add(this.txt_SaleTypeName);
            this.pc_Main.Controls.Add(this.txt_MonthName);
            this.pc_Main.Controls.Add(this.txt_RelName);
            this.pc_Main.Controls.Add(this.icbe_FlagTypeID);
            this.pc_Main.Controls.Add(this.labelControl9);
            this.pc_Main.Controls.Add(this.de_SendDate);
            this.pc_Main.Controls.Add(this.labelControl8);
            this.pc_Main.Controls.Add(this.pceb_ContactPerson);
            this.pc_Main.Controls.Add(this.pceb_Address);
            this.pc_Main.Controls.Add(this.pceb_RelName);
            this.pc_Main.Controls.Add(this.pceb_MonthName);
            this.pc_Main.Controls.Add(this.pceb_SaleTypeName);
            this.pc_Main.Controls.Add(this.txt_MyRef);
            this.pc_Main.Controls.Add(this.txt_Remark);
            this.pc_Main.Controls.Add(this.txt_YourRef);
            this.pc_Main.Controls.Add(this.txt_AuditorName);
            this.pc_Main.Controls.Add(this.txt_MakerName);
            this.pc_Main.Controls.Add(this.icbe_Status);
            this.pc_Main.Controls.Add(this.de_PeriodDate);
            this.pc_Main.Controls.Add(this.de_SheetDate);
            this.pc_Main.Controls.Add(this.labelControl14);
            this.pc_Main.Controls.Add(this.labelControl13);
            this.pc_Main.Controls.Add(this.labelControl15);
            this.pc_Main.Controls.Add(this.labelControl10);
            this.pc_Main.Controls.Add(this.labelControl11);
            this.pc_Main.Controls.Add(this.labelControl7);
            this.pc_Main.Controls.Add(this.labelControl5);
            this.pc_Main.Controls.Add(this.labelControl4);
            this.pc_Main.Controls.Add(this.labelControl3);
            this.pc_Main.Controls.Add(this.labelControl6);
            this.pc_Main.Controls.Add(this.labelControl2);
            this.pc_Main.Controls.Add(this.labelControl1);
            this.pc_Main.Controls.Add(this.txt_SheetCode);
            this.pc_Main.Dock = System.Windows.Forms.DockStyle.Top;
            this.pc_Main.Location = new System.Drawing.Point(0, 0);
            this.pc_Main.Name = "pc_Main";
            this.pc_Main.Size = new System.Drawing.Size(1012, 122);
            this.pc_Main.TabIndex = 4;
            this.pc_Main.Text = "panelControl1";
            // 
            // txtDiscount
            // 
            this.txtDiscount.Location = new System.Drawing.Point(822, 71);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtDiscount.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txtDiscount.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtDiscount.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txtDiscount.Properties.ReadOnly = true;
            this.txtDiscount.Size = new System.Drawing.Size(180, 23);
            this.txtDiscount.TabIndex = 82;
            // 
            // txtSheetPropertyName
            // 
            this.txtSheetPropertyName.Location = new System.Drawing.Point(917, 93);
            this.txtSheetPropertyName.Name = "txtSheetPropertyName";
            this.txtSheetPropertyName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtSheetPropertyName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtSheetPropertyName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtSheetPropertyName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSheetPropertyName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtSheetPropertyName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txtSheetPropertyName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtSheetPropertyName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txtSheetPropertyName.Properties.ReadOnly = true;
            this.txtSheetPropertyName.Size = new System.Drawing.Size(85, 23);
            this.txtSheetPropertyName.TabIndex = 81;
            // 
            // pceb_SheetProperty
            // 
            this.pceb_SheetProperty.DataMember = "";
            this.pceb_SheetProperty.DataSource = null;
            this.pceb_SheetProperty.FieldsList = null;
            this.pceb_SheetProperty.FilterString = "";
            this.pceb_SheetProperty.InitDataSet = null;
            this.pceb_SheetProperty.Location = new System.Drawing.Point(822, 93);
            this.pceb_SheetProperty.Name = "pceb_SheetProperty";
            this.pceb_SheetProperty.PopupTypeStyle = P001.M010.PopupType.ArgumentPopupForm;
            this.pceb_SheetProperty.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_SheetProperty.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_SheetProperty.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_SheetProperty.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_SheetProperty.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_SheetProperty.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_SheetProperty.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_SheetProperty.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_SheetProperty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_SheetProperty.Properties.CloseOnOuterMouseClick = false;
            this.pceb_SheetProperty.Properties.PopupSizeable = false;
            this.pceb_SheetProperty.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_SheetProperty.Properties.ShowPopupCloseButton = false;
            this.pceb_SheetProperty.Properties.ShowPopupShadow = false;
            this.pceb_SheetProperty.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_SheetProperty.Size = new System.Drawing.Size(96, 23);
            this.pceb_SheetProperty.TabIndex = 80;
            this.pceb_SheetProperty.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_SheetProperty.ValueList")));
            this.pceb_SheetProperty.WhereString = "";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(763, 96);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(60, 14);
            this.labelControl17.TabIndex = 79;
            this.labelControl17.Text = "单据性质：";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(763, 74);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(60, 14);
            this.labelControl12.TabIndex = 75;
            this.labelControl12.Text = "客户折扣：";
            // 
            // ce_IsConfirm
            // 
            this.ce_IsConfirm.Enabled = false;
            this.ce_IsConfirm.Location = new System.Drawing.Point(927, 7);
            this.ce_IsConfirm.Name = "ce_IsConfirm";
            this.ce_IsConfirm.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.ce_IsConfirm.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.ce_IsConfirm.Properties.Caption = "允许发货";
            this.ce_IsConfirm.Properties.ReadOnly = true;
            this.ce_IsConfirm.Size = new System.Drawing.Size(75, 19);
            this.ce_IsConfirm.TabIndex = 74;
            // 
            // txt_SaleTypeName
            // 
            this.txt_SaleTypeName.Location = new System.Drawing.Point(204, 27);
            this.txt_SaleTypeName.Name = "txt_SaleTypeName";
            this.txt_SaleTypeName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_SaleTypeName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_SaleTypeName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_SaleTypeName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_SaleTypeName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_SaleTypeName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_SaleTypeName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SaleTypeName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_SaleTypeName.Properties.ReadOnly = true;
            this.txt_SaleTypeName.Size = new System.Drawing.Size(88, 23);
            this.txt_SaleTypeName.TabIndex = 73;
            // 
            // txt_MonthName
            // 
            this.txt_MonthName.Location = new System.Drawing.Point(673, 27);
            this.txt_MonthName.Name = "txt_MonthName";
            this.txt_MonthName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_MonthName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_MonthName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_MonthName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_MonthName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_MonthName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_MonthName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_MonthName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_MonthName.Properties.ReadOnly = true;
            this.txt_MonthName.Size = new System.Drawing.Size(78, 23);
            this.txt_MonthName.TabIndex = 72;
            // 
            // txt_RelName
            // 
            this.txt_RelName.Location = new System.Drawing.Point(204, 49);
            this.txt_RelName.Name = "txt_RelName";
            this.txt_RelName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_RelName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_RelName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_RelName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_RelName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_RelName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_RelName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_RelName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_RelName.Properties.ReadOnly = true;
            this.txt_RelName.Size = new System.Drawing.Size(153, 23);
            this.txt_RelName.TabIndex = 71;
            // 
            // icbe_FlagTypeID
            // 
            this.icbe_FlagTypeID.Location = new System.Drawing.Point(358, 27);
            this.icbe_FlagTypeID.Name = "icbe_FlagTypeID";
            this.icbe_FlagTypeID.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.icbe_FlagTypeID.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.icbe_FlagTypeID.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.icbe_FlagTypeID.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.icbe_FlagTypeID.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.icbe_FlagTypeID.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.icbe_FlagTypeID.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.icbe_FlagTypeID.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.icbe_FlagTypeID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbe_FlagTypeID.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("普通", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("紧急", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("非常紧急", 2, -1)});
            this.icbe_FlagTypeID.Size = new System.Drawing.Size(142, 23);
            this.icbe_FlagTypeID.TabIndex = 7;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(299, 31);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 14);
            this.labelControl9.TabIndex = 53;
            this.labelControl9.Text = "标识类型：";
            // 
            // de_SendDate
            // 
            this.de_SendDate.EditValue = null;
            this.de_SendDate.Location = new System.Drawing.Point(69, 71);
            this.de_SendDate.Name = "de_SendDate";
            this.de_SendDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.de_SendDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.de_SendDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.de_SendDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.de_SendDate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.de_SendDate.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.de_SendDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.de_SendDate.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.de_SendDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_SendDate.Size = new System.Drawing.Size(224, 23);
            this.de_SendDate.TabIndex = 10;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(9, 74);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 50;
            this.labelControl8.Text = "发货日期：";
            // 
            // pceb_ContactPerson
            // 
            this.pceb_ContactPerson.DataMember = "";
            this.pceb_ContactPerson.DataSource = null;
            this.pceb_ContactPerson.FieldsList = null;
            this.pceb_ContactPerson.FilterString = "";
            this.pceb_ContactPerson.InitDataSet = null;
            this.pceb_ContactPerson.Location = new System.Drawing.Point(570, 49);
            this.pceb_ContactPerson.Name = "pceb_ContactPerson";
            this.pceb_ContactPerson.PopupTypeStyle = P001.M010.PopupType.ArgumentTreeForm;
            this.pceb_ContactPerson.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_ContactPerson.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_ContactPerson.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_ContactPerson.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_ContactPerson.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_ContactPerson.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_ContactPerson.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_ContactPerson.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_ContactPerson.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_ContactPerson.Properties.CloseOnOuterMouseClick = false;
            this.pceb_ContactPerson.Properties.PopupSizeable = false;
            this.pceb_ContactPerson.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_ContactPerson.Properties.ShowPopupCloseButton = false;
            this.pceb_ContactPerson.Properties.ShowPopupShadow = false;
            this.pceb_ContactPerson.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_ContactPerson.Size = new System.Drawing.Size(181, 23);
            this.pceb_ContactPerson.TabIndex = 5;
            this.pceb_ContactPerson.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_ContactPerson.ValueList")));
            this.pceb_ContactPerson.WhereString = "";
            // 
            // pceb_Address
            // 
            this.pceb_Address.DataMember = "";
            this.pceb_Address.DataSource = null;
            this.pceb_Address.FieldsList = null;
            this.pceb_Address.FilterString = "";
            this.pceb_Address.InitDataSet = null;
            this.pceb_Address.Location = new System.Drawing.Point(355, 49);
            this.pceb_Address.Name = "pceb_Address";
            this.pceb_Address.PopupTypeStyle = P001.M010.PopupType.ArgumentTreeForm;
            this.pceb_Address.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Address.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Address.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Address.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Address.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Address.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Address.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Address.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Address.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Address.Properties.CloseOnOuterMouseClick = false;
            this.pceb_Address.Properties.PopupSizeable = false;
            this.pceb_Address.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Address.Properties.ShowPopupCloseButton = false;
            this.pceb_Address.Properties.ShowPopupShadow = false;
            this.pceb_Address.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Address.Size = new System.Drawing.Size(215, 23);
            this.pceb_Address.TabIndex = 4;
            this.pceb_Address.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Address.ValueList")));
            this.pceb_Address.WhereString = "";
            // 
            // pceb_RelName
            // 
            this.pceb_RelName.DataMember = "";
            this.pceb_RelName.DataSource = null;
            this.pceb_RelName.FieldsList = null;
            this.pceb_RelName.FilterString = "";
            this.pceb_RelName.InitDataSet = null;
            this.pceb_RelName.Location = new System.Drawing.Point(69, 49);
            this.pceb_RelName.Name = "pceb_RelName";
            this.pceb_RelName.PopupTypeStyle = P001.M010.PopupType.CustomerPopupForm;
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
            this.pceb_RelName.Properties.CloseOnOuterMouseClick = false;
            this.pceb_RelName.Properties.PopupSizeable = false;
            this.pceb_RelName.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_RelName.Properties.ShowPopupCloseButton = false;
            this.pceb_RelName.Properties.ShowPopupShadow = false;
            this.pceb_RelName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_RelName.Size = new System.Drawing.Size(136, 23);
            this.pceb_RelName.TabIndex = 3;
            this.pceb_RelName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_RelName.ValueList")));
            this.pceb_RelName.WhereString = "";
            // 
            // pceb_MonthName
            // 
            this.pceb_MonthName.DataMember = "";
            this.pceb_MonthName.DataSource = null;
            this.pceb_MonthName.FieldsList = null;
            this.pceb_MonthName.FilterString = "";
            this.pceb_MonthName.InitDataSet = null;
            this.pceb_MonthName.Location = new System.Drawing.Point(571, 27);
            this.pceb_MonthName.Name = "pceb_MonthName";
            this.pceb_MonthName.PopupTypeStyle = P001.M010.PopupType.ContractMonthPopupForm;
            this.pceb_MonthName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_MonthName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_MonthName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_MonthName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_MonthName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_MonthName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_MonthName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_MonthName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_MonthName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_MonthName.Properties.CloseOnOuterMouseClick = false;
            this.pceb_MonthName.Properties.PopupSizeable = false;
            this.pceb_MonthName.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_MonthName.Properties.ShowPopupCloseButton = false;
            this.pceb_MonthName.Properties.ShowPopupShadow = false;
            this.pceb_MonthName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_MonthName.Size = new System.Drawing.Size(103, 23);
            this.pceb_MonthName.TabIndex = 8;
            this.pceb_MonthName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_MonthName.ValueList")));
            this.pceb_MonthName.WhereString = "";
            // 
            // pceb_SaleTypeName
            // 
            this.pceb_SaleTypeName.DataMember = "";
            this.pceb_SaleTypeName.DataSource = null;
            this.pceb_SaleTypeName.FieldsList = null;
            this.pceb_SaleTypeName.FilterString = "";
            this.pceb_SaleTypeName.InitDataSet = null;
            this.pceb_SaleTypeName.Location = new System.Drawing.Point(69, 27);
            this.pceb_SaleTypeName.Name = "pceb_SaleTypeName";
            this.pceb_SaleTypeName.PopupTypeStyle = P001.M010.PopupType.ArgumentPopupForm;
            this.pceb_SaleTypeName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_SaleTypeName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_SaleTypeName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_SaleTypeName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_SaleTypeName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_SaleTypeName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_SaleTypeName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_SaleTypeName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_SaleTypeName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_SaleTypeName.Properties.CloseOnOuterMouseClick = false;
            this.pceb_SaleTypeName.Properties.PopupSizeable = false;
            this.pceb_SaleTypeName.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_SaleTypeName.Properties.ShowPopupCloseButton = false;
            this.pceb_SaleTypeName.Properties.ShowPopupShadow = false;
            this.pceb_SaleTypeName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_SaleTypeName.Size = new System.Drawing.Size(136, 23);
            this.pceb_SaleTypeName.TabIndex = 6;
            this.pceb_SaleTypeName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_SaleTypeName.ValueList")));
            this.pceb_SaleTypeName.WhereString = "";
            // 
            // txt_MyRef
            // 
            this.txt_MyRef.Location = new System.Drawing.Point(571, 71);
            this.txt_MyRef.Name = "txt_MyRef";
            this.txt_MyRef.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_MyRef.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_MyRef.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_MyRef.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_MyRef.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_MyRef.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_MyRef.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_MyRef.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_MyRef.Size = new System.Drawing.Size(180, 23);
            this.txt_MyRef.TabIndex = 14;
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(69, 93);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Remark.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Remark.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Remark.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Remark.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Remark.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Remark.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Remark.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Remark.Size = new System.Drawing.Size(682, 23);
            this.txt_Remark.TabIndex = 11;
            // 
            // txt_YourRef
            // 
            this.txt_YourRef.Location = new System.Drawing.Point(358, 71);
            this.txt_YourRef.Name = "txt_YourRef";
            this.txt_YourRef.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_YourRef.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_YourRef.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_YourRef.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_YourRef.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_YourRef.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_YourRef.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_YourRef.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_YourRef.Size = new System.Drawing.Size(148, 23);
            this.txt_YourRef.TabIndex = 13;
            // 
            // txt_AuditorName
            // 
            this.txt_AuditorName.Enabled = false;
            this.txt_AuditorName.Location = new System.Drawing.Point(822, 27);
            this.txt_AuditorName.Name = "txt_AuditorName";
            this.txt_AuditorName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_AuditorName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_AuditorName.Size = new System.Drawing.Size(180, 23);
            this.txt_AuditorName.TabIndex = 28;
            // 
            // txt_MakerName
            // 
            this.txt_MakerName.Enabled = false;
            this.txt_MakerName.Location = new System.Drawing.Point(822, 49);
            this.txt_MakerName.Name = "txt_MakerName";
            this.txt_MakerName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_MakerName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_MakerName.Size = new System.Drawing.Size(180, 23);
            this.txt_MakerName.TabIndex = 28;
            // 
            // icbe_Status
            // 
            this.icbe_Status.Enabled = false;
            this.icbe_Status.Location = new System.Drawing.Point(822, 5);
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
            this.icbe_Status.Size = new System.Drawing.Size(101, 23);
            this.icbe_Status.TabIndex = 26;
            // 
            // de_PeriodDate
            // 
            this.de_PeriodDate.EditValue = null;
            this.de_PeriodDate.Location = new System.Drawing.Point(571, 5);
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
            this.de_PeriodDate.Size = new System.Drawing.Size(180, 23);
            this.de_PeriodDate.TabIndex = 2;
            // 
            // de_SheetDate
            // 
            this.de_SheetDate.EditValue = null;
            this.de_SheetDate.Location = new System.Drawing.Point(320, 5);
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
            this.de_SheetDate.Size = new System.Drawing.Size(180, 23);
            this.de_SheetDate.TabIndex = 1;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(512, 74);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(60, 14);
            this.labelControl14.TabIndex = 1;
            this.labelControl14.Text = "我方参考：";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(299, 74);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(60, 14);
            this.labelControl13.TabIndex = 1;
            this.labelControl13.Text = "你方参考：";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(33, 97);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(36, 14);
            this.labelControl15.TabIndex = 1;
            this.labelControl15.Text = "备注：";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(524, 31);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 1;
            this.labelControl10.Text = "合同月：";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(33, 53);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(36, 14);
            this.labelControl11.TabIndex = 1;
            this.labelControl11.Text = "客户：";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(9, 31);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 1;
            this.labelControl7.Text = "销售类型：";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(512, 9);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = "有效日期：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(775, 31);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "审核人：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(775, 53);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "制单人：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(763, 9);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 1;
            this.labelControl6.Text = "单据状态：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(261, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "制单日期：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "单据编号：";
            // 
            // txt_SheetCode
            // 
            this.txt_SheetCode.Location = new System.Drawing.Point(69, 5);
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
            this.txt_SheetCode.Size = new System.Drawing.Size(180, 23);
            this.txt_SheetCode.TabIndex = 0;
            // 
            // txt_Description
            // 
            this.txt_Description.Location = new System.Drawing.Point(511, 248);
            this.txt_Description.Name = "txt_Description";
            this.txt_Description.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Description.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Description.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Description.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Description.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Description.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Description.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Description.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Description.Size = new System.Drawing.Size(432, 23);
            this.txt_Description.TabIndex = 9;
            this.txt_Description.Visible = false;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(475, 251);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(36, 14);
            this.labelControl16.TabIndex = 1;
            this.labelControl16.Text = "描述：";
            this.labelControl16.Visible = false;
            // 
            // pop_Func
            // 
            this.pop_Func.Controls.Add(this.btnRefUseQuantity);
            this.pop_Func.Controls.Add(this.btnDocPrint);
            this.pop_Func.Controls.Add(this.btnPrintView);
            this.pop_Func.Controls.Add(this.btn_ClearStyle);
            this.pop_Func.Controls.Add(this.btn_NoConfirm);
            this.pop_Func.Controls.Add(this.btn_Discount);
            this.pop_Func.Controls.Add(this.btn_IsConfirm);
            this.pop_Func.Controls.Add(this.btn_UndoCancel);
            this.pop_Func.Controls.Add(this.btn_Cancel);
            this.pop_Func.Controls.Add(this.btn_IsComplete);
            this.pop_Func.Controls.Add(this.btn_Clear);
            this.pop_Func.Controls.Add(this.btn_ResetStorage);
            this.pop_Func.Controls.Add(this.btn_Tracking);
            this.pop_Func.Controls.Add(this.btn_ViewError);
            this.pop_Func.Controls.Add(this.btn_ViewEvent);
            this.pop_Func.Controls.Add(this.btn_DeleteZero);
            this.pop_Func.Controls.Add(this.btn_ResetNO);
            this.pop_Func.Location = new System.Drawing.Point(381, 142);
            this.pop_Func.Name = "pop_Func";
            this.pop_Func.Size = new System.Drawing.Size(200, 400);
            this.pop_Func.TabIndex = 8;
            this.pop_Func.Text = "popupContainerControl1";
            // 
            // btnRefUseQuantity
            // 
            this.btnRefUseQuantity.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnRefUseQuantity.Location = new System.Drawing.Point(0, 368);
            this.btnRefUseQuantity.Name = "btnRefUseQuantity";
            this.btnRefUseQuantity.Size = new System.Drawing.Size(200, 23);
            this.btnRefUseQuantity.TabIndex = 91;
            this.btnRefUseQuantity.Text = "刷新可用量";
            this.btnRefUseQuantity.Click += new System.EventHandler(this.btnRefUseQuantity_Click);
            // 
            // btnDocPrint
            // 
            this.btnDocPrint.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnDocPrint.Location = new System.Drawing.Point(0, 345);
            this.btnDocPrint.Name = "btnDocPrint";
            this.btnDocPrint.Size = new System.Drawing.Size(200, 23);
            this.btnDocPrint.TabIndex = 90;
            this.btnDocPrint.Text = "导出报表(Word)";
            this.btnDocPrint.Visible = false;
            this.btnDocPrint.Click += new System.EventHandler(this.btnDocExport_Click);
            // 
            // btnPrintView
            // 
            this.btnPrintView.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnPrintView.Location = new System.Drawing.Point(0, 322);
            this.btnPrintView.Name = "btnPrintView";
            this.btnPrintView.Size = new System.Drawing.Size(200, 23);
            this.btnPrintView.TabIndex = 89;
            this.btnPrintView.Text = "打印预览";
            this.btnPrintView.Visible = false;
            this.btnPrintView.Click += new System.EventHandler(this.btnPrintView_Click);
            // 
            // btn_ClearStyle
            // 
            this.btn_ClearStyle.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ClearStyle.Location = new System.Drawing.Point(0, 299);
            this.btn_ClearStyle.Name = "btn_ClearStyle";
            this.btn_ClearStyle.Size = new System.Drawing.Size(200, 23);
            this.btn_ClearStyle.TabIndex = 16;
            this.btn_ClearStyle.Text = "清除表格样式";
            this.btn_ClearStyle.Click += new System.EventHandler(this.btn_ClearStyle_Click);
            // 
            // btn_NoConfirm
            // 
            this.btn_NoConfirm.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_NoConfirm.Location = new System.Drawing.Point(0, 276);
            this.btn_NoConfirm.Name = "btn_NoConfirm";
            this.btn_NoConfirm.Size = new System.Drawing.Size(200, 23);
            this.btn_NoConfirm.TabIndex = 9;
            this.btn_NoConfirm.Text = "撤销可发货确认";
            this.btn_NoConfirm.Click += new System.EventHandler(this.btn_NoConfirm_Click);
            // 
            // btn_Discount
            // 
            this.btn_Discount.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Discount.Location = new System.Drawing.Point(0, 253);
            this.btn_Discount.Name = "btn_Discount";
            this.btn_Discount.Size = new System.Drawing.Size(200, 23);
            this.btn_Discount.TabIndex = 7;
            this.btn_Discount.Text = "修改折扣";
            this.btn_Discount.Click += new System.EventHandler(this.btn_Discount_Click);
            // 
            // btn_IsConfirm
            // 
            this.btn_IsConfirm.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_IsConfirm.Location = new System.Drawing.Point(0, 230);
            this.btn_IsConfirm.Name = "btn_IsConfirm";
            this.btn_IsConfirm.Size = new System.Drawing.Size(200, 23);
            this.btn_IsConfirm.TabIndex = 3;
            this.btn_IsConfirm.Text = "可发货确认";
            this.btn_IsConfirm.Click += new System.EventHandler(this.btn_IsConfirm_Click);
            // 
            // btn_UndoCancel
            // 
            this.btn_UndoCancel.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_UndoCancel.Location = new System.Drawing.Point(0, 207);
            this.btn_UndoCancel.Name = "btn_UndoCancel";
            this.btn_UndoCancel.Size = new System.Drawing.Size(200, 23);
            this.btn_UndoCancel.TabIndex = 88;
            this.btn_UndoCancel.TabStop = false;
            this.btn_UndoCancel.Text = "撤消取消";
            this.btn_UndoCancel.Click += new System.EventHandler(this.btn_UndoCancel_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Cancel.Location = new System.Drawing.Point(0, 184);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(200, 23);
            this.btn_Cancel.TabIndex = 1;
            this.btn_Cancel.TabStop = false;
            this.btn_Cancel.Text = "取消单据";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_IsComplete
            // 
            this.btn_IsComplete.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_IsComplete.Location = new System.Drawing.Point(0, 161);
            this.btn_IsComplete.Name = "btn_IsComplete";
            this.btn_IsComplete.Size = new System.Drawing.Size(200, 23);
            this.btn_IsComplete.TabIndex = 2;
            this.btn_IsComplete.Text = "完成订单";
            this.btn_IsComplete.Click += new System.EventHandler(this.btn_IsComplete_Click);
            // 
            // btn_Clear
            // 
            this.btn_Clear.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Clear.Location = new System.Drawing.Point(0, 138);
            this.btn_Clear.Name = "btn_Clear";
            this.btn_Clear.Size = new System.Drawing.Size(200, 23);
            this.btn_Clear.TabIndex = 1;
            this.btn_Clear.Text = "清除数据";
            this.btn_Clear.Click += new System.EventHandler(this.btn_Clear_Click);
            // 
            // btn_ResetStorage
            // 
            this.btn_ResetStorage.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ResetStorage.Location = new System.Drawing.Point(0, 115);
            this.btn_ResetStorage.Name = "btn_ResetStorage";
            this.btn_ResetStorage.Size = new System.Drawing.Size(200, 23);
            this.btn_ResetStorage.TabIndex = 1;
            this.btn_ResetStorage.Text = "重设仓库";
            this.btn_ResetStorage.Click += new System.EventHandler(this.btn_ResetStorage_Click);
            // 
            // btn_Tracking
            // 
            this.btn_Tracking.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Tracking.Location = new System.Drawing.Point(0, 92);
            this.btn_Tracking.Name = "btn_Tracking";
            this.btn_Tracking.Size = new System.Drawing.Size(200, 23);
            this.btn_Tracking.TabIndex = 1;
            this.btn_Tracking.Text = "单据追踪";
            this.btn_Tracking.Click += new System.EventHandler(this.btn_Tracking_Click);
            // 
            // btn_ViewError
            // 
            this.btn_ViewError.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ViewError.Location = new System.Drawing.Point(0, 69);
            this.btn_ViewError.Name = "btn_ViewError";
            this.btn_ViewError.Size = new System.Drawing.Size(200, 23);
            this.btn_ViewError.TabIndex = 1;
            this.btn_ViewError.Text = "查看单据错误";
            this.btn_ViewError.Click += new System.EventHandler(this.btn_ViewError_Click);
            // 
            // btn_ViewEvent
            // 
            this.btn_ViewEvent.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ViewEvent.Location = new System.Drawing.Point(0, 46);
            this.btn_ViewEvent.Name = "btn_ViewEvent";
            this.btn_ViewEvent.Size = new System.Drawing.Size(200, 23);
            this.btn_ViewEvent.TabIndex = 1;
            this.btn_ViewEvent.Text = "事件查看器";
            this.btn_ViewEvent.Click += new System.EventHandler(this.btn_ViewEvent_Click);
            // 
            // btn_DeleteZero
            // 
            this.btn_DeleteZero.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_DeleteZero.Location = new System.Drawing.Point(0, 23);
            this.btn_DeleteZero.Name = "btn_DeleteZero";
            this.btn_DeleteZero.Size = new System.Drawing.Size(200, 23);
            this.btn_DeleteZero.TabIndex = 1;
            this.btn_DeleteZero.Text = "删除0数量条目";
            this.btn_DeleteZero.Click += new System.EventHandler(this.btn_DeleteZero_Click);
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
            // pop_Send
            // 
            this.pop_Send.Controls.Add(this.btn_Batch);
            this.pop_Send.Controls.Add(this.btn_SendFromStorage);
            this.pop_Send.Controls.Add(this.btn_SendFromCase);
            this.pop_Send.Controls.Add(this.btn_SendFromGoods);
            this.pop_Send.Location = new System.Drawing.Point(68, 261);
            this.pop_Send.Name = "pop_Send";
            this.pop_Send.Size = new System.Drawing.Size(200, 132);
            this.pop_Send.TabIndex = 9;
            this.pop_Send.Text = "popupContainerControl1";
            // 
            // btn_Batch
            // 
            this.btn_Batch.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Batch.Location = new System.Drawing.Point(0, 69);
            this.btn_Batch.Name = "btn_Batch";
            this.btn_Batch.Size = new System.Drawing.Size(200, 23);
            this.btn_Batch.TabIndex = 5;
            this.btn_Batch.Text = "批量传送";
            this.btn_Batch.Click += new System.EventHandler(this.btn_Batch_Click);
            // 
            // btn_SendFromStorage
            // 
            this.btn_SendFromStorage.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_SendFromStorage.Location = new System.Drawing.Point(0, 46);
            this.btn_SendFromStorage.Name = "btn_SendFromStorage";
            this.btn_SendFromStorage.Size = new System.Drawing.Size(200, 23);
            this.btn_SendFromStorage.TabIndex = 2;
            this.btn_SendFromStorage.Text = "从仓库传送";
            this.btn_SendFromStorage.Click += new System.EventHandler(this.btn_SendFromStorage_Click);
            // 
            // btn_SendFromCase
            // 
            this.btn_SendFromCase.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_SendFromCase.Location = new System.Drawing.Point(0, 23);
            this.btn_SendFromCase.Name = "btn_SendFromCase";
            this.btn_SendFromCase.Size = new System.Drawing.Size(200, 23);
            this.btn_SendFromCase.TabIndex = 1;
            this.btn_SendFromCase.Text = "单据明细传送";
            this.btn_SendFromCase.Click += new System.EventHandler(this.btn_SendFromCase_Click);
            // 
            // btn_SendFromGoods
            // 
            this.btn_SendFromGoods.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_SendFromGoods.Location = new System.Drawing.Point(0, 0);
            this.btn_SendFromGoods.Name = "btn_SendFromGoods";
            this.btn_SendFromGoods.Size = new System.Drawing.Size(200, 23);
            this.btn_SendFromGoods.TabIndex = 1;
            this.btn_SendFromGoods.Text = "从存货主数据传送";
            this.btn_SendFromGoods.Click += new System.EventHandler(this.btn_SendFromGoods_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btn_Func);
            this.panelControl1.Controls.Add(this.btn_Send);
            this.panelControl1.Controls.Add(this.btn_Print);
            this.panelControl1.Controls.Add(this.btn_UndoOK);
            this.panelControl1.Controls.Add(this.btn_OK);
            this.panelControl1.Controls.Add(this.btn_SizeView);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 511);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1012, 39);
            this.panelControl1.TabIndex = 7;
            this.panelControl1.Text = "panelControl1";
            // 
            // btn_Func
            // 
            this.btn_Func.Location = new System.Drawing.Point(392, 7);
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
            this.btn_Func.TabIndex = 2;
            this.btn_Func.TabStop = false;
            // 
            // btn_Send
            // 
            this.btn_Send.Location = new System.Drawing.Point(299, 7);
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
            this.btn_Send.Size = new System.Drawing.Size(76, 24);
            this.btn_Send.TabIndex = 2;
            this.btn_Send.TabStop = false;
            // 
            // btn_Print
            // 
            this.btn_Print.Location = new System.Drawing.Point(204, 9);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(75, 23);
            this.btn_Print.TabIndex = 1;
            this.btn_Print.TabStop = false;
            this.btn_Print.Text = "打印报表";
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            // 
            // btn_UndoOK
            // 
            this.btn_UndoOK.Location = new System.Drawing.Point(108, 8);
            this.btn_UndoOK.Name = "btn_UndoOK";
            this.btn_UndoOK.Size = new System.Drawing.Size(75, 23);
            this.btn_UndoOK.TabIndex = 1;
            this.btn_UndoOK.TabStop = false;
            this.btn_UndoOK.Text = "撤消过帐";
            this.btn_UndoOK.Click += new System.EventHandler(this.btn_UndoOK_Click);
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
            // btn_SizeView
            // 
            this.btn_SizeView.Location = new System.Drawing.Point(485, 8);
            this.btn_SizeView.Name = "btn_SizeView";
            this.btn_SizeView.Size = new System.Drawing.Size(75, 23);
            this.btn_SizeView.TabIndex = 0;
            this.btn_SizeView.TabStop = false;
            this.btn_SizeView.Text = "尺寸视图";
            this.btn_SizeView.Click += new System.EventHandler(this.btn_SizeView_Click);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "可用量";
            this.gridColumn1.ColumnEdit = this.rite_UseQuantity;
            this.gridColumn1.FieldName = "UseQuantity";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 11;
            // 
            // F001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1012, 550);
            this.Controls.Add(this.pop_Send);
            this.Controls.Add(this.pop_Func);
            this.Controls.Add(this.gc_Detail);
            this.Controls.Add(this.pc_Main);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.txt_Description);
            this.Controls.Add(this.labelControl16);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F001";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popbtn_GCodeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_UseQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Easy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Storage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UseQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Main)).EndInit();
            this.pc_Main.ResumeLayout(false);
            this.pc_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheetPropertyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_SheetProperty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_IsConfirm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SaleTypeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MonthName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RelName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_FlagTypeID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SendDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_ContactPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_RelName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_MonthName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_SaleTypeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MyRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_YourRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_PeriodDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SheetDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Func)).EndInit();
            this.pop_Func.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pop_Send)).EndInit();
            this.pop_Send.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Func.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Send.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
