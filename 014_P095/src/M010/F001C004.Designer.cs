namespace P095.M010
{
    partial class F001C004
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001C004));
            this.gc = new DevExpress.XtraGrid.GridControl();
            this.gv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsSelect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rice_Choose = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colSouSheetCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSouUserID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSouDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnewEasy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_newEasy = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colPurUserID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSouLocID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPurSheetCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPurDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEasy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_Easy = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.pceb_Storage = new P001.M010.RepositoryItemPopupContainerEditBase();
            this.popbtn_GCodeCode = new P001.M030.RepositoryItemButtonEditBase();
            this.risp_Discount = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.IsAutomatic = new DevExpress.XtraEditors.CheckEdit();
            this.btn_All = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Select = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rice_Choose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_newEasy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Easy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Storage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popbtn_GCodeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.risp_Discount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IsAutomatic.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gc
            // 
            this.gc.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gc.EmbeddedNavigator.Name = "";
            this.gc.Location = new System.Drawing.Point(0, 0);
            this.gc.MainView = this.gv;
            this.gc.Name = "gc";
            this.gc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btn_Easy,
            this.pceb_Storage,
            this.popbtn_GCodeCode,
            this.risp_Discount,
            this.repositoryItemSpinEdit1,
            this.rice_Choose,
            this.btn_newEasy});
            this.gc.Size = new System.Drawing.Size(999, 728);
            this.gc.TabIndex = 4;
            this.gc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv});
            // 
            // gv
            // 
            this.gv.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsSelect,
            this.colSouSheetCode,
            this.colSouUserID,
            this.colSouDate,
            this.colnewEasy,
            this.colPurUserID,
            this.colSouLocID,
            this.colPurSheetCode,
            this.colPurDate,
            this.colEasy});
            this.gv.GridControl = this.gc;
            this.gv.Name = "gv";
            this.gv.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv.OptionsView.ShowDetailButtons = false;
            this.gv.OptionsView.ShowFooter = true;
            this.gv.OptionsView.ShowGroupPanel = false;
            this.gv.OptionsView.ShowIndicator = false;
            // 
            // colIsSelect
            // 
            this.colIsSelect.Caption = "选择";
            this.colIsSelect.ColumnEdit = this.rice_Choose;
            this.colIsSelect.FieldName = "IsSelect";
            this.colIsSelect.Name = "colIsSelect";
            this.colIsSelect.Visible = true;
            this.colIsSelect.VisibleIndex = 0;
            this.colIsSelect.Width = 66;
            // 
            // rice_Choose
            // 
            this.rice_Choose.AutoHeight = false;
            this.rice_Choose.Name = "rice_Choose";
            // 
            // colSouSheetCode
            // 
            this.colSouSheetCode.Caption = "销售单编号";
            this.colSouSheetCode.FieldName = "SouSheetCode";
            this.colSouSheetCode.Name = "colSouSheetCode";
            this.colSouSheetCode.OptionsColumn.AllowEdit = false;
            this.colSouSheetCode.OptionsColumn.ReadOnly = true;
            this.colSouSheetCode.Visible = true;
            this.colSouSheetCode.VisibleIndex = 2;
            this.colSouSheetCode.Width = 126;
            // 
            // colSouUserID
            // 
            this.colSouUserID.Caption = "销售员";
            this.colSouUserID.FieldName = "SouUserName";
            this.colSouUserID.Name = "colSouUserID";
            this.colSouUserID.OptionsColumn.AllowEdit = false;
            this.colSouUserID.OptionsColumn.ReadOnly = true;
            this.colSouUserID.Visible = true;
            this.colSouUserID.VisibleIndex = 3;
            this.colSouUserID.Width = 126;
            // 
            // colSouDate
            // 
            this.colSouDate.Caption = "确认单据日期";
            this.colSouDate.FieldName = "SouDate";
            this.colSouDate.Name = "colSouDate";
            this.colSouDate.OptionsColumn.AllowEdit = false;
            this.colSouDate.OptionsColumn.ReadOnly = true;
            this.colSouDate.Visible = true;
            this.colSouDate.VisibleIndex = 4;
            this.colSouDate.Width = 136;
            // 
            // colnewEasy
            // 
            this.colnewEasy.ColumnEdit = this.btn_newEasy;
            this.colnewEasy.Name = "colnewEasy";
            this.colnewEasy.Visible = true;
            this.colnewEasy.VisibleIndex = 5;
            this.colnewEasy.Width = 25;
            // 
            // btn_newEasy
            // 
            this.btn_newEasy.AutoHeight = false;
            this.btn_newEasy.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.btn_newEasy.Name = "btn_newEasy";
            this.btn_newEasy.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colPurUserID
            // 
            this.colPurUserID.Caption = "接收人";
            this.colPurUserID.FieldName = "PurUserName";
            this.colPurUserID.Name = "colPurUserID";
            this.colPurUserID.OptionsColumn.AllowEdit = false;
            this.colPurUserID.OptionsColumn.ReadOnly = true;
            this.colPurUserID.Visible = true;
            this.colPurUserID.VisibleIndex = 7;
            this.colPurUserID.Width = 136;
            // 
            // colSouLocID
            // 
            this.colSouLocID.Caption = "供应商地点";
            this.colSouLocID.FieldName = "SouLocName";
            this.colSouLocID.Name = "colSouLocID";
            this.colSouLocID.OptionsColumn.AllowEdit = false;
            this.colSouLocID.OptionsColumn.ReadOnly = true;
            this.colSouLocID.SummaryItem.DisplayFormat = "合计：";
            this.colSouLocID.SummaryItem.FieldName = "ShowOrder";
            this.colSouLocID.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colSouLocID.Visible = true;
            this.colSouLocID.VisibleIndex = 1;
            this.colSouLocID.Width = 178;
            // 
            // colPurSheetCode
            // 
            this.colPurSheetCode.Caption = "采购入库单编号";
            this.colPurSheetCode.FieldName = "PurSheetCode";
            this.colPurSheetCode.Name = "colPurSheetCode";
            this.colPurSheetCode.OptionsColumn.AllowEdit = false;
            this.colPurSheetCode.OptionsColumn.ReadOnly = true;
            this.colPurSheetCode.Visible = true;
            this.colPurSheetCode.VisibleIndex = 6;
            this.colPurSheetCode.Width = 136;
            // 
            // colPurDate
            // 
            this.colPurDate.Caption = "接收日期";
            this.colPurDate.FieldName = "PurDate";
            this.colPurDate.Name = "colPurDate";
            this.colPurDate.OptionsColumn.AllowEdit = false;
            this.colPurDate.OptionsColumn.ReadOnly = true;
            this.colPurDate.Visible = true;
            this.colPurDate.VisibleIndex = 8;
            this.colPurDate.Width = 148;
            // 
            // colEasy
            // 
            this.colEasy.ColumnEdit = this.btn_Easy;
            this.colEasy.Name = "colEasy";
            this.colEasy.OptionsColumn.AllowSize = false;
            this.colEasy.OptionsColumn.FixedWidth = true;
            this.colEasy.Visible = true;
            this.colEasy.VisibleIndex = 9;
            this.colEasy.Width = 25;
            // 
            // btn_Easy
            // 
            this.btn_Easy.AutoHeight = false;
            this.btn_Easy.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.btn_Easy.Name = "btn_Easy";
            this.btn_Easy.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // pceb_Storage
            // 
            this.pceb_Storage.AutoHeight = false;
            this.pceb_Storage.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.pceb_Storage.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
            this.pceb_Storage.DataMember = "";
            this.pceb_Storage.FieldsList = null;
            this.pceb_Storage.FilterString = "";
            this.pceb_Storage.InitDataset = null;
            this.pceb_Storage.IsQuery = false;
            this.pceb_Storage.Name = "pceb_Storage";
            this.pceb_Storage.PopupSizeable = false;
            this.pceb_Storage.PopupTypeStyle = P001.M010.PopupType.Tree;
            this.pceb_Storage.Rollback = true;
            this.pceb_Storage.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Storage.ShowPopupCloseButton = false;
            this.pceb_Storage.ShowPopupShadow = false;
            this.pceb_Storage.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Storage.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Storage.ValueList")));
            this.pceb_Storage.WhereString = "";
            // 
            // popbtn_GCodeCode
            // 
            this.popbtn_GCodeCode.AutoHeight = false;
            this.popbtn_GCodeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.popbtn_GCodeCode.DataMember = "";
            this.popbtn_GCodeCode.FieldsList = null;
            this.popbtn_GCodeCode.Name = "popbtn_GCodeCode";
            this.popbtn_GCodeCode.PopupTypeStyle = P001.M030.PopupFormType.Tree;
            // 
            // risp_Discount
            // 
            this.risp_Discount.AutoHeight = false;
            this.risp_Discount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.risp_Discount.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.risp_Discount.Name = "risp_Discount";
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.IsAutomatic);
            this.panelControl1.Controls.Add(this.btn_All);
            this.panelControl1.Controls.Add(this.btn_Select);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 728);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(999, 36);
            this.panelControl1.TabIndex = 5;
            this.panelControl1.Text = "panelControl1";
            // 
            // IsAutomatic
            // 
            this.IsAutomatic.Location = new System.Drawing.Point(428, 11);
            this.IsAutomatic.Name = "IsAutomatic";
            this.IsAutomatic.Properties.Caption = "是否自动接收";
            this.IsAutomatic.Size = new System.Drawing.Size(98, 19);
            this.IsAutomatic.TabIndex = 46;
            // 
            // btn_All
            // 
            this.btn_All.Location = new System.Drawing.Point(234, 7);
            this.btn_All.Name = "btn_All";
            this.btn_All.Size = new System.Drawing.Size(110, 23);
            this.btn_All.TabIndex = 1;
            this.btn_All.Text = "接收所有";
            this.btn_All.Click += new System.EventHandler(this.btn_All_Click);
            // 
            // btn_Select
            // 
            this.btn_Select.Location = new System.Drawing.Point(49, 7);
            this.btn_Select.Name = "btn_Select";
            this.btn_Select.Size = new System.Drawing.Size(110, 23);
            this.btn_Select.TabIndex = 0;
            this.btn_Select.Text = "接收选择的";
            this.btn_Select.Click += new System.EventHandler(this.btn_Select_Click);
            // 
            // F001C004
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.gc);
            this.Controls.Add(this.panelControl1);
            this.Name = "F001C004";
            this.Size = new System.Drawing.Size(999, 764);
            ((System.ComponentModel.ISupportInitialize)(this.gc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rice_Choose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_newEasy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Easy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Storage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popbtn_GCodeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.risp_Discount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IsAutomatic.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraGrid.GridControl gc;
        private DevExpress.XtraGrid.Views.Grid.GridView gv;
        private DevExpress.XtraGrid.Columns.GridColumn colSouSheetCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSouUserID;
        private DevExpress.XtraGrid.Columns.GridColumn colSouDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit risp_Discount;
        private DevExpress.XtraGrid.Columns.GridColumn colPurUserID;
        private P001.M010.RepositoryItemPopupContainerEditBase pceb_Storage;
        private DevExpress.XtraGrid.Columns.GridColumn colSouLocID;
        private DevExpress.XtraGrid.Columns.GridColumn colPurSheetCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPurDate;
        private DevExpress.XtraGrid.Columns.GridColumn colEasy;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_Easy;
        private P001.M030.RepositoryItemButtonEditBase popbtn_GCodeCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rice_Choose;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btn_All;
        private DevExpress.XtraEditors.SimpleButton btn_Select;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelect;
        private DevExpress.XtraEditors.CheckEdit IsAutomatic;
        private DevExpress.XtraGrid.Columns.GridColumn colnewEasy;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_newEasy;
    }
}
