/*
 * Lets the user pick one discount book and edit, in a two-list permission picker, which related
 * units are granted that book. The grants are rows of BKR_DisBookRelUnit in a dataset shared with
 * the host form. Books and units are fetched at most once into that dataset: shared entries whose
 * location belongs to the user's organization, plus private entries at the user's own location.
 * Changing the book first calls Save for the old book. ShowControl then loads the new book's grant
 * rows if none are held and rebinds the picker. A currBookID of -1 means no book, and both
 * ShowControl and Save then do nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using HX.PublicModule;
using RemotingUtility;

namespace P030.M030
{
    public class F001C001 : ModuleControl
    {
        /// <summary>
        /// SheetID of the book in the picker, or -1 when the lookup is cleared; only
        /// lue_Book_EditValueChanged changes it.
        /// </summary>
        private int currBookID = -1;
        private IRDataAccess da = null;

        private System.ComponentModel.IContainer components = null;

        public F001C001()
        {
            InitializeComponent();
            InitData();
        }

        public F001C001(IRDataAccess da, DataSet ds)
            : base(ds)
        {
            InitializeComponent();
            this.da = da;
            InitData();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; for example
        /// a'b becomes a''b. Null is returned unchanged and concatenates as an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public void InitData()
        {
            // The lookup is bound before the table is filled. The later Merge adds rows to this
            // same DataTable, so the list shows them without rebinding.
            lue_Book.Properties.DataSource = ds.Tables["BKT_DiscountBookSheet"];
            lue_Book.Properties.DisplayMember = "BookName";
            lue_Book.Properties.ValueMember = "SheetID";
            //权限过滤:当地公开的以及个人自己的
            if (ds.Tables["BKT_DiscountBookSheet"].Rows.Count == 0)
            {
                // The query runs only while the shared table is empty, so books already in the
                // dataset are not fetched again. Both halves of the union keep only rows with
                // StatusID=1.
                string strWhere = @"select * from (
                    Select BKT_DiscountBookSheet.SheetID,BKT_DiscountBookSheet.SheetCode,BKT_DiscountBookSheet.BookName from BKT_DiscountBookSheet 
                    left join FOT_Location on FOT_Location.LocID=BKT_DiscountBookSheet.SheetLocID
                    where BKT_DiscountBookSheet.IsShare=1 and BKT_DiscountBookSheet.StatusID=1
                    and FOT_Location.OrgID='" + SqlText(ClientSys.User.OrganizationID)
                    + "'  union all  Select BKT_DiscountBookSheet.SheetID,BKT_DiscountBookSheet.SheetCode,BKT_DiscountBookSheet.BookName from BKT_DiscountBookSheet "
                    + " where BKT_DiscountBookSheet.IsShare=0 and BKT_DiscountBookSheet.StatusID=1 "
                    + " and BKT_DiscountBookSheet.SheetLocID = '" + SqlText(ClientSys.User.LocationID)
                    + "'  ) BKT_DiscountBookSheet  where 1=1";
                this.ds.Merge(this.da.DataSetLoad(ClientSys.User.HostName, "BKT_DiscountBookSheet", strWhere));
            }
        }

        public override void ShowControl()
        {
            try
            {
                if (currBookID == -1) return;
                // The book's ID is written as a quoted literal, e.g. SheetID = '12'. Deleted rows
                // are matched too, so a book whose grants were all removed but not yet saved still
                // counts as loaded and is not fetched again over those removals.
                DataRow[] drResult = ds.Tables["BKR_DisBookRelUnit"].Select("SheetID = '" + currBookID + "'", "", DataViewRowState.CurrentRows | DataViewRowState.Deleted);

                // Grant rows already held for any book, pending edits included, are kept; this
                // book's rows are read from the server only when none are held yet.
                string strBookWhere = @"select BKR_DisBookRelUnit.SheetID,BKR_DisBookRelUnit.LocID,
                    BKR_DisBookRelUnit.RelID,FOT_RelatedUnit.RelCode,FOT_RelatedUnit.RelName,
                    BKT_DiscountBookSheet.SheetCode,BKT_DiscountBookSheet.BookName
                    from BKR_DisBookRelUnit
                    left join FOT_RelatedUnit on FOT_RelatedUnit.RelID=BKR_DisBookRelUnit.RelID
                    left join BKT_DiscountBookSheet on BKT_DiscountBookSheet.SheetID=BKR_DisBookRelUnit.SheetID
                    where BKR_DisBookRelUnit.SheetID='" + currBookID + "'";
                if (drResult.Length == 0)
                    ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "BKR_DisBookRelUnit", strBookWhere));
                if (ds.Tables["FOT_RelatedUnit"].Rows.Count == 0)
                {
                    // Candidate units use the same organization/location rule as the books and
                    // leave out units whose CSTypeID is 2.
                    string strWhere = @"select * from (
                    Select FOT_RelatedUnit.RelID,FOT_RelatedUnit.RelCode,FOT_RelatedUnit.RelName from FOT_RelatedUnit 
                    left join FOT_Location on FOT_Location.LocID=FOT_RelatedUnit.LocID
                    where FOT_RelatedUnit.IsShare=1 and FOT_RelatedUnit.CSTypeID<>2 and FOT_Location.OrgID='" + SqlText(ClientSys.User.OrganizationID)
                    + "'  union all  Select FOT_RelatedUnit.RelID,FOT_RelatedUnit.RelCode,FOT_RelatedUnit.RelName from FOT_RelatedUnit "
                    + " where FOT_RelatedUnit.IsShare=0 and FOT_RelatedUnit.CSTypeID<>2 and FOT_RelatedUnit.LocID = '" + SqlText(ClientSys.User.LocationID)
                    + "'  ) FOT_RelatedUnit  where 1=1";
                    this.ds.Merge(this.da.DataSetLoad(ClientSys.User.HostName, "FOT_RelatedUnit", strWhere));
                }

                permissionSetting.StartLeftTable = ds.Tables["FOT_RelatedUnit"];
                permissionSetting.StartRightTable = ds.Tables["BKR_DisBookRelUnit"];
                // These defaults give any row added to the grant table while this book is shown
                // the current SheetID and the user's LocationID. They are reset on every show
                // because the previous book's ID would otherwise still apply.
                ds.Tables["BKR_DisBookRelUnit"].Columns["LocID"].DefaultValue = ClientSys.User.LocationID;
                ds.Tables["BKR_DisBookRelUnit"].Columns["SheetID"].DefaultValue = currBookID;
                
                // Only this book's current rows go to the picker. Deleted rows mattered only for
                // the load check above.
                permissionSetting.DRResult = ds.Tables["BKR_DisBookRelUnit"].Select("SheetID = '" + currBookID + "'");
                permissionSetting.SetTable("RelID", new string[] { "RelID", "RelCode", "RelName" }, new string[] { "RelID", "RelCode", "RelName" });
            }
            catch { }
        }

        private void lue_Book_EditValueChanged(object sender, EventArgs e)
        {
            // Save runs while currBookID still holds the previous book, so the picker's state is
            // filed under that book. Changing the ID first would file it under the new book.
            Save();
            // A cleared lookup, with a null value or empty text, maps to -1, which ShowControl
            // treats as nothing to show.
            if (lue_Book.EditValue != null && lue_Book.Text.ToString() != "")
            {
                this.currBookID = Convert.ToInt32(lue_Book.EditValue);
            }
            else
            {
                this.currBookID = -1;
            }
            this.ShowControl();
        }

        #region MF之外的派生方法
        /// <summary>
        /// Returns true when no book is selected, and false only if GetTable or Select throws. It
        /// works only on the shared dataset and never calls da.
        /// </summary>
        public override bool Save()
        {
            try
            {
                if (currBookID != -1)
                {
                    // GetTable is given the same RelID key and column list that ShowControl passes
                    // to SetTable. DRResult is then refreshed to the book's current rows.
                    permissionSetting.GetTable("RelID", new string[] { "RelID", "RelCode", "RelName" }, null);
                    permissionSetting.DRResult = ds.Tables["BKR_DisBookRelUnit"].Select("SheetID = '" + currBookID + "'");
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lue_Book = new DevExpress.XtraEditors.LookUpEdit();
            this.permissionSetting = new P001.M020.PermissionSetting();
            this.colIsSelectedL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelCodeL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelNameL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSelectedR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelCodeR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelNameR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CRelIDL = new System.Data.DataColumn();
            this.CRelCodeL = new System.Data.DataColumn();
            this.CRelNameL = new System.Data.DataColumn();
            this.CIsSelectedL = new System.Data.DataColumn();
            this.CRelIDR = new System.Data.DataColumn();
            this.CRelCodeR = new System.Data.DataColumn();
            this.CRelNameR = new System.Data.DataColumn();
            this.CIsSelectedR = new System.Data.DataColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Book.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.lue_Book);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(916, 39);
            this.panelControl1.TabIndex = 2;
            this.panelControl1.Text = "panelControl1";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(18, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 75;
            this.labelControl2.Text = "营销折扣：";
            // 
            // lue_Book
            // 
            this.lue_Book.Location = new System.Drawing.Point(66, 9);
            this.lue_Book.Name = "lue_Book";
            this.lue_Book.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Book.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SheetCode", "营销折扣代码", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("BookName", "营销折扣名称", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lue_Book.Properties.NullText = "";
            this.lue_Book.Size = new System.Drawing.Size(407, 23);
            this.lue_Book.TabIndex = 0;
            this.lue_Book.EditValueChanged += new System.EventHandler(this.lue_Book_EditValueChanged);
            // 
            // permissionSetting
            // 
            this.permissionSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.permissionSetting.DRResult = null;
            this.permissionSetting.GridLeftColumns = new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsSelectedL,
            this.colRelCodeL,
            this.colRelNameL};
            this.permissionSetting.GridRightColumns = new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsSelectedR,
            this.colRelCodeR,
            this.colRelNameR};
            this.permissionSetting.LeftCaption = "未授权客户";
            this.permissionSetting.Location = new System.Drawing.Point(0, 39);
            this.permissionSetting.Name = "permissionSetting";
            this.permissionSetting.RightCaption = "已授权客户";
            this.permissionSetting.Size = new System.Drawing.Size(916, 674);
            this.permissionSetting.StartLeftTable = null;
            this.permissionSetting.StartRightTable = null;
            this.permissionSetting.StrAddMove = new string[] {
        "RelID",
        "RelCode",
        "RelName"};
            this.permissionSetting.StrLeftFiled = "RelCode";
            this.permissionSetting.StrRightFiled = "RelCode";
            this.permissionSetting.TabIndex = 0;
            this.permissionSetting.TableLeftColumns = new System.Data.DataColumn[] {
            this.CRelIDL,
            this.CRelCodeL,
            this.CRelNameL,
            this.CIsSelectedL};
            this.permissionSetting.TableRightColumns = new System.Data.DataColumn[] {
            this.CRelIDR,
            this.CRelCodeR,
            this.CRelNameR,
            this.CIsSelectedR};
            // 
            // colIsSelectedL
            // 
            this.colIsSelectedL.Caption = "IsSelected";
            this.colIsSelectedL.FieldName = "IsSelected";
            this.colIsSelectedL.ImageIndex = 0;
            this.colIsSelectedL.Name = "colIsSelectedL";
            this.colIsSelectedL.OptionsColumn.AllowSize = false;
            this.colIsSelectedL.OptionsColumn.FixedWidth = true;
            this.colIsSelectedL.Visible = true;
            this.colIsSelectedL.VisibleIndex = 0;
            this.colIsSelectedL.Width = 30;
            // 
            // colRelCodeL
            // 
            this.colRelCodeL.Caption = "客户代码";
            this.colRelCodeL.FieldName = "RelCode";
            this.colRelCodeL.Name = "colRelCodeL";
            this.colRelCodeL.Visible = true;
            this.colRelCodeL.VisibleIndex = 1;
            // 
            // colRelNameL
            // 
            this.colRelNameL.Caption = "客户名称";
            this.colRelNameL.FieldName = "RelName";
            this.colRelNameL.Name = "colRelNameL";
            this.colRelNameL.Visible = true;
            this.colRelNameL.VisibleIndex = 2;
            // 
            // colIsSelectedR
            // 
            this.colIsSelectedR.FieldName = "IsSelected";
            this.colIsSelectedR.ImageIndex = 0;
            this.colIsSelectedR.Name = "colIsSelectedR";
            this.colIsSelectedR.OptionsColumn.AllowSize = false;
            this.colIsSelectedR.OptionsColumn.FixedWidth = true;
            this.colIsSelectedR.Visible = true;
            this.colIsSelectedR.VisibleIndex = 0;
            this.colIsSelectedR.Width = 30;
            // 
            // colRelCodeR
            // 
            this.colRelCodeR.Caption = "客户代码";
            this.colRelCodeR.FieldName = "RelCode";
            this.colRelCodeR.Name = "colRelCodeR";
            this.colRelCodeR.Visible = true;
            this.colRelCodeR.VisibleIndex = 1;
            // 
            // colRelNameR
            // 
            this.colRelNameR.Caption = "客户名称";
            this.colRelNameR.FieldName = "RelName";
            this.colRelNameR.Name = "colRelNameR";
            this.colRelNameR.Visible = true;
            this.colRelNameR.VisibleIndex = 2;
            // 
            // CRelIDL
            // 
            this.CRelIDL.Caption = "RelID";
            this.CRelIDL.ColumnName = "RelID";
            // 
            // CRelCodeL
            // 
            this.CRelCodeL.Caption = "RelCode";
            this.CRelCodeL.ColumnName = "RelCode";
            // 
            // CRelNameL
            // 
            this.CRelNameL.Caption = "RelName";
            this.CRelNameL.ColumnName = "RelName";
            // 
            // CIsSelectedL
            // 
            this.CIsSelectedL.Caption = "IsSelected";
            this.CIsSelectedL.ColumnName = "IsSelected";
            this.CIsSelectedL.DataType = typeof(bool);
            this.CIsSelectedL.DefaultValue = false;
            // 
            // CRelIDR
            // 
            this.CRelIDR.Caption = "RelID";
            this.CRelIDR.ColumnName = "RelID";
            // 
            // CRelCodeR
            // 
            this.CRelCodeR.Caption = "RelCode";
            this.CRelCodeR.ColumnName = "RelCode";
            // 
            // CRelNameR
            // 
            this.CRelNameR.Caption = "RelName";
            this.CRelNameR.ColumnName = "RelName";
            // 
            // CIsSelectedR
            // 
            this.CIsSelectedR.Caption = "IsSelected";
            this.CIsSelectedR.ColumnName = "IsSelected";
            this.CIsSelectedR.DataType = typeof(bool);
            this.CIsSelectedR.DefaultValue = false;
            // 
            // F001C001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.permissionSetting);
            this.Controls.Add(this.panelControl1);
            this.Name = "F001C001";
            this.Size = new System.Drawing.Size(916, 713);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Book.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LookUpEdit lue_Book;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// The left list is bound to the candidate units in FOT_RelatedUnit and the right list to
        /// the whole grant table; DRResult narrows the right list to the current book.
        /// </summary>
        private P001.M020.PermissionSetting permissionSetting;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelectedL;
        private DevExpress.XtraGrid.Columns.GridColumn colRelCodeL;
        private DevExpress.XtraGrid.Columns.GridColumn colRelNameL;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelectedR;
        private DevExpress.XtraGrid.Columns.GridColumn colRelCodeR;
        private DevExpress.XtraGrid.Columns.GridColumn colRelNameR;
        private System.Data.DataColumn CRelIDL;
        private System.Data.DataColumn CRelCodeL;
        private System.Data.DataColumn CRelNameL;
        private System.Data.DataColumn CIsSelectedL;
        private System.Data.DataColumn CRelIDR;
        private System.Data.DataColumn CRelCodeR;
        private System.Data.DataColumn CRelNameR;
        private System.Data.DataColumn CIsSelectedR;
    }
}
