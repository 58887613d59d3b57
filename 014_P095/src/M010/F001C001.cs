/*
 * Lets a user view and edit BP_SheetlTransRule rows whose SendLocID is the current user's
 * location, in a DevExpress grid. LoadControl binds the grid to the shared DataSet table through
 * one BindingSource and sets up three popup pickers that fill location, customer and supplier
 * columns of the focused row. ShowControl loads the table from the server only while it is empty.
 * Add and Delete each check permission 95010001 before changing rows. The data access object comes
 * only from the two-argument constructor, and both ShowControl and Add call it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using HX.PublicModule;
using RemotingUtility;
using P001.M010;
using ClientSys;
using ClientUtility;

namespace P095.M010
{
    public class F001C001 : ModuleControl
    {
        private DevExpress.XtraGrid.GridControl gc_SheetlTransRule;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_SheetlTransRule;
        /// <summary>
        /// Set only by the two-argument constructor. ShowControl uses it to load rows and Add uses
        /// it to get new row IDs.
        /// </summary>
        private IRDataAccess da = null;
        /// <summary>
        /// Shared by the grid and all three pickers. Because the grid is bound to it, Current and
        /// RemoveCurrent act on the row focused in the grid.
        /// </summary>
        private System.Windows.Forms.BindingSource bsSheetlTransRule = new System.Windows.Forms.BindingSource();
        private DevExpress.XtraGrid.Columns.GridColumn colStoTypeName;
        private RepositoryItemPopupContainerEditBase pceb_Loc;
        private System.ComponentModel.IContainer components = null;

        public F001C001()
        {
            // 该调用是 Windows.Forms 设计器所必需的。
            InitializeComponent();
        }

        public F001C001(IRDataAccess da, DataSet ds)
            : base(ds)
        {
            InitializeComponent();

            this.da = da;
        }
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierName;
        private RepositoryItemPopupContainerEditBase pceb_Customer;
        

        
        private RepositoryItemPopupContainerEditBase pceb_Supplier;

        /// <summary>
        /// Must run after ds holds a table named BP_SheetlTransRule, since both the binding source
        /// and the pickers refer to it by name.
        /// </summary>
        public override void LoadControl()
        {
            bsSheetlTransRule.DataSource = ds;
            bsSheetlTransRule.DataMember = "BP_SheetlTransRule";
            gc_SheetlTransRule.DataSource = bsSheetlTransRule;

            #region 地点选择
            pceb_Loc.DataSource = bsSheetlTransRule;
            // The picker edits the ReceiveLocName column of the current row.
            pceb_Loc.DataMember = "ReceiveLocName";//按地点名称插入
            // Each pair links a row column with a column of the picked location record, matching
            // the SQL join ReceiveLocID = LocID.
            pceb_Loc.FieldsList = new Fields[]{
                new Fields("ReceiveLocID"  , "LocID"      ),
                new Fields("ReceiveLocName", "LocName"    )} ;
            pceb_Loc.PopupTypeStyle = PopupType.FOT_Location;

            #endregion

            #region 客户选择
            this.pceb_Customer.DataSource = this.bsSheetlTransRule;
            this.pceb_Customer.DataMember = "CustomerCode";//添加编号查询
            this.pceb_Customer.FieldsList = new Fields[] {
                    new Fields("CustomerID", "RelID"), 
                    new Fields("CustomerCode", "RelCode"), 
                    new Fields("CustomerName", "RelName")};
            this.pceb_Customer.PopupTypeStyle = PopupType.Customer;
            #endregion

            #region 供应商选择
            this.pceb_Supplier.DataSource = this.bsSheetlTransRule;
            this.pceb_Supplier.DataMember = "SupplierCode";//添加编号查询
            this.pceb_Supplier.FieldsList = new Fields[] {
                    new Fields("SupplierID", "RelID"), 
                    new Fields("SupplierCode", "RelCode"), 
                    new Fields("SupplierName", "RelName")
            };
            this.pceb_Supplier.PopupTypeStyle = PopupType.Supplier;
            #endregion

            // Lets Enter at the end of the grid open a new row (see FormKeyDown).
            this.gv_SheetlTransRule.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            // Hands the grid view and binding source to the ModuleControl base.
            this.GridViewObjs = new object[] { gv_SheetlTransRule };
            this.BindingSourceObjs = new object[] { this.bsSheetlTransRule} ;

            // Without permission the grid is made read-only, while Add and Delete still make their
            // own checks.
            if (!PermissionManage.Permission("95010001", false)) this.gv_SheetlTransRule.OptionsBehavior.Editable = false;
        }

        #region KeyDown事件，插入一新行为当前编辑行
        private void FormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // A row is added only when Enter is pressed in SupplierName on the last row.
                    // With EnterMoveNextColumn on, Enter in any other column just moves to the
                    // next column.
                    if (this.gv_SheetlTransRule.FocusedColumn.FieldName == "SupplierName" && this.gv_SheetlTransRule.IsLastRow)
                    {
                        // Add makes its own permission check. If it refuses, the focus still moves
                        // to the last row and the location column.
                        Add();
                        this.gv_SheetlTransRule.MoveLast();
                        this.gv_SheetlTransRule.FocusedColumn = gv_SheetlTransRule.Columns["ReceiveLocName"];
                    }
                }
            }
            catch { }
        }
        #endregion

        

        public override void ShowControl()
        {
            try
            {
                // Loads only while the table is empty, so returning to the control keeps unsaved
                // edits. An empty result is queried again on the next call.
                if (ds.Tables["BP_SheetlTransRule"].Rows.Count == 0)
                {
                    // The left joins keep rules with no matching location, customer or supplier,
                    // such as the -1 IDs set by Add, and leave those name columns null. The
                    // location ID is quoted as text, with single quotes doubled.
                    string SQL = @"Select BP_SheetlTransRule.*, FOT_Location.LocName AS ReceiveLocName, C.RelCode AS CustomerCode, C.RelName AS CustomerName , S.RelCode AS SupplierCode, S.RelName AS SupplierName  From BP_SheetlTransRule Left Join FOT_Location On BP_SheetlTransRule.ReceiveLocID = FOT_Location.LocID  Left Join FOT_RelatedUnit as C On C.RelID = BP_SheetlTransRule.CustomerID  Left Join FOT_RelatedUnit as S On S.RelID = BP_SheetlTransRule.SupplierID  where BP_SheetlTransRule.SendLocID = '" + (ClientSys.User.LocationID + "").Replace("'", "''") + "'";
                    // Merge puts the loaded rows into the shared DataSet that the binding source
                    // already points at.
                    ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "BP_SheetlTransRule", SQL));
                }
            }
            catch { }
        }

        public override void Add()
        {
            bool flag = PermissionManage.Permission("95010001", true);
            if (!flag) return;
            DataRow Newrow = this.ds.Tables["BP_SheetlTransRule"].NewRow();
            // The ID is fetched from the server for each new row before the row is added to the
            // table.
            Newrow["ID"] = da.GetTableID(ClientSys.User.HostName, "BP_SheetlTransRule");
            Newrow["SendLocID"] = ClientSys.User.LocationID;
            // An ID of -1 with an empty code and name means nothing has been picked yet. The three
            // transform flags start at 0.
            Newrow["ReceiveLocID"] = -1;
            Newrow["ReceiveLocName"] = "";
            Newrow["CustomerID"] = -1;
            Newrow["CustomerCode"] = "";
            Newrow["CustomerName"] = "";
            Newrow["SupplierID"] = -1;
            Newrow["SupplierCode"] = "";
            Newrow["SupplierName"] = "";
            Newrow["BuyOrderTransform"] = 0;
            Newrow["BuyReturnTransform"] = 0;
            Newrow["SaleSendTransform"] = 0;
            this.ds.Tables["BP_SheetlTransRule"].Rows.Add(Newrow);
            // The new row is at the end of the table, so moving to the last row and to the
            // location column puts editing on it.
            this.gv_SheetlTransRule.MoveLast();
            this.gv_SheetlTransRule.FocusedColumn = gv_SheetlTransRule.Columns["ReceiveLocName"];
        }

        public override void Delete()
        {
            bool flag = PermissionManage.Permission("95010001", true);
            if (!flag) return;
            // Current is null when there are no rows, so Delete then does nothing.
            if (bsSheetlTransRule.Current != null)
            {
                this.bsSheetlTransRule.RemoveCurrent();
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // base.Dispose releases child controls such as the grid.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001C001));
            this.gc_SheetlTransRule = new DevExpress.XtraGrid.GridControl();
            this.gv_SheetlTransRule = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStoTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pceb_Loc = new P001.M010.RepositoryItemPopupContainerEditBase();
            this.colCustomerCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pceb_Customer = new P001.M010.RepositoryItemPopupContainerEditBase();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pceb_Supplier = new P001.M010.RepositoryItemPopupContainerEditBase();
            this.colSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gc_SheetlTransRule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_SheetlTransRule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Loc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Customer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Supplier)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_SheetlTransRule
            // 
            this.gc_SheetlTransRule.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gc_SheetlTransRule.EmbeddedNavigator
            // 
            this.gc_SheetlTransRule.EmbeddedNavigator.Name = "";
            this.gc_SheetlTransRule.Location = new System.Drawing.Point(0, 0);
            this.gc_SheetlTransRule.MainView = this.gv_SheetlTransRule;
            this.gc_SheetlTransRule.Name = "gc_SheetlTransRule";
            this.gc_SheetlTransRule.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.pceb_Loc,
            this.pceb_Customer,
            this.pceb_Supplier});
            this.gc_SheetlTransRule.Size = new System.Drawing.Size(1006, 786);
            this.gc_SheetlTransRule.TabIndex = 3;
            this.gc_SheetlTransRule.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_SheetlTransRule});
            // 
            // gv_SheetlTransRule
            // 
            this.gv_SheetlTransRule.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_SheetlTransRule.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_SheetlTransRule.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStoTypeName,
            this.colCustomerCode,
            this.colCustomerName,
            this.colSupplierCode,
            this.colSupplierName});
            this.gv_SheetlTransRule.GridControl = this.gc_SheetlTransRule;
            this.gv_SheetlTransRule.Name = "gv_SheetlTransRule";
            this.gv_SheetlTransRule.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_SheetlTransRule.OptionsView.ShowDetailButtons = false;
            this.gv_SheetlTransRule.OptionsView.ShowGroupPanel = false;
            // 
            // colStoTypeName
            // 
            this.colStoTypeName.Caption = "对方地点";
            this.colStoTypeName.ColumnEdit = this.pceb_Loc;
            this.colStoTypeName.FieldName = "ReceiveLocName";
            this.colStoTypeName.Name = "colStoTypeName";
            this.colStoTypeName.Visible = true;
            this.colStoTypeName.VisibleIndex = 0;
            this.colStoTypeName.Width = 271;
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
            this.pceb_Loc.PopupTypeStyle = P001.M010.PopupType.SingleSelect;
            this.pceb_Loc.Rollback = true;
            this.pceb_Loc.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Loc.ShowPopupCloseButton = false;
            this.pceb_Loc.ShowPopupShadow = false;
            this.pceb_Loc.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Loc.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Loc.ValueList")));
            this.pceb_Loc.WhereString = "";
            // 
            // colCustomerCode
            // 
            this.colCustomerCode.Caption = "客户编号";
            this.colCustomerCode.ColumnEdit = this.pceb_Customer;
            this.colCustomerCode.FieldName = "CustomerCode";
            this.colCustomerCode.Name = "colCustomerCode";
            this.colCustomerCode.Visible = true;
            this.colCustomerCode.VisibleIndex = 1;
            this.colCustomerCode.Width = 200;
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
            this.pceb_Customer.PopupTypeStyle = P001.M010.PopupType.SingleSelect;
            this.pceb_Customer.Rollback = true;
            this.pceb_Customer.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Customer.ShowPopupCloseButton = false;
            this.pceb_Customer.ShowPopupShadow = false;
            this.pceb_Customer.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Customer.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Customer.ValueList")));
            this.pceb_Customer.WhereString = "";
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "客户名称";
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.OptionsColumn.ReadOnly = true;
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 2;
            this.colCustomerName.Width = 200;
            // 
            // colSupplierCode
            // 
            this.colSupplierCode.Caption = "供应商编号";
            this.colSupplierCode.ColumnEdit = this.pceb_Supplier;
            this.colSupplierCode.FieldName = "SupplierCode";
            this.colSupplierCode.Name = "colSupplierCode";
            this.colSupplierCode.Visible = true;
            this.colSupplierCode.VisibleIndex = 3;
            this.colSupplierCode.Width = 200;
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
            this.pceb_Supplier.PopupTypeStyle = P001.M010.PopupType.SingleSelect;
            this.pceb_Supplier.Rollback = true;
            this.pceb_Supplier.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Supplier.ShowPopupCloseButton = false;
            this.pceb_Supplier.ShowPopupShadow = false;
            this.pceb_Supplier.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Supplier.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Supplier.ValueList")));
            this.pceb_Supplier.WhereString = "";
            // 
            // colSupplierName
            // 
            this.colSupplierName.Caption = "供应商名称";
            this.colSupplierName.FieldName = "SupplierName";
            this.colSupplierName.Name = "colSupplierName";
            this.colSupplierName.OptionsColumn.ReadOnly = true;
            this.colSupplierName.Visible = true;
            this.colSupplierName.VisibleIndex = 4;
            this.colSupplierName.Width = 200;
            // 
            // F001C001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.gc_SheetlTransRule);
            this.Name = "F001C001";
            this.Size = new System.Drawing.Size(1006, 786);
            ((System.ComponentModel.ISupportInitialize)(this.gc_SheetlTransRule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_SheetlTransRule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Loc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Customer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Supplier)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
