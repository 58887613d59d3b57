namespace P095.M070
{
    partial class F001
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
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.mydn = new P001.M080.MyDataNavigator();
            this.de_Date = new DevExpress.XtraEditors.DateEdit();
            this.rdoGroup = new DevExpress.XtraEditors.RadioGroup();
            this.ce_All = new DevExpress.XtraEditors.CheckEdit();
            this.txtgoodsname = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtgoodscode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.gc_Goods = new DevExpress.XtraGrid.GridControl();
            this.gv_Goods = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsStatusID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ricb_Status = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Price = new P001.M080.RepositoryItemTextEditDecimal();
            this.colCostPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Discount = new P001.M080.RepositoryItemTextEditDecimal();
            this.colDiscPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rick_IsSelect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.de_Date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtgoodsname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtgoodscode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Goods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Goods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_Status)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Discount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rick_IsSelect)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnOk);
            this.panelControl2.Controls.Add(this.mydn);
            this.panelControl2.Controls.Add(this.de_Date);
            this.panelControl2.Controls.Add(this.rdoGroup);
            this.panelControl2.Controls.Add(this.ce_All);
            this.panelControl2.Controls.Add(this.txtgoodsname);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.txtgoodscode);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1020, 73);
            this.panelControl2.TabIndex = 10;
            this.panelControl2.Text = "panelControl2";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(698, 41);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 101;
            this.btnOk.Text = "批量更新";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // mydn
            // 
            this.mydn.Buttons.Append.Visible = false;
            this.mydn.Buttons.CancelEdit.Visible = false;
            this.mydn.Buttons.EndEdit.Visible = false;
            this.mydn.Buttons.First.Visible = false;
            this.mydn.Buttons.Last.Visible = false;
            this.mydn.Buttons.Next.Visible = false;
            this.mydn.Buttons.NextPage.Visible = false;
            this.mydn.Buttons.Prev.Visible = false;
            this.mydn.Buttons.PrevPage.Visible = false;
            this.mydn.Buttons.Remove.Visible = false;
            this.mydn.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(0),
            new DevExpress.XtraEditors.NavigatorCustomButton(1),
            new DevExpress.XtraEditors.NavigatorCustomButton(4),
            new DevExpress.XtraEditors.NavigatorCustomButton(5)});
            this.mydn.GridView = null;
            this.mydn.IsFlag = false;
            this.mydn.Location = new System.Drawing.Point(487, 40);
            this.mydn.MaxRow = 20;
            this.mydn.MaxRows = 20;
            this.mydn.Name = "mydn";
            this.mydn.Size = new System.Drawing.Size(170, 24);
            this.mydn.StartRow = 0;
            this.mydn.TabIndex = 13;
            this.mydn.Text = "dataNavigator1";
            this.mydn.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Bottom;
            this.mydn.TotalRows = 0;
            // 
            // de_Date
            // 
            this.de_Date.EditValue = null;
            this.de_Date.Location = new System.Drawing.Point(323, 41);
            this.de_Date.Name = "de_Date";
            this.de_Date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_Date.Size = new System.Drawing.Size(144, 21);
            this.de_Date.TabIndex = 12;
            // 
            // rdoGroup
            // 
            this.rdoGroup.EditValue = "0";
            this.rdoGroup.Location = new System.Drawing.Point(106, 38);
            this.rdoGroup.Name = "rdoGroup";
            this.rdoGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "手动录入"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "导入")});
            this.rdoGroup.Size = new System.Drawing.Size(160, 27);
            this.rdoGroup.TabIndex = 11;
            // 
            // ce_All
            // 
            this.ce_All.Location = new System.Drawing.Point(12, 49);
            this.ce_All.Name = "ce_All";
            this.ce_All.Properties.Caption = "全选";
            this.ce_All.Size = new System.Drawing.Size(53, 19);
            this.ce_All.TabIndex = 10;
            this.ce_All.EditValueChanged += new System.EventHandler(this.ce_All_CheckedChanged);
            // 
            // txtgoodsname
            // 
            this.txtgoodsname.Location = new System.Drawing.Point(323, 12);
            this.txtgoodsname.Name = "txtgoodsname";
            this.txtgoodsname.Size = new System.Drawing.Size(144, 21);
            this.txtgoodsname.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(263, 15);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "款式名称：";
            // 
            // txtgoodscode
            // 
            this.txtgoodscode.Location = new System.Drawing.Point(106, 12);
            this.txtgoodscode.Name = "txtgoodscode";
            this.txtgoodscode.Size = new System.Drawing.Size(144, 21);
            this.txtgoodscode.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(287, 44);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "日期：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(70, 15);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "款号：";
            // 
            // gc_Goods
            // 
            this.gc_Goods.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gc_Goods.EmbeddedNavigator
            // 
            this.gc_Goods.EmbeddedNavigator.Name = "";
            this.gc_Goods.Location = new System.Drawing.Point(0, 73);
            this.gc_Goods.MainView = this.gv_Goods;
            this.gc_Goods.Name = "gc_Goods";
            this.gc_Goods.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ricb_Status,
            this.rite_Price,
            this.rite_Discount,
            this.rick_IsSelect});
            this.gc_Goods.Size = new System.Drawing.Size(1020, 563);
            this.gc_Goods.TabIndex = 11;
            this.gc_Goods.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Goods});
            // 
            // gv_Goods
            // 
            this.gv_Goods.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Goods.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Goods.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGoodsCode,
            this.colGoodsName,
            this.colColor,
            this.colUnit,
            this.colGoodsStatusID,
            this.colPrice,
            this.colCostPrice,
            this.colDiscount,
            this.colDiscPrice,
            this.colIsDeleted});
            this.gv_Goods.GridControl = this.gc_Goods;
            this.gv_Goods.Name = "gv_Goods";
            this.gv_Goods.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Goods.OptionsView.ShowDetailButtons = false;
            this.gv_Goods.OptionsView.ShowGroupPanel = false;
            // 
            // colGoodsCode
            // 
            this.colGoodsCode.Caption = "款号";
            this.colGoodsCode.FieldName = "GoodsCode";
            this.colGoodsCode.Name = "colGoodsCode";
            this.colGoodsCode.OptionsColumn.ReadOnly = true;
            this.colGoodsCode.Visible = true;
            this.colGoodsCode.VisibleIndex = 1;
            this.colGoodsCode.Width = 123;
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = "款式名称";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.OptionsColumn.ReadOnly = true;
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 2;
            this.colGoodsName.Width = 323;
            // 
            // colColor
            // 
            this.colColor.Caption = "颜色";
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.AllowSize = false;
            this.colColor.OptionsColumn.FixedWidth = true;
            this.colColor.OptionsColumn.ReadOnly = true;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 3;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.AllowSize = false;
            this.colUnit.OptionsColumn.FixedWidth = true;
            this.colUnit.OptionsColumn.ReadOnly = true;
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 4;
            // 
            // colGoodsStatusID
            // 
            this.colGoodsStatusID.Caption = "状态";
            this.colGoodsStatusID.ColumnEdit = this.ricb_Status;
            this.colGoodsStatusID.FieldName = "GoodsStatusID";
            this.colGoodsStatusID.Name = "colGoodsStatusID";
            this.colGoodsStatusID.OptionsColumn.AllowSize = false;
            this.colGoodsStatusID.OptionsColumn.FixedWidth = true;
            this.colGoodsStatusID.OptionsColumn.ReadOnly = true;
            this.colGoodsStatusID.Visible = true;
            this.colGoodsStatusID.VisibleIndex = 9;
            // 
            // ricb_Status
            // 
            this.ricb_Status.AutoHeight = false;
            this.ricb_Status.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ricb_Status.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("有效", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("冻结", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("作废", 2, -1)});
            this.ricb_Status.Name = "ricb_Status";
            // 
            // colPrice
            // 
            this.colPrice.Caption = "零售价";
            this.colPrice.ColumnEdit = this.rite_Price;
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.AllowSize = false;
            this.colPrice.OptionsColumn.FixedWidth = true;
            this.colPrice.OptionsColumn.ReadOnly = true;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 5;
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
            // colCostPrice
            // 
            this.colCostPrice.Caption = "标准成本";
            this.colCostPrice.ColumnEdit = this.rite_Price;
            this.colCostPrice.FieldName = "CostPrice";
            this.colCostPrice.Name = "colCostPrice";
            this.colCostPrice.OptionsColumn.AllowSize = false;
            this.colCostPrice.OptionsColumn.FixedWidth = true;
            this.colCostPrice.OptionsColumn.ReadOnly = true;
            this.colCostPrice.Visible = true;
            this.colCostPrice.VisibleIndex = 8;
            // 
            // colDiscount
            // 
            this.colDiscount.Caption = "折扣";
            this.colDiscount.ColumnEdit = this.rite_Discount;
            this.colDiscount.FieldName = "Discount";
            this.colDiscount.Name = "colDiscount";
            this.colDiscount.OptionsColumn.AllowSize = false;
            this.colDiscount.OptionsColumn.FixedWidth = true;
            this.colDiscount.OptionsColumn.ReadOnly = true;
            this.colDiscount.Visible = true;
            this.colDiscount.VisibleIndex = 6;
            // 
            // rite_Discount
            // 
            this.rite_Discount.Appearance.Options.UseTextOptions = true;
            this.rite_Discount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Discount.AutoHeight = false;
            this.rite_Discount.DecimalType = "";
            this.rite_Discount.Dot = -1;
            this.rite_Discount.Mask.EditMask = "f2";
            this.rite_Discount.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Discount.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Discount.MaskType = "f";
            this.rite_Discount.Name = "rite_Discount";
            this.rite_Discount.Rounding = "A";
            // 
            // colDiscPrice
            // 
            this.colDiscPrice.Caption = "零售净价";
            this.colDiscPrice.ColumnEdit = this.rite_Price;
            this.colDiscPrice.FieldName = "DiscPrice";
            this.colDiscPrice.Name = "colDiscPrice";
            this.colDiscPrice.OptionsColumn.AllowSize = false;
            this.colDiscPrice.OptionsColumn.FixedWidth = true;
            this.colDiscPrice.OptionsColumn.ReadOnly = true;
            this.colDiscPrice.Visible = true;
            this.colDiscPrice.VisibleIndex = 7;
            // 
            // colIsDeleted
            // 
            this.colIsDeleted.FieldName = "IsSelect";
            this.colIsDeleted.ImageIndex = 0;
            this.colIsDeleted.Name = "colIsDeleted";
            this.colIsDeleted.OptionsColumn.AllowSize = false;
            this.colIsDeleted.OptionsColumn.FixedWidth = true;
            this.colIsDeleted.Visible = true;
            this.colIsDeleted.VisibleIndex = 0;
            this.colIsDeleted.Width = 30;
            // 
            // rick_IsSelect
            // 
            this.rick_IsSelect.AutoHeight = false;
            this.rick_IsSelect.Name = "rick_IsSelect";
            // 
            // F001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1020, 636);
            this.Controls.Add(this.gc_Goods);
            this.Controls.Add(this.panelControl2);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F001";
            this.Text = "F001";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.de_Date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtgoodsname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtgoodscode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Goods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Goods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_Status)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Discount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rick_IsSelect)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bsGoods = new System.Windows.Forms.BindingSource();
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.CheckEdit ce_All;
        private DevExpress.XtraEditors.TextEdit txtgoodsname;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtgoodscode;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraGrid.GridControl gc_Goods;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Goods;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsStatusID;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricb_Status;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private P001.M080.RepositoryItemTextEditDecimal rite_Price;
        private DevExpress.XtraGrid.Columns.GridColumn colCostPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscount;
        private P001.M080.RepositoryItemTextEditDecimal rite_Discount;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDeleted;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rick_IsSelect;
        private DevExpress.XtraEditors.RadioGroup rdoGroup;
        private DevExpress.XtraEditors.DateEdit de_Date;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private P001.M080.MyDataNavigator mydn;
        private DevExpress.XtraEditors.SimpleButton btnOk;
    }
}
