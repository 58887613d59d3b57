/*
 * Shows a two-grid screen for assigning discount sheets to a related unit picked in a lookup.
 * InitData fills the lookup from FOT_RelatedUnit. Picking a unit sets relID and calls ShowControl,
 * which reloads both lists: the unit's sheets at the user's location go into BKR_DisBookRelUnit on
 * the right, and every other active sheet visible to the user goes into BookLeft on the left. The
 * arrow buttons copy rows between the two tables and delete the source rows, and the select-all
 * boxes set IsSelected, which the bulk moves filter on. All of this edits the shared dataset `ds`
 * in memory only.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using HX.PublicModule;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RemotingUtility;
using ClientSys;
namespace P030.M030
{
    public class F001C002 : ModuleControl
    {
        /// <summary>
        /// RelID of the chosen unit; -1 means none, and ShowControl then empties both lists.
        /// </summary>
        private int relID = -1;
        /// <summary>
        /// Remote data access used for every load; it stays null when the parameterless constructor
        /// is used.
        /// </summary>
        private IRDataAccess da = null;
        /// <summary>
        /// Bound to ds tables lazily in ShowControl, so DataSource stays null until a unit is first
        /// picked.
        /// </summary>
        BindingSource bsLeft = new BindingSource();
        BindingSource bsRight = new BindingSource();
        /// <summary>
        /// Builds only the controls: no data access is set, InitData is not run and SizeChanged is
        /// not hooked.
        /// </summary>
        public F001C002()
        {

            InitializeComponent();
        }
        /// <summary>
        /// InitializeComponent must run first because InitData configures lue_Book, which it
        /// creates.
        /// </summary>
        public F001C002(IRDataAccess da, DataSet ds)
            : base(ds)
        {
            InitializeComponent();
            this.da = da;
            InitData();
            this.SizeChanged +=new EventHandler(F001C002_SizeChanged);
        }
        private void F001C002_SizeChanged(object sender, EventArgs e)
        {
            SetSize();
        }
        /// <summary>
        /// Exceptions are swallowed, so a failed load leaves the lookup with whatever rows the
        /// table already held.
        /// </summary>
        public void InitData()
        {
                try
                {
                    lue_Book.Properties.DataSource = ds.Tables["FOT_RelatedUnit"];
                    lue_Book.Properties.DisplayMember = "RelCode";
                    lue_Book.Properties.ValueMember = "RelID";
                    // The server is queried only while the table is empty, so the units load once
                    // per dataset.
                    if (ds.Tables["FOT_RelatedUnit"].Rows.Count == 0)
                    {
                        // Unions shared units whose location belongs to the user's organization
                        // with unshared units at the user's own location, excluding CSTypeID 2;
                        // SqlText doubles quotes in the embedded IDs.
                        string strSql = @"select * from (
                    Select FOT_RelatedUnit.RelID,FOT_RelatedUnit.RelCode,FOT_RelatedUnit.RelName from FOT_RelatedUnit 
                    left join FOT_Location on FOT_Location.LocID=FOT_RelatedUnit.LocID
                    where FOT_RelatedUnit.IsShare=1 and FOT_RelatedUnit.CSTypeID<>2 and FOT_Location.OrgID='"
                            + SqlText(ClientSys.User.OrganizationID) + @"'  union all  Select FOT_RelatedUnit.RelID,FOT_RelatedUnit.RelCode,FOT_RelatedUnit.RelName from FOT_RelatedUnit  where FOT_RelatedUnit.IsShare=0 and FOT_RelatedUnit.CSTypeID<>2 and FOT_RelatedUnit.LocID = '" + SqlText(ClientSys.User.LocationID) + @"'  ) FOT_RelatedUnit  where 1=1";
                        ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FOT_RelatedUnit", strSql));
                    }
                }
                catch
                {

                }
        }
        /// <summary>
        /// Splits the width evenly between the two grid panels around a 70-pixel button strip. The
        /// buttons are paired around the quarter and three-quarter heights; for the default height
        /// 588, a quarter is 147 and the offset (147-25)*0.25 is 30.5, giving tops 91, 177, 385 and
        /// 471 for &gt;, &lt;, &gt;&gt; and &lt;&lt;.
        /// </summary>
        private void SetSize()
        {
            int iHeight = this.Height;
            int iWidth = this.Width;
            if (iWidth > 70)
            {
                cpButtons.Width = 70;
                panelControlLeft.Width = (iWidth - 70) / 2;
                panelControlRight.Width = (iWidth - 70) / 2;
            }
            if (iHeight > 100)
            {
                //对于->
                sbSingleToRight.Left = 10;
                sbSingleToRight.Top = (int)(iHeight * 0.5 / 2 - ((iHeight * 0.5 / 2 - 25) * 0.25 + 25));

                //对于<-
                sbSingleToLeft.Left = 10;
                sbSingleToLeft.Top = (int)(iHeight * 0.5 / 2 + ((iHeight * 0.5 / 2 - 25) * 0.25));
                //对于->>
                sbMultipleToRight.Left = 10;
                sbMultipleToRight.Top = (int)(iHeight * 1.5 / 2 - ((iHeight * 0.5 / 2 - 25) * 0.25 + 25));
                //对于<<-
                sbMultipleToLeft.Left = 10;
                sbMultipleToLeft.Top = (int)(iHeight * 1.5 / 2 + ((iHeight * 0.5 / 2 - 25) * 0.25));
            }
        }
        /// <summary>
        /// Reloads both lists for relID; must run after relID is set, as lue_Book_EditValueChanged
        /// does.
        /// </summary>
        public override void ShowControl()
        {
            try
            {
                // Nothing is loaded until a customer is picked; with no customer both lists are emptied.
                if (lue_Book.EditValue == null || relID == -1)
                {
                    ds.Tables["BKR_DisBookRelUnit"].Clear();
                    ds.Tables["BookLeft"].Clear();
                    return;
                }
                // Bindings are attached only once; later calls just refill the tables underneath
                // them.
                if (bsLeft.DataSource == null)
                {
                    bsLeft.DataSource = ds;
                    bsLeft.DataMember = "BookLeft";
                }
                if (bsRight.DataSource == null)
                {
                    bsRight.DataSource = ds;
                    bsRight.DataMember = "BKR_DisBookRelUnit";
                }
                if (gcLeft.DataSource == null)
                {
                    gcLeft.DataSource = bsLeft;
                    gcRight.DataSource = bsRight;
                }
                string strSql = @"select BKT_DiscountBookSheet.SheetID,
                BKT_DiscountBookSheet.SheetCode,
                BKT_DiscountBookSheet.BookName,
                BKR_DisBookRelUnit.RelID,
                BKR_DisBookRelUnit.LocID,FOT_RelatedUnit.RelCode,FOT_RelatedUnit.RelName
                from BKT_DiscountBookSheet
                left join BKR_DisBookRelUnit on BKR_DisBookRelUnit.SheetID=BKT_DiscountBookSheet.SheetID
                left join FOT_RelatedUnit on FOT_RelatedUnit.RelID=BKR_DisBookRelUnit.RelID
                where BKR_DisBookRelUnit.RelID=" + relID + " and BKR_DisBookRelUnit.LocID='" + SqlText(ClientSys.User.LocationID) + "'";
                // Cleared before merging so rows of the previously chosen unit do not remain
                // alongside the new ones.
                ds.Tables["BKR_DisBookRelUnit"].Clear();
                ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "BKR_DisBookRelUnit", strSql));
                string strID = "";
                foreach (DataRow dr in ds.Tables["BKR_DisBookRelUnit"].Rows)
                {
                    strID += dr["SheetID"] + ",";
                }
                // SheetIDs 5 and 9 give "5,9," trimmed to "5,9"; with no linked sheets "-1" keeps
                // the NOT IN list valid SQL.
                strID = strID == "" ? "-1" : strID.Trim(new char[] { ',' });
                // Same shared-or-local visibility rule as the unit lookup, limited to StatusID 1
                // and excluding sheets already linked to this unit.
                strSql = @"select * from (
                        Select BKT_DiscountBookSheet.SheetID,BKT_DiscountBookSheet.SheetCode,BKT_DiscountBookSheet.BookName from BKT_DiscountBookSheet 
                        left join FOT_Location on FOT_Location.LocID=BKT_DiscountBookSheet.SheetLocID
                        where BKT_DiscountBookSheet.IsShare=1 and BKT_DiscountBookSheet.StatusID=1
                        and FOT_Location.OrgID='" + SqlText(ClientSys.User.OrganizationID) + @"' union all  Select BKT_DiscountBookSheet.SheetID,BKT_DiscountBookSheet.SheetCode,BKT_DiscountBookSheet.BookName from BKT_DiscountBookSheet  where BKT_DiscountBookSheet.IsShare=0 and BKT_DiscountBookSheet.StatusID=1  and BKT_DiscountBookSheet.SheetLocID = '" + SqlText(ClientSys.User.LocationID) + @"'  ) BKT_DiscountBookSheet  where 1=1 and BKT_DiscountBookSheet.SheetID not in(" + strID + ")";
                
                ds.Tables["BookLeft"].Clear();
                ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "BookLeft", strSql));
                // Marks the freshly loaded rows unchanged, so later Added and Deleted states
                // reflect only the user's moves.
                ds.AcceptChanges();
            }
            catch
            {

            }
        }
        #region 事件
        /// <summary>
        /// Empty lookup text counts as no selection even if EditValue is set; either way the lists
        /// are reloaded.
        /// </summary>
        private void lue_Book_EditValueChanged(object sender, EventArgs e)
        {
            if (lue_Book.EditValue != null && lue_Book.Text.ToString() != "")
            {
                relID = Convert.ToInt32(lue_Book.EditValue);
            }
            else
            {
                relID = -1;
            }
            ShowControl();
        }
        /// <summary>
        /// 当前选中左->右
        /// </summary>
        private void sbSingleToRight_Click(object sender, EventArgs e)
        {
            // The new right row takes relID and the unit's code and name from GetRel, plus the
            // user's location.
            if (bsLeft.Current != null)
            {
                string[] rel = GetRel(relID);
                DataRowView dr = bsLeft.Current as DataRowView;
                DataRow drd = ds.Tables["BKR_DisBookRelUnit"].NewRow();
                drd["SheetCode"] = dr["SheetCode"];
                drd["SheetID"] = dr["SheetID"];
                drd["BookName"] = dr["BookName"];
                drd["RelID"] = relID;
                drd["RelCode"] = rel[0];
                drd["RelName"] = rel[1];
                drd["LocID"] = User.LocationID;
                ds.Tables["BKR_DisBookRelUnit"].Rows.Add(drd);
                bsLeft.RemoveCurrent();
            }
            // Commits the left-side deletion so the moved row leaves BookLeft for good; the right
            // table keeps its new row as Added.
            ds.Tables["BookLeft"].AcceptChanges();
            ceLeftSelectAll.Checked = false;
        }
        /// <summary>
        /// Moving back deletes the right row: a row added in this session disappears outright,
        /// while a loaded row stays in the table marked Deleted.
        /// </summary>
        private void sbSingleToLeft_Click(object sender, EventArgs e)
        {
            if (bsRight.Current != null)
            {
                DataRowView dr = bsRight.Current as DataRowView;
                DataRow drd = ds.Tables["BookLeft"].NewRow();
                drd["SheetCode"] = dr["SheetCode"];
                drd["SheetID"] = dr["SheetID"];
                drd["BookName"] = dr["BookName"];
                drd["RelID"] = dr["RelID"];
                drd["RelCode"] = dr["RelCode"];
                drd["RelName"] = dr["RelName"];
                drd["LocID"] = User.LocationID;
                ds.Tables["BookLeft"].Rows.Add(drd);
                bsRight.RemoveCurrent();
            }
            // If the box was checked, this fires SeleceAll and clears IsSelected on every
            // remaining right row.
            ceRightSelectAll.Checked = false;
        }

        private void sbMultipleToRight_Click(object sender, EventArgs e)
        {
            // Commits a pending checkbox edit so the IsSelected filter below sees the latest
            // click.
            gridViewLeft.CloseEditor();
            // Select returns a snapshot of current rows, so deleting them inside the loop is
            // allowed and deleted rows are never picked up.
            DataRow[] rows = ds.Tables["BookLeft"].Select("IsSelected=true");
            string[] rel = GetRel(relID);
            foreach (DataRow dr in rows)
            {
                DataRow drd = ds.Tables["BKR_DisBookRelUnit"].NewRow();
                drd["SheetCode"] = dr["SheetCode"];
                drd["SheetID"] = dr["SheetID"];
                drd["BookName"] = dr["BookName"];
                drd["RelID"] = relID;
                drd["RelCode"] = rel[0];
                drd["RelName"] = rel[1];
                drd["LocID"] = User.LocationID;
                ds.Tables["BKR_DisBookRelUnit"].Rows.Add(drd);
                dr.Delete();
            }
            ds.Tables["BookLeft"].AcceptChanges();
            ceLeftSelectAll.Checked = false;
        }
        /// <summary>
        /// Right rows are deleted without AcceptChanges, so loaded rows remain as Deleted entries
        /// in BKR_DisBookRelUnit.
        /// </summary>
        private void sbMultipleToLeft_Click(object sender, EventArgs e)
        {
            gridViewRight.CloseEditor();
            DataRow[] rows = ds.Tables["BKR_DisBookRelUnit"].Select("IsSelected=true");
            foreach (DataRow dr in rows)
            {
                DataRow drd = ds.Tables["BookLeft"].NewRow();
                drd["SheetCode"] = dr["SheetCode"];
                drd["SheetID"] = dr["SheetID"];
                drd["BookName"] = dr["BookName"];
                drd["RelID"] = dr["RelID"];
                drd["RelCode"] = dr["RelCode"];
                drd["RelName"] = dr["RelName"];
                drd["LocID"] = User.LocationID;
                ds.Tables["BookLeft"].Rows.Add(drd);
                dr.Delete();
            }
            ceRightSelectAll.Checked = false;
        }
        private void ceLeftSelectAll_EditValueChanged(object sender, EventArgs e)
        {
            SeleceAll(ds.Tables["BookLeft"], ceLeftSelectAll);

        }
        private void ceRightSelectAll_EditValueChanged(object sender, EventArgs e)
        {
            SeleceAll(ds.Tables["BKR_DisBookRelUnit"], ceRightSelectAll);
        }
        #endregion
        #region 私有方法
        /// <summary>
        /// Deleted rows are skipped because reading or writing their fields throws; other errors
        /// are swallowed.
        /// </summary>
        private void SeleceAll(DataTable dt, CheckEdit ce)
        {
            try
            {
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        dr["IsSelected"] = ce.Checked;
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Returns {RelCode, RelName} for the unit, or two empty strings when relID is -1 or no
        /// lookup row matches.
        /// </summary>
        private string[] GetRel(int relID)
        {
            string[] rel = new string[] { "", "" };
            try
            {
                if (relID == -1) return rel;

                DataRow[] rel2 = ds.Tables["FOT_RelatedUnit"].Select("RelID=" + relID);
                if (rel2.Length > 0)
                {
                    rel[0] = rel2[0]["RelCode"].ToString();
                    rel[1] = rel2[0]["RelName"].ToString();
                }
            }
            catch { }
            return rel;

        }
        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal; null becomes an
        /// empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        #endregion

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001C002));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lue_Book = new DevExpress.XtraEditors.LookUpEdit();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.groupControlRight = new DevExpress.XtraEditors.GroupControl();
            this.ceRightSelectAll = new DevExpress.XtraEditors.CheckEdit();
            this.gcRight = new DevExpress.XtraGrid.GridControl();
            this.gridViewRight = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsSelect2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetCode2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBookName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ceLeftSelectAll = new DevExpress.XtraEditors.CheckEdit();
            this.groupControlLeft = new DevExpress.XtraEditors.GroupControl();
            this.gcLeft = new DevExpress.XtraGrid.GridControl();
            this.gridViewLeft = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsSelect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBookName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ceRowSelect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.simpleButtonRight = new DevExpress.XtraEditors.SimpleButton();
            this.pcLeftSearch = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonLeft = new DevExpress.XtraEditors.SimpleButton();
            this.textEditLeft = new DevExpress.XtraEditors.TextEdit();
            this.pcRightSearch = new DevExpress.XtraEditors.PanelControl();
            this.textEditRight = new DevExpress.XtraEditors.TextEdit();
            this.panelControlRight = new DevExpress.XtraEditors.PanelControl();
            this.panelControlLeft = new DevExpress.XtraEditors.PanelControl();
            this.cpButtons = new DevExpress.XtraEditors.PanelControl();
            this.sbMultipleToLeft = new DevExpress.XtraEditors.SimpleButton();
            this.sbMultipleToRight = new DevExpress.XtraEditors.SimpleButton();
            this.sbSingleToLeft = new DevExpress.XtraEditors.SimpleButton();
            this.sbSingleToRight = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Book.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlRight)).BeginInit();
            this.groupControlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceRightSelectAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceLeftSelectAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlLeft)).BeginInit();
            this.groupControlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceRowSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcLeftSearch)).BeginInit();
            this.pcLeftSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLeft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcRightSearch)).BeginInit();
            this.pcRightSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlRight)).BeginInit();
            this.panelControlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLeft)).BeginInit();
            this.panelControlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cpButtons)).BeginInit();
            this.cpButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.lue_Book);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(785, 39);
            this.panelControl1.TabIndex = 2;
            this.panelControl1.Text = "panelControl1";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(18, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 75;
            this.labelControl2.Text = "客户：";
            // 
            // lue_Book
            // 
            this.lue_Book.Location = new System.Drawing.Point(66, 9);
            this.lue_Book.Name = "lue_Book";
            this.lue_Book.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Book.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RelCode", "代码", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RelName", "名称", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lue_Book.Properties.NullText = "";
            this.lue_Book.Size = new System.Drawing.Size(407, 21);
            this.lue_Book.TabIndex = 0;
            this.lue_Book.EditValueChanged += new System.EventHandler(this.lue_Book_EditValueChanged);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            // 
            // groupControlRight
            // 
            this.groupControlRight.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlRight.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlRight.Controls.Add(this.ceRightSelectAll);
            this.groupControlRight.Controls.Add(this.gcRight);
            this.groupControlRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlRight.Location = new System.Drawing.Point(0, 37);
            this.groupControlRight.Name = "groupControlRight";
            this.groupControlRight.Size = new System.Drawing.Size(350, 512);
            this.groupControlRight.TabIndex = 9;
            this.groupControlRight.Text = "已使用营销折扣";
            // 
            // ceRightSelectAll
            // 
            this.ceRightSelectAll.Location = new System.Drawing.Point(4, 1);
            this.ceRightSelectAll.Name = "ceRightSelectAll";
            this.ceRightSelectAll.Properties.Caption = "全选";
            this.ceRightSelectAll.Size = new System.Drawing.Size(75, 19);
            this.ceRightSelectAll.TabIndex = 1;
            this.ceRightSelectAll.EditValueChanged += new System.EventHandler(this.ceRightSelectAll_EditValueChanged);
            // 
            // gcRight
            // 
            this.gcRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcRight.EmbeddedNavigator.Name = "";
            this.gcRight.Location = new System.Drawing.Point(2, 21);
            this.gcRight.MainView = this.gridViewRight;
            this.gcRight.Name = "gcRight";
            this.gcRight.Size = new System.Drawing.Size(346, 489);
            this.gcRight.TabIndex = 1;
            this.gcRight.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRight});
            // 
            // gridViewRight
            // 
            this.gridViewRight.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewRight.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewRight.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsSelect2,
            this.colSheetCode2,
            this.colBookName2});
            this.gridViewRight.GridControl = this.gcRight;
            this.gridViewRight.Images = this.imageList1;
            this.gridViewRight.Name = "gridViewRight";
            this.gridViewRight.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewRight.OptionsFilter.AllowFilterEditor = false;
            this.gridViewRight.OptionsView.ShowDetailButtons = false;
            this.gridViewRight.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewRight.OptionsView.ShowGroupPanel = false;
            this.gridViewRight.OptionsView.ShowIndicator = false;
            // 
            // colIsSelect2
            // 
            this.colIsSelect2.FieldName = "IsSelected";
            this.colIsSelect2.ImageIndex = 0;
            this.colIsSelect2.Name = "colIsSelect2";
            this.colIsSelect2.OptionsColumn.AllowSize = false;
            this.colIsSelect2.OptionsColumn.FixedWidth = true;
            this.colIsSelect2.Visible = true;
            this.colIsSelect2.VisibleIndex = 0;
            this.colIsSelect2.Width = 20;
            // 
            // colSheetCode2
            // 
            this.colSheetCode2.Caption = "编码";
            this.colSheetCode2.FieldName = "SheetCode";
            this.colSheetCode2.Name = "colSheetCode2";
            this.colSheetCode2.OptionsColumn.FixedWidth = true;
            this.colSheetCode2.OptionsColumn.ReadOnly = true;
            this.colSheetCode2.Visible = true;
            this.colSheetCode2.VisibleIndex = 1;
            this.colSheetCode2.Width = 156;
            // 
            // colBookName2
            // 
            this.colBookName2.Caption = "名称";
            this.colBookName2.FieldName = "BookName";
            this.colBookName2.Name = "colBookName2";
            this.colBookName2.OptionsColumn.FixedWidth = true;
            this.colBookName2.OptionsColumn.ReadOnly = true;
            this.colBookName2.Visible = true;
            this.colBookName2.VisibleIndex = 2;
            this.colBookName2.Width = 156;
            // 
            // ceLeftSelectAll
            // 
            this.ceLeftSelectAll.Location = new System.Drawing.Point(3, 1);
            this.ceLeftSelectAll.Name = "ceLeftSelectAll";
            this.ceLeftSelectAll.Properties.Caption = "全选";
            this.ceLeftSelectAll.Size = new System.Drawing.Size(75, 19);
            this.ceLeftSelectAll.TabIndex = 1;
            this.ceLeftSelectAll.EditValueChanged += new System.EventHandler(this.ceLeftSelectAll_EditValueChanged);
            // 
            // groupControlLeft
            // 
            this.groupControlLeft.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlLeft.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlLeft.Controls.Add(this.ceLeftSelectAll);
            this.groupControlLeft.Controls.Add(this.gcLeft);
            this.groupControlLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlLeft.Location = new System.Drawing.Point(0, 37);
            this.groupControlLeft.Name = "groupControlLeft";
            this.groupControlLeft.Size = new System.Drawing.Size(350, 512);
            this.groupControlLeft.TabIndex = 8;
            this.groupControlLeft.Text = "未使用营销折扣";
            // 
            // gcLeft
            // 
            this.gcLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcLeft.EmbeddedNavigator.Name = "";
            this.gcLeft.Location = new System.Drawing.Point(2, 21);
            this.gcLeft.MainView = this.gridViewLeft;
            this.gcLeft.Name = "gcLeft";
            this.gcLeft.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ceRowSelect});
            this.gcLeft.Size = new System.Drawing.Size(346, 489);
            this.gcLeft.TabIndex = 0;
            this.gcLeft.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLeft});
            // 
            // gridViewLeft
            // 
            this.gridViewLeft.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewLeft.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewLeft.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsSelect,
            this.colSheetCode,
            this.colBookName});
            this.gridViewLeft.GridControl = this.gcLeft;
            this.gridViewLeft.Images = this.imageList1;
            this.gridViewLeft.Name = "gridViewLeft";
            this.gridViewLeft.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewLeft.OptionsFilter.AllowFilterEditor = false;
            this.gridViewLeft.OptionsView.ShowDetailButtons = false;
            this.gridViewLeft.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewLeft.OptionsView.ShowGroupPanel = false;
            this.gridViewLeft.OptionsView.ShowIndicator = false;
            // 
            // colIsSelect
            // 
            this.colIsSelect.FieldName = "IsSelected";
            this.colIsSelect.ImageIndex = 0;
            this.colIsSelect.Name = "colIsSelect";
            this.colIsSelect.OptionsColumn.AllowSize = false;
            this.colIsSelect.OptionsColumn.FixedWidth = true;
            this.colIsSelect.Visible = true;
            this.colIsSelect.VisibleIndex = 0;
            this.colIsSelect.Width = 20;
            // 
            // colSheetCode
            // 
            this.colSheetCode.Caption = "编码";
            this.colSheetCode.FieldName = "SheetCode";
            this.colSheetCode.Name = "colSheetCode";
            this.colSheetCode.OptionsColumn.FixedWidth = true;
            this.colSheetCode.OptionsColumn.ReadOnly = true;
            this.colSheetCode.Visible = true;
            this.colSheetCode.VisibleIndex = 1;
            this.colSheetCode.Width = 156;
            // 
            // colBookName
            // 
            this.colBookName.Caption = "名称";
            this.colBookName.FieldName = "BookName";
            this.colBookName.Name = "colBookName";
            this.colBookName.OptionsColumn.FixedWidth = true;
            this.colBookName.OptionsColumn.ReadOnly = true;
            this.colBookName.Visible = true;
            this.colBookName.VisibleIndex = 2;
            this.colBookName.Width = 156;
            // 
            // ceRowSelect
            // 
            this.ceRowSelect.AutoHeight = false;
            this.ceRowSelect.Name = "ceRowSelect";
            // 
            // simpleButtonRight
            // 
            this.simpleButtonRight.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.simpleButtonRight.Location = new System.Drawing.Point(272, 6);
            this.simpleButtonRight.Name = "simpleButtonRight";
            this.simpleButtonRight.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonRight.TabIndex = 3;
            this.simpleButtonRight.Text = "查找";
            // 
            // pcLeftSearch
            // 
            this.pcLeftSearch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcLeftSearch.Controls.Add(this.simpleButtonLeft);
            this.pcLeftSearch.Controls.Add(this.textEditLeft);
            this.pcLeftSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcLeftSearch.Location = new System.Drawing.Point(0, 0);
            this.pcLeftSearch.Name = "pcLeftSearch";
            this.pcLeftSearch.Size = new System.Drawing.Size(350, 37);
            this.pcLeftSearch.TabIndex = 9;
            this.pcLeftSearch.Text = "panelControl3";
            // 
            // simpleButtonLeft
            // 
            this.simpleButtonLeft.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.simpleButtonLeft.Location = new System.Drawing.Point(272, 8);
            this.simpleButtonLeft.Name = "simpleButtonLeft";
            this.simpleButtonLeft.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonLeft.TabIndex = 1;
            this.simpleButtonLeft.Text = "查找";
            // 
            // textEditLeft
            // 
            this.textEditLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditLeft.Location = new System.Drawing.Point(5, 8);
            this.textEditLeft.Name = "textEditLeft";
            this.textEditLeft.Size = new System.Drawing.Size(261, 21);
            this.textEditLeft.TabIndex = 0;
            // 
            // pcRightSearch
            // 
            this.pcRightSearch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcRightSearch.Controls.Add(this.simpleButtonRight);
            this.pcRightSearch.Controls.Add(this.textEditRight);
            this.pcRightSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcRightSearch.Location = new System.Drawing.Point(0, 0);
            this.pcRightSearch.Name = "pcRightSearch";
            this.pcRightSearch.Size = new System.Drawing.Size(350, 37);
            this.pcRightSearch.TabIndex = 10;
            this.pcRightSearch.Text = "panelControl4";
            // 
            // textEditRight
            // 
            this.textEditRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditRight.Location = new System.Drawing.Point(6, 8);
            this.textEditRight.Name = "textEditRight";
            this.textEditRight.Size = new System.Drawing.Size(260, 21);
            this.textEditRight.TabIndex = 2;
            // 
            // panelControlRight
            // 
            this.panelControlRight.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlRight.Controls.Add(this.groupControlRight);
            this.panelControlRight.Controls.Add(this.pcRightSearch);
            this.panelControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControlRight.Location = new System.Drawing.Point(435, 39);
            this.panelControlRight.Name = "panelControlRight";
            this.panelControlRight.Size = new System.Drawing.Size(350, 549);
            this.panelControlRight.TabIndex = 14;
            this.panelControlRight.Text = "panelControlRight";
            // 
            // panelControlLeft
            // 
            this.panelControlLeft.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlLeft.Controls.Add(this.groupControlLeft);
            this.panelControlLeft.Controls.Add(this.pcLeftSearch);
            this.panelControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControlLeft.Location = new System.Drawing.Point(0, 39);
            this.panelControlLeft.Name = "panelControlLeft";
            this.panelControlLeft.Size = new System.Drawing.Size(350, 549);
            this.panelControlLeft.TabIndex = 13;
            this.panelControlLeft.Text = "panelControlLeft";
            // 
            // cpButtons
            // 
            this.cpButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cpButtons.Controls.Add(this.sbMultipleToLeft);
            this.cpButtons.Controls.Add(this.sbMultipleToRight);
            this.cpButtons.Controls.Add(this.sbSingleToLeft);
            this.cpButtons.Controls.Add(this.sbSingleToRight);
            this.cpButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cpButtons.Location = new System.Drawing.Point(350, 39);
            this.cpButtons.Name = "cpButtons";
            this.cpButtons.Size = new System.Drawing.Size(85, 549);
            this.cpButtons.TabIndex = 15;
            this.cpButtons.Text = "panelControl1";
            // 
            // sbMultipleToLeft
            // 
            this.sbMultipleToLeft.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sbMultipleToLeft.Appearance.Options.UseFont = true;
            this.sbMultipleToLeft.Location = new System.Drawing.Point(10, 246);
            this.sbMultipleToLeft.Name = "sbMultipleToLeft";
            this.sbMultipleToLeft.Size = new System.Drawing.Size(50, 25);
            this.sbMultipleToLeft.TabIndex = 5;
            this.sbMultipleToLeft.Text = "<<";
            this.sbMultipleToLeft.Click += new System.EventHandler(this.sbMultipleToLeft_Click);
            // 
            // sbMultipleToRight
            // 
            this.sbMultipleToRight.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sbMultipleToRight.Appearance.Options.UseFont = true;
            this.sbMultipleToRight.Location = new System.Drawing.Point(10, 198);
            this.sbMultipleToRight.Name = "sbMultipleToRight";
            this.sbMultipleToRight.Size = new System.Drawing.Size(50, 25);
            this.sbMultipleToRight.TabIndex = 4;
            this.sbMultipleToRight.Text = ">>";
            this.sbMultipleToRight.Click += new System.EventHandler(this.sbMultipleToRight_Click);
            // 
            // sbSingleToLeft
            // 
            this.sbSingleToLeft.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sbSingleToLeft.Appearance.Options.UseFont = true;
            this.sbSingleToLeft.Location = new System.Drawing.Point(10, 119);
            this.sbSingleToLeft.Name = "sbSingleToLeft";
            this.sbSingleToLeft.Size = new System.Drawing.Size(50, 25);
            this.sbSingleToLeft.TabIndex = 3;
            this.sbSingleToLeft.Text = "<";
            this.sbSingleToLeft.Click += new System.EventHandler(this.sbSingleToLeft_Click);
            // 
            // sbSingleToRight
            // 
            this.sbSingleToRight.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sbSingleToRight.Appearance.Options.UseFont = true;
            this.sbSingleToRight.Location = new System.Drawing.Point(10, 70);
            this.sbSingleToRight.Name = "sbSingleToRight";
            this.sbSingleToRight.Size = new System.Drawing.Size(50, 25);
            this.sbSingleToRight.TabIndex = 2;
            this.sbSingleToRight.Text = ">";
            this.sbSingleToRight.Click += new System.EventHandler(this.sbSingleToRight_Click);
            // 
            // F001C002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.cpButtons);
            this.Controls.Add(this.panelControlRight);
            this.Controls.Add(this.panelControlLeft);
            this.Controls.Add(this.panelControl1);
            this.Name = "F001C002";
            this.Size = new System.Drawing.Size(785, 588);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Book.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlRight)).EndInit();
            this.groupControlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceRightSelectAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceLeftSelectAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlLeft)).EndInit();
            this.groupControlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceRowSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcLeftSearch)).EndInit();
            this.pcLeftSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditLeft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcRightSearch)).EndInit();
            this.pcRightSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditRight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlRight)).EndInit();
            this.panelControlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLeft)).EndInit();
            this.panelControlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cpButtons)).EndInit();
            this.cpButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #region private fields
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Lookup of related units; RelCode is shown and RelID is the value copied into relID.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lue_Book;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private ImageList imageList1;
        private DevExpress.XtraEditors.GroupControl groupControlRight;
        private DevExpress.XtraEditors.CheckEdit ceRightSelectAll;
        private DevExpress.XtraGrid.GridControl gcRight;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRight;
        private DevExpress.XtraEditors.CheckEdit ceLeftSelectAll;
        private DevExpress.XtraEditors.GroupControl groupControlLeft;
        private DevExpress.XtraGrid.GridControl gcLeft;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLeft;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ceRowSelect;
        private SimpleButton simpleButtonRight;
        private PanelControl pcLeftSearch;
        private SimpleButton simpleButtonLeft;
        private TextEdit textEditLeft;
        private PanelControl pcRightSearch;
        private TextEdit textEditRight;
        private PanelControl panelControlRight;
        private PanelControl panelControlLeft;
        /// <summary>
        /// Holds the four move buttons, which SetSize repositions whenever the control is resized.
        /// </summary>
        private PanelControl cpButtons;
        private SimpleButton sbMultipleToLeft;
        private SimpleButton sbMultipleToRight;
        private SimpleButton sbSingleToLeft;
        private SimpleButton sbSingleToRight;
        /// <summary>
        /// Bound to IsSelected, the flag that the bulk-move buttons filter on and the select-all
        /// boxes set.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBookName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelect2;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetCode2;
        private DevExpress.XtraGrid.Columns.GridColumn colBookName2;
        #endregion
    }
}
