using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using P001.M080;

namespace P095.M080
{
    partial class F001
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl gc_Goods;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Goods;
        private RepositoryItemTextEditDecimal rite_Price;
        private DevExpress.XtraEditors.SimpleButton btn_Refresh;
        private DevExpress.XtraEditors.SimpleButton btn_GetDiff;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colGCodeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBalPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colBalQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colBalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colYLQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colZTQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colRealBalPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colRealBalQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colRealBalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colRealYLQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colRealZTQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colStoCode;
        private DevExpress.XtraGrid.Columns.GridColumn colStoName;
        private RepositoryItemTextEditDecimal rite_Quantity;
        private RepositoryItemTextEditDecimal rite_Amount;
        private ContextMenuStrip cms;
        private ToolStripMenuItem 导出csvToolStripMenuItem;
        private ToolStripMenuItem 导出excelToolStripMenuItem;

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
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btn_Refresh = new DevExpress.XtraEditors.SimpleButton();
            this.btn_GetDiff = new DevExpress.XtraEditors.SimpleButton();
            this.gc_Goods = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出csvToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出excelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv_Goods = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGCodeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSizeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Price = new P001.M080.RepositoryItemTextEditDecimal();
            this.colBalQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Quantity = new P001.M080.RepositoryItemTextEditDecimal();
            this.colBalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
            this.colYLQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZTQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealBalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealBalQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealBalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealYLQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealZTQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Goods)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Goods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btn_Refresh);
            this.panelControl2.Controls.Add(this.btn_GetDiff);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1020, 39);
            this.panelControl2.TabIndex = 10;
            this.panelControl2.Text = "panelControl2";
            // 
            // btn_Refresh
            // 
            this.btn_Refresh.Location = new System.Drawing.Point(565, 8);
            this.btn_Refresh.Name = "btn_Refresh";
            this.btn_Refresh.Size = new System.Drawing.Size(140, 23);
            this.btn_Refresh.TabIndex = 2;
            this.btn_Refresh.TabStop = false;
            this.btn_Refresh.Text = "清洗实时库存";
            this.btn_Refresh.Click += new System.EventHandler(this.btn_Refresh_Click);
            // 
            // btn_GetDiff
            // 
            this.btn_GetDiff.Location = new System.Drawing.Point(408, 8);
            this.btn_GetDiff.Name = "btn_GetDiff";
            this.btn_GetDiff.Size = new System.Drawing.Size(140, 23);
            this.btn_GetDiff.TabIndex = 2;
            this.btn_GetDiff.TabStop = false;
            this.btn_GetDiff.Text = "获取所有异常数据";
            this.btn_GetDiff.Click += new System.EventHandler(this.btn_GetDiff_Click);
            // 
            // gc_Goods
            // 
            this.gc_Goods.ContextMenuStrip = this.cms;
            this.gc_Goods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Goods.EmbeddedNavigator.Name = "";
            this.gc_Goods.Location = new System.Drawing.Point(0, 39);
            this.gc_Goods.MainView = this.gv_Goods;
            this.gc_Goods.Name = "gc_Goods";
            this.gc_Goods.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_Price,
            this.rite_Quantity,
            this.rite_Amount});
            this.gc_Goods.Size = new System.Drawing.Size(1020, 597);
            this.gc_Goods.TabIndex = 11;
            this.gc_Goods.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Goods});
            // 
            // cms
            // 
            this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出csvToolStripMenuItem,
            this.导出excelToolStripMenuItem});
            this.cms.Name = "cms";
            this.cms.Size = new System.Drawing.Size(125, 48);
            // 
            // 导出csvToolStripMenuItem
            // 
            this.导出csvToolStripMenuItem.Name = "导出csvToolStripMenuItem";
            this.导出csvToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.导出csvToolStripMenuItem.Text = "导出csv";
            this.导出csvToolStripMenuItem.Click += new System.EventHandler(this.导出csvToolStripMenuItem_Click);
            // 
            // 导出excelToolStripMenuItem
            // 
            this.导出excelToolStripMenuItem.Name = "导出excelToolStripMenuItem";
            this.导出excelToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.导出excelToolStripMenuItem.Text = "导出excel";
            this.导出excelToolStripMenuItem.Click += new System.EventHandler(this.导出excelToolStripMenuItem_Click);
            // 
            // gv_Goods
            // 
            this.gv_Goods.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Goods.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Goods.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGoodsCode,
            this.colGoodsName,
            this.colGCodeCode,
            this.colSizeCode,
            this.colBalPrice,
            this.colBalQuantity,
            this.colBalAmount,
            this.colYLQuantity,
            this.colZTQuantity,
            this.colRealBalPrice,
            this.colRealBalQuantity,
            this.colRealBalAmount,
            this.colRealYLQuantity,
            this.colRealZTQuantity,
            this.colStoCode,
            this.colStoName});
            this.gv_Goods.GridControl = this.gc_Goods;
            this.gv_Goods.IndicatorWidth = 30;
            this.gv_Goods.Name = "gv_Goods";
            this.gv_Goods.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Goods.OptionsView.ShowAutoFilterRow = true;
            this.gv_Goods.OptionsView.ShowDetailButtons = false;
            this.gv_Goods.OptionsView.ShowGroupPanel = false;
            // 
            // colGoodsCode
            // 
            this.colGoodsCode.Caption = "款号";
            this.colGoodsCode.FieldName = "GoodsCode";
            this.colGoodsCode.Name = "colGoodsCode";
            this.colGoodsCode.Visible = true;
            this.colGoodsCode.VisibleIndex = 2;
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = "款名";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 3;
            // 
            // colGCodeCode
            // 
            this.colGCodeCode.Caption = "编码";
            this.colGCodeCode.FieldName = "GCodeCode";
            this.colGCodeCode.Name = "colGCodeCode";
            this.colGCodeCode.Visible = true;
            this.colGCodeCode.VisibleIndex = 4;
            // 
            // colSizeCode
            // 
            this.colSizeCode.Caption = "尺码";
            this.colSizeCode.FieldName = "SizeCode";
            this.colSizeCode.Name = "colSizeCode";
            this.colSizeCode.Visible = true;
            this.colSizeCode.VisibleIndex = 5;
            // 
            // colBalPrice
            // 
            this.colBalPrice.Caption = "单价(流水)";
            this.colBalPrice.ColumnEdit = this.rite_Price;
            this.colBalPrice.FieldName = "BalPrice";
            this.colBalPrice.Name = "colBalPrice";
            this.colBalPrice.Visible = true;
            this.colBalPrice.VisibleIndex = 6;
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
            // colBalQuantity
            // 
            this.colBalQuantity.Caption = "数量(流水)";
            this.colBalQuantity.ColumnEdit = this.rite_Quantity;
            this.colBalQuantity.FieldName = "BalQuantity";
            this.colBalQuantity.Name = "colBalQuantity";
            this.colBalQuantity.Visible = true;
            this.colBalQuantity.VisibleIndex = 7;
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
            // colBalAmount
            // 
            this.colBalAmount.Caption = "金额(流水)";
            this.colBalAmount.ColumnEdit = this.rite_Amount;
            this.colBalAmount.FieldName = "BalAmount";
            this.colBalAmount.Name = "colBalAmount";
            this.colBalAmount.Visible = true;
            this.colBalAmount.VisibleIndex = 8;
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
            // colYLQuantity
            // 
            this.colYLQuantity.Caption = "预留(流水)";
            this.colYLQuantity.ColumnEdit = this.rite_Quantity;
            this.colYLQuantity.FieldName = "YLQuantity";
            this.colYLQuantity.Name = "colYLQuantity";
            this.colYLQuantity.Visible = true;
            this.colYLQuantity.VisibleIndex = 12;
            // 
            // colZTQuantity
            // 
            this.colZTQuantity.Caption = "在途(流水)";
            this.colZTQuantity.ColumnEdit = this.rite_Quantity;
            this.colZTQuantity.FieldName = "ZTQuantity";
            this.colZTQuantity.Name = "colZTQuantity";
            this.colZTQuantity.Visible = true;
            this.colZTQuantity.VisibleIndex = 13;
            // 
            // colRealBalPrice
            // 
            this.colRealBalPrice.Caption = "单价(实时)";
            this.colRealBalPrice.ColumnEdit = this.rite_Price;
            this.colRealBalPrice.FieldName = "RealBalPrice";
            this.colRealBalPrice.Name = "colRealBalPrice";
            this.colRealBalPrice.Visible = true;
            this.colRealBalPrice.VisibleIndex = 9;
            // 
            // colRealBalQuantity
            // 
            this.colRealBalQuantity.Caption = "数量(实时)";
            this.colRealBalQuantity.ColumnEdit = this.rite_Quantity;
            this.colRealBalQuantity.FieldName = "RealBalQuantity";
            this.colRealBalQuantity.Name = "colRealBalQuantity";
            this.colRealBalQuantity.Visible = true;
            this.colRealBalQuantity.VisibleIndex = 10;
            // 
            // colRealBalAmount
            // 
            this.colRealBalAmount.Caption = "金额(实时)";
            this.colRealBalAmount.ColumnEdit = this.rite_Amount;
            this.colRealBalAmount.FieldName = "RealBalAmount";
            this.colRealBalAmount.Name = "colRealBalAmount";
            this.colRealBalAmount.Visible = true;
            this.colRealBalAmount.VisibleIndex = 11;
            // 
            // colRealYLQuantity
            // 
            this.colRealYLQuantity.Caption = "预留(实时)";
            this.colRealYLQuantity.ColumnEdit = this.rite_Quantity;
            this.colRealYLQuantity.FieldName = "RealYLQuantity";
            this.colRealYLQuantity.Name = "colRealYLQuantity";
            this.colRealYLQuantity.Visible = true;
            this.colRealYLQuantity.VisibleIndex = 14;
            // 
            // colRealZTQuantity
            // 
            this.colRealZTQuantity.Caption = "在途(实时)";
            this.colRealZTQuantity.ColumnEdit = this.rite_Quantity;
            this.colRealZTQuantity.FieldName = "RealZTQuantity";
            this.colRealZTQuantity.Name = "colRealZTQuantity";
            this.colRealZTQuantity.Visible = true;
            this.colRealZTQuantity.VisibleIndex = 15;
            // 
            // colStoCode
            // 
            this.colStoCode.Caption = "仓库代码";
            this.colStoCode.FieldName = "StoCode";
            this.colStoCode.Name = "colStoCode";
            this.colStoCode.Visible = true;
            this.colStoCode.VisibleIndex = 0;
            // 
            // colStoName
            // 
            this.colStoName.Caption = "仓库名称";
            this.colStoName.FieldName = "StoName";
            this.colStoName.Name = "colStoName";
            this.colStoName.Visible = true;
            this.colStoName.VisibleIndex = 1;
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
            ((System.ComponentModel.ISupportInitialize)(this.gc_Goods)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_Goods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
