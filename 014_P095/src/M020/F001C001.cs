/*
 * Shows the current user's 3PL storages that are neither closed nor locked, in a read-only grid
 * with code and name columns. The owning form supplies the data access object and the shared
 * dataset. LoadControl binds the grid to that dataset's FOT_Storage table through a BindingSource,
 * then calls Search, which fills the table from the server.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using HX.PublicModule;
using ClientSys;
using RemotingUtility;
using P001.M010;


namespace P095.M020
{
    public class F001C001 : ModuleControl
    {
         private DevExpress.XtraGrid.GridControl gc_Sto;
         private DevExpress.XtraGrid.Views.Grid.GridView gv_Sto;
         private RepositoryItemPopupContainerEditBase pceb_Loc;
         private RepositoryItemPopupContainerEditBase pceb_Customer;
         private RepositoryItemPopupContainerEditBase pceb_Supplier;
         private DevExpress.XtraGrid.Columns.GridColumn colStoCode;
         private DevExpress.XtraGrid.Columns.GridColumn colStoName;

        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// Set only by the two-argument constructor; the parameterless designer constructor leaves
        /// it null.
        /// </summary>
        private IRDataAccess da = null;

        BindingSource bs = new BindingSource();

        private System.ComponentModel.IContainer components = null;

        public F001C001()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The owning form uses this constructor; the dataset goes to the base constructor and is
        /// read below as ds.
        /// </summary>
        public F001C001(IRDataAccess da, DataSet ds)
            : base(ds)
        {
            InitializeComponent();
            this.da = da;
        }

        public override void LoadControl()
        {
            bs.DataSource = ds;
            bs.DataMember = "FOT_Storage";
            gc_Sto.DataSource = bs;

            Search();
        }

        public override void Search()
        {
            try
            {
                // Loads only while the table is empty, so after the first fill, later Search calls
                // keep the cached rows instead of querying again.
                if (ds.Tables["FOT_Storage"].Rows.Count == 0)
                {
                    // Single quotes in the location ID are doubled so the value stays inside its
                    // SQL string literal. StoID is loaded even though the grid shows only code and
                    // name.
                    string sql = @"Select StoID, StoCode,StoName from FOT_Storage 
                    where Is3PL=1 and IsClosed=0 and IsLocked=0 and LocID='" + Convert.ToString(User.LocationID).Replace("'", "''") + "'";
                    // Merge adds the rows to the shared dataset, so the BindingSource set up in
                    // LoadControl sees them without being rebound.
                    ds.Merge(da.DataSetLoad(User.HostName, "FOT_Storage", sql));
                }
            }
            catch
            {
                // 有表没表，忽略错误
            }
        }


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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001C001));
            this.gc_Sto = new DevExpress.XtraGrid.GridControl();
            this.gv_Sto = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStoCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pceb_Loc = new P001.M010.RepositoryItemPopupContainerEditBase();
            this.pceb_Customer = new P001.M010.RepositoryItemPopupContainerEditBase();
            this.pceb_Supplier = new P001.M010.RepositoryItemPopupContainerEditBase();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Sto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Sto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Loc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Customer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Supplier)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_Sto
            // 
            this.gc_Sto.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gc_Sto.EmbeddedNavigator.Name = "";
            this.gc_Sto.Location = new System.Drawing.Point(0, 0);
            this.gc_Sto.MainView = this.gv_Sto;
            this.gc_Sto.Name = "gc_Sto";
            this.gc_Sto.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.pceb_Loc,
            this.pceb_Customer,
            this.pceb_Supplier});
            this.gc_Sto.Size = new System.Drawing.Size(1105, 566);
            this.gc_Sto.TabIndex = 3;
            this.gc_Sto.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Sto});
            // 
            // gv_Sto
            // 
            this.gv_Sto.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Sto.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Sto.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStoCode,
            this.colStoName});
            this.gv_Sto.GridControl = this.gc_Sto;
            this.gv_Sto.Images = this.imageList1;
            this.gv_Sto.Name = "gv_Sto";
            this.gv_Sto.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Sto.OptionsView.ShowDetailButtons = false;
            this.gv_Sto.OptionsView.ShowGroupPanel = false;
            this.gv_Sto.OptionsView.ShowIndicator = false;
            // 
            // colStoCode
            // 
            this.colStoCode.Caption = "仓库代码";
            this.colStoCode.FieldName = "StoCode";
            this.colStoCode.Name = "colStoCode";
            this.colStoCode.OptionsColumn.AllowEdit = false;
            this.colStoCode.Visible = true;
            this.colStoCode.VisibleIndex = 0;
            this.colStoCode.Width = 490;
            // 
            // colStoName
            // 
            this.colStoName.Caption = "仓库名称";
            this.colStoName.FieldName = "StoName";
            this.colStoName.Name = "colStoName";
            this.colStoName.OptionsColumn.AllowEdit = false;
            this.colStoName.Visible = true;
            this.colStoName.VisibleIndex = 1;
            this.colStoName.Width = 493;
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
            this.pceb_Loc.PopupTypeStyle = P001.M010.PopupType.Grid;
            this.pceb_Loc.Rollback = true;
            this.pceb_Loc.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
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
            this.pceb_Customer.PopupTypeStyle = P001.M010.PopupType.Grid;
            this.pceb_Customer.Rollback = true;
            this.pceb_Customer.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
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
            this.pceb_Supplier.PopupTypeStyle = P001.M010.PopupType.Grid;
            this.pceb_Supplier.Rollback = true;
            this.pceb_Supplier.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pceb_Supplier.ShowPopupCloseButton = false;
            this.pceb_Supplier.ShowPopupShadow = false;
            this.pceb_Supplier.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Supplier.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Supplier.ValueList")));
            this.pceb_Supplier.WhereString = "";
            // 
            // F001C001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.gc_Sto);
            this.Name = "F001C001";
            this.Size = new System.Drawing.Size(1105, 566);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Sto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Sto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Loc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Customer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Supplier)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
