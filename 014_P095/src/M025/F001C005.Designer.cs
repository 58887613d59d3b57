namespace P095.M025
{
    partial class F001C005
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001C005));
            this.gc_Sto = new DevExpress.XtraGrid.GridControl();
            this.gv_Sto = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDefaultTag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDefaultValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pceb_Loc = new P001.M010.RepositoryItemPopupContainerEditBase();
            this.pceb_Customer = new P001.M010.RepositoryItemPopupContainerEditBase();
            this.pceb_Supplier = new P001.M010.RepositoryItemPopupContainerEditBase();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.beFilePath = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Sto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Sto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Loc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Customer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Supplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.beFilePath.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_Sto
            // 
            this.gc_Sto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Sto.EmbeddedNavigator.Name = "";
            this.gc_Sto.Location = new System.Drawing.Point(0, 54);
            this.gc_Sto.MainView = this.gv_Sto;
            this.gc_Sto.Name = "gc_Sto";
            this.gc_Sto.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.pceb_Loc,
            this.pceb_Customer,
            this.pceb_Supplier});
            this.gc_Sto.Size = new System.Drawing.Size(972, 499);
            this.gc_Sto.TabIndex = 3;
            this.gc_Sto.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Sto});
            // 
            // gv_Sto
            // 
            this.gv_Sto.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Sto.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Sto.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode,
            this.colDescription,
            this.colDefaultTag,
            this.colDefaultValue});
            this.gv_Sto.GridControl = this.gc_Sto;
            this.gv_Sto.Images = this.imageList1;
            this.gv_Sto.Name = "gv_Sto";
            this.gv_Sto.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Sto.OptionsView.ShowDetailButtons = false;
            this.gv_Sto.OptionsView.ShowGroupPanel = false;
            this.gv_Sto.OptionsView.ShowIndicator = false;
            // 
            // colCode
            // 
            this.colCode.Caption = "编号";
            this.colCode.FieldName = "ParaCode";
            this.colCode.Name = "colCode";
            this.colCode.OptionsColumn.ReadOnly = true;
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 0;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "描述";
            this.colDescription.FieldName = "ParaDescribe";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.ReadOnly = true;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            // 
            // colDefaultTag
            // 
            this.colDefaultTag.Caption = "默认标志";
            this.colDefaultTag.FieldName = "IsUse";
            this.colDefaultTag.Name = "colDefaultTag";
            this.colDefaultTag.Visible = true;
            this.colDefaultTag.VisibleIndex = 2;
            // 
            // colDefaultValue
            // 
            this.colDefaultValue.Caption = "默认值";
            this.colDefaultValue.FieldName = "DefaultValue";
            this.colDefaultValue.Name = "colDefaultValue";
            this.colDefaultValue.Visible = true;
            this.colDefaultValue.VisibleIndex = 3;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            // 
            // pceb_Loc
            // 
            this.pceb_Loc.AutoHeight = false;
            this.pceb_Loc.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Loc.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
            this.pceb_Loc.DataMember = "";
            this.pceb_Loc.FieldsList = null;
            this.pceb_Loc.FilterString = "";
            this.pceb_Loc.InitDataset = null;
            this.pceb_Loc.IsQuery = false;
            this.pceb_Loc.Name = "pceb_Loc";
            this.pceb_Loc.PopupSizeable = false;
            this.pceb_Loc.PopupTypeStyle = P001.M010.PopupType.TreeList;
            this.pceb_Loc.Rollback = true;
            this.pceb_Loc.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Loc.ShowPopupCloseButton = false;
            this.pceb_Loc.ShowPopupShadow = false;
            this.pceb_Loc.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Loc.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Loc.ValueList")));
            this.pceb_Loc.WhereString = "";
            // 
            // pceb_Customer
            // 
            this.pceb_Customer.AutoHeight = false;
            this.pceb_Customer.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Customer.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
            this.pceb_Customer.DataMember = "";
            this.pceb_Customer.FieldsList = null;
            this.pceb_Customer.FilterString = "";
            this.pceb_Customer.InitDataset = null;
            this.pceb_Customer.IsQuery = false;
            this.pceb_Customer.Name = "pceb_Customer";
            this.pceb_Customer.PopupSizeable = false;
            this.pceb_Customer.PopupTypeStyle = P001.M010.PopupType.TreeList;
            this.pceb_Customer.Rollback = true;
            this.pceb_Customer.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Customer.ShowPopupCloseButton = false;
            this.pceb_Customer.ShowPopupShadow = false;
            this.pceb_Customer.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Customer.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Customer.ValueList")));
            this.pceb_Customer.WhereString = "";
            // 
            // pceb_Supplier
            // 
            this.pceb_Supplier.AutoHeight = false;
            this.pceb_Supplier.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Supplier.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
            this.pceb_Supplier.DataMember = "";
            this.pceb_Supplier.FieldsList = null;
            this.pceb_Supplier.FilterString = "";
            this.pceb_Supplier.InitDataset = null;
            this.pceb_Supplier.IsQuery = false;
            this.pceb_Supplier.Name = "pceb_Supplier";
            this.pceb_Supplier.PopupSizeable = false;
            this.pceb_Supplier.PopupTypeStyle = P001.M010.PopupType.TreeList;
            this.pceb_Supplier.Rollback = true;
            this.pceb_Supplier.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Supplier.ShowPopupCloseButton = false;
            this.pceb_Supplier.ShowPopupShadow = false;
            this.pceb_Supplier.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Supplier.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Supplier.ValueList")));
            this.pceb_Supplier.WhereString = "";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.beFilePath);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(972, 54);
            this.panelControl1.TabIndex = 4;
            this.panelControl1.Text = "panelControl1";
            // 
            // beFilePath
            // 
            this.beFilePath.Location = new System.Drawing.Point(164, 18);
            this.beFilePath.Name = "beFilePath";
            this.beFilePath.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.beFilePath.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.beFilePath.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.beFilePath.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.beFilePath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beFilePath.Properties.ReadOnly = true;
            this.beFilePath.Size = new System.Drawing.Size(241, 23);
            this.beFilePath.TabIndex = 1;
            this.beFilePath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beFilePath_ButtonClick);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(14, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(144, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "默认导出文件的存放路径：";
            // 
            // F001C005
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.gc_Sto);
            this.Controls.Add(this.panelControl1);
            this.Name = "F001C005";
            this.Size = new System.Drawing.Size(972, 553);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Sto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Sto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Loc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Customer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Supplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.beFilePath.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gc_Sto;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Sto;
        private P001.M010.RepositoryItemPopupContainerEditBase pceb_Loc;
        private P001.M010.RepositoryItemPopupContainerEditBase pceb_Customer;
        private P001.M010.RepositoryItemPopupContainerEditBase pceb_Supplier;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colDefaultTag;
        private DevExpress.XtraGrid.Columns.GridColumn colDefaultValue;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.ButtonEdit beFilePath;
        private DevExpress.XtraEditors.LabelControl labelControl1;

    }
}
