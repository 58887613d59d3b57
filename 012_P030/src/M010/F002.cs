/*
 * Lists discount sheets matching filters from the top panel. Search packs the filters into
 * parallel key/value lists, calls the remote data-access query "Search_30011", and merges the
 * result into the shared dataset that the grid shows through bsMain. InitData must run before
 * anything touches ds or bsMain, because it creates the dataset and binds it. The second
 * constructor seeds the grid with a caller's dataset. The OK button then passes the same dataset
 * and binding source on to sheet "30010".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using HX.PublicModule;
using System.Collections;
using ClientUtility;
using ClientSys;
using DevExpress.XtraEditors;
using P001.M010;

namespace P030.M010
{
    public class F002 : FormBase
    {
        /// <summary>
        /// References to the caller's dataset and binding source, kept by the second constructor.
        /// The grid does not use them; it shows this.ds, which receives a merged copy of the
        /// caller's rows.
        /// </summary>
        DSF001 dsTemp = null;
        /// <summary>
        /// Binds the grid to the MainTableName table of ds. Its DataSource and DataMember are set
        /// in InitData, so until then it has nothing to show.
        /// </summary>
        BindingSource bsMain = new BindingSource();
        BindingSource bsTemp = null;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gc;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetDate;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusID;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricb_StatusID;
        private DevExpress.XtraGrid.Columns.GridColumn colMakerName;
        private DevExpress.XtraGrid.Columns.GridColumn colAuditorName;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit txtSheetID;
        private DevExpress.XtraEditors.DateEdit de_EndDate;
        private DevExpress.XtraEditors.DateEdit de_StartDate;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_Status;
        private DevExpress.XtraEditors.SimpleButton btn_Report;
        private DevExpress.XtraEditors.SimpleButton btn_CopyHeader;
        private DevExpress.XtraEditors.SimpleButton btn_Copy;
        private DevExpress.XtraGrid.Columns.GridColumn colSaleType;
        private DevExpress.XtraGrid.Columns.GridColumn colBookType;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_BookTypeName;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private P001.M010.PopupContainerEditSearchBase pceb_SaleTypeName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 清除表格样式ToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;

        #region 构造函数
        public F002()
        {
            InitializeComponent();
            InitData();
        }
        /// <summary>
        /// InitData must come before the Merge, since it replaces this.ds with a new empty DSF001;
        /// reversing the order would discard the merged rows. The merge lets the grid open already
        /// filled, without a search.
        /// </summary>
        public F002(DSF001 ds, BindingSource bs)
        {
            InitializeComponent();
            InitData();
            this.ds.Merge(ds);
            this.dsTemp = ds;
            this.bsTemp = bs;

        }
        #endregion

        #region InitData()
        public override void InitData()
        {
            this.SheetName = "30011、营销折扣维护浏览";
            this.Name = "F002";
            // MainTableName must be set before bsMain.DataMember below, which reads it to pick the
            // table the grid displays.
            this.MainTableName = "BKT_DiscountBookSheet";
            this.DetailTableName = "BKT_DiscountBookDetail";
            this.da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            this.ds = new DSF001();
            bsMain.DataSource = ds;
            bsMain.DataMember = MainTableName;
            gc.DataSource = bsMain;
            //初始化销售类型
            pceb_SaleTypeName.DisplayMember = "SaleTypeName";
            pceb_SaleTypeName.FieldsList = new Fields[] { 
                new Fields("SaleTypeID", "ID"),
                new Fields("SaleTypeName", "Name")};
            pceb_SaleTypeName.PopupTypeStyle = PopupType.PopupType_SaleType;

            // Both dates default to User.DDate, so a search run without changes covers that single
            // day.
            de_StartDate.EditValue = User.DDate;
            de_EndDate.EditValue = User.DDate;
            // Widens the row indicator so it has room for the row numbers drawn by
            // gridView1_CustomDrawRowIndicator.
            gridView1.IndicatorWidth = 30;
            //委派事件
            gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gridView1_CustomDrawRowIndicator);
        }

        /// <summary>
        /// Data rows have handles of 0 or more; the handler adds one so the first row shows "1".
        /// Negative handles keep their default text. The image index is cleared for every row.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            int iRow = e.RowHandle;
            if (iRow >= 0)
            {
                iRow++;
                e.Info.DisplayText = iRow.ToString();
            }
            e.Info.ImageIndex = -1;
        }

        #endregion

        #region LoadForm()
        /// <summary>
        /// The button handlers are attached only here, so the buttons do nothing until LoadForm
        /// runs; running it a second time would attach each handler again.
        /// </summary>
        public override void LoadForm()
        {
            this.btn_OK.Click += new EventHandler(btn_OK_Click);
            this.btn_Cancel.Click += new EventHandler(btn_Cancel_Click);
            this.btn_Copy.Click += new EventHandler(btn_Copy_Click);
            this.btn_CopyHeader.Click += new EventHandler(btn_CopyHeader_Click);
            this.btn_Report.Click += new EventHandler(btn_Report_Click);
        }
        #endregion

        #region Search()
        public override void Search()
        {
            // Any failure while building the filters or loading reattaches the grid to bsMain and
            // shows the error message.
            try
            {
                // Key and Value are parallel lists. Each of the seven parameters is added in both
                // branches, so the names and their order never change, and an empty string stands
                // for no filter on that field.
                ArrayList Key = new ArrayList();
                ArrayList Value = new ArrayList();

                if (txtSheetID.Text.Trim() != "")
                {
                    Key.Add("@SheetID");
                    Value.Add(txtSheetID.Text.Trim());
                }
                else
                {
                    Key.Add("@SheetID");
                    Value.Add("");
                }
                // The "全部" (all) item has value -1. For example, -1 sends "", while a selected
                // status of 2 sends "2".
                if (Convert.ToInt32(icbe_Status.EditValue) >= 0)
                {
                    Key.Add("@Status");
                    Value.Add(icbe_Status.EditValue.ToString());
                }
                else
                {
                    Key.Add("@Status");
                    Value.Add("");
                }
                if (icbe_BookTypeName.EditValue != null)
                {
                    // EditValue holds an int, so it is compared as the string "-1". Either that
                    // value or null sends "" for this filter.
                    if (icbe_BookTypeName.EditValue.ToString() != "-1")
                    {
                        Key.Add("@BookTypeName");
                        Value.Add(icbe_BookTypeName.EditValue.ToString());
                    }
                    else
                    {
                        Key.Add("@BookTypeName");
                        Value.Add("");
                    }
                }
                else
                {
                    Key.Add("@BookTypeName");
                    Value.Add("");
                }
                if (pceb_SaleTypeName.EditValue != null)
                {
                    Key.Add("@SaleTypeName");
                    Value.Add(pceb_SaleTypeName.EditValue.ToString());
                }
                else
                {
                    Key.Add("@SaleTypeName");
                    Value.Add("");
                }
                if (de_StartDate.EditValue != null)
                {
                    // The date goes out as the editor's displayed text rather than a DateTime, so
                    // its format follows the editor's display format.
                    Key.Add("@StartDate");
                    Value.Add(de_StartDate.Text);
                }
                else
                {
                    Key.Add("@StartDate");
                    Value.Add("");
                }
                if (de_EndDate.EditValue != null)
                {
                    Key.Add("@EndDate");
                    Value.Add(de_EndDate.Text);
                }
                else
                {
                    Key.Add("@EndDate");
                    Value.Add("");
                }
                Key.Add("@LocationID");
                Value.Add(User.LocationID);

                // The grid is detached while the dataset is cleared and refilled, and reattached
                // afterwards. The catch block reattaches it as well, so a failed query does not
                // leave the grid unbound.
                gc.DataSource = null;
                // Clear empties every table first, so the Merge replaces earlier results instead
                // of adding to them.
                ds.Clear();
                ds.Merge(da.LoadDS(User.HostName, "Search_30011", Key, Value));
                gc.DataSource = bsMain;
            }
            catch (Exception ex)
            {
                gc.DataSource = bsMain;
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region btn_OK_Click()
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // The sheet opens only when the search returned rows. It receives the live ds and
            // bsMain, not copies.
            if (ds.Tables[MainTableName].Rows.Count > 0)
            {
                object[] obj = new object[] { ds, bsMain };
                SheetManage.Open("30010", obj, this.MdiParent);
            }
        }
        #endregion

        #region btn_Cancel_Click()
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_Copy_Click(object sender, EventArgs e)
        {

        }

        private void btn_CopyHeader_Click(object sender, EventArgs e)
        {

        }

        private void btn_Report_Click(object sender, EventArgs e)
        {

        }
        #endregion

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports the rows currently in gridView1, tagged with the sheet number "30011".
            ExportDetailToExcel(gridView1, "30011");
        }

        private void 清除表格样式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearStyle();
        }

        /// <summary>
        /// components owns the context menu cms. It is disposed before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The status items 0 to 6 in the grid's ricb_StatusID match those in the icbe_Status
        /// filter; the filter adds -1 for all. Both filter combos start at -1, so a first search
        /// does not filter on status or on discount type.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F002));
            this.gc = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清除表格样式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSheetCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ricb_StatusID = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colMakerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuditorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaleType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBookType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.pceb_SaleTypeName = new P001.M010.PopupContainerEditSearchBase();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.icbe_BookTypeName = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.icbe_Status = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtSheetID = new DevExpress.XtraEditors.TextEdit();
            this.de_EndDate = new DevExpress.XtraEditors.DateEdit();
            this.de_StartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btn_Report = new DevExpress.XtraEditors.SimpleButton();
            this.btn_CopyHeader = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Copy = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_StatusID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_SaleTypeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_BookTypeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheetID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_EndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_StartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gc
            // 
            this.gc.ContextMenuStrip = this.cms;
            this.gc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc.EmbeddedNavigator.Name = "";
            this.gc.Location = new System.Drawing.Point(0, 60);
            this.gc.MainView = this.gridView1;
            this.gc.Name = "gc";
            this.gc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ricb_StatusID});
            this.gc.Size = new System.Drawing.Size(891, 542);
            this.gc.TabIndex = 12;
            this.gc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // cms
            // 
            this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出ExcelToolStripMenuItem,
            this.清除表格样式ToolStripMenuItem});
            this.cms.Name = "cms";
            this.cms.Size = new System.Drawing.Size(143, 48);
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 
            // 清除表格样式ToolStripMenuItem
            // 
            this.清除表格样式ToolStripMenuItem.Name = "清除表格样式ToolStripMenuItem";
            this.清除表格样式ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.清除表格样式ToolStripMenuItem.Text = "清除表格样式";
            this.清除表格样式ToolStripMenuItem.Click += new System.EventHandler(this.清除表格样式ToolStripMenuItem_Click);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSheetCode,
            this.colSheetDate,
            this.colStatusID,
            this.colMakerName,
            this.colAuditorName,
            this.colSaleType,
            this.colBookType,
            this.colRemark});
            this.gridView1.GridControl = this.gc;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colSheetCode
            // 
            this.colSheetCode.Caption = "编号";
            this.colSheetCode.FieldName = "SheetCode";
            this.colSheetCode.Name = "colSheetCode";
            this.colSheetCode.OptionsColumn.ReadOnly = true;
            this.colSheetCode.Visible = true;
            this.colSheetCode.VisibleIndex = 0;
            // 
            // colSheetDate
            // 
            this.colSheetDate.Caption = "制单日期";
            this.colSheetDate.FieldName = "SheetDate";
            this.colSheetDate.Name = "colSheetDate";
            this.colSheetDate.OptionsColumn.ReadOnly = true;
            this.colSheetDate.Visible = true;
            this.colSheetDate.VisibleIndex = 1;
            // 
            // colStatusID
            // 
            this.colStatusID.Caption = "状态";
            this.colStatusID.ColumnEdit = this.ricb_StatusID;
            this.colStatusID.FieldName = "StatusID";
            this.colStatusID.Name = "colStatusID";
            this.colStatusID.OptionsColumn.ReadOnly = true;
            this.colStatusID.Visible = true;
            this.colStatusID.VisibleIndex = 2;
            // 
            // ricb_StatusID
            // 
            this.ricb_StatusID.AutoHeight = false;
            this.ricb_StatusID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ricb_StatusID.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("活动", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已过账", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已取消", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("非活动", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐发出", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("撤消过帐发出", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐失败", 6, -1)});
            this.ricb_StatusID.Name = "ricb_StatusID";
            // 
            // colMakerName
            // 
            this.colMakerName.Caption = "制单人";
            this.colMakerName.FieldName = "MakerName";
            this.colMakerName.Name = "colMakerName";
            this.colMakerName.OptionsColumn.ReadOnly = true;
            this.colMakerName.Visible = true;
            this.colMakerName.VisibleIndex = 3;
            // 
            // colAuditorName
            // 
            this.colAuditorName.Caption = "审核人";
            this.colAuditorName.FieldName = "AuditorName";
            this.colAuditorName.Name = "colAuditorName";
            this.colAuditorName.OptionsColumn.ReadOnly = true;
            this.colAuditorName.Visible = true;
            this.colAuditorName.VisibleIndex = 4;
            // 
            // colSaleType
            // 
            this.colSaleType.Caption = "销售类型";
            this.colSaleType.FieldName = "SaleTypeName";
            this.colSaleType.Name = "colSaleType";
            this.colSaleType.OptionsColumn.ReadOnly = true;
            this.colSaleType.Visible = true;
            this.colSaleType.VisibleIndex = 5;
            // 
            // colBookType
            // 
            this.colBookType.Caption = "营销折扣类型";
            this.colBookType.FieldName = "BookType";
            this.colBookType.Name = "colBookType";
            this.colBookType.OptionsColumn.ReadOnly = true;
            this.colBookType.Visible = true;
            this.colBookType.VisibleIndex = 6;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.pceb_SaleTypeName);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.icbe_BookTypeName);
            this.panelControl2.Controls.Add(this.labelControl9);
            this.panelControl2.Controls.Add(this.icbe_Status);
            this.panelControl2.Controls.Add(this.txtSheetID);
            this.panelControl2.Controls.Add(this.de_EndDate);
            this.panelControl2.Controls.Add(this.de_StartDate);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.labelControl12);
            this.panelControl2.Controls.Add(this.labelControl11);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(891, 60);
            this.panelControl2.TabIndex = 11;
            this.panelControl2.Text = "panelControl2";
            // 
            // pceb_SaleTypeName
            // 
            this.pceb_SaleTypeName.DataMember = "";
            this.pceb_SaleTypeName.DisplayMember = "";
            this.pceb_SaleTypeName.FieldsList = null;
            this.pceb_SaleTypeName.FilterString = "";
            this.pceb_SaleTypeName.InitDataSet = null;
            this.pceb_SaleTypeName.IsQuery = false;
            this.pceb_SaleTypeName.Location = new System.Drawing.Point(326, 8);
            this.pceb_SaleTypeName.Name = "pceb_SaleTypeName";
            this.pceb_SaleTypeName.PopupTypeStyle = PopupType.PopupType_Book;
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
            this.pceb_SaleTypeName.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.pceb_SaleTypeName.Properties.ShowPopupCloseButton = false;
            this.pceb_SaleTypeName.Properties.ShowPopupShadow = false;
            this.pceb_SaleTypeName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_SaleTypeName.Size = new System.Drawing.Size(150, 21);
            this.pceb_SaleTypeName.TabIndex = 75;
            this.pceb_SaleTypeName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_SaleTypeName.ValueList")));
            this.pceb_SaleTypeName.WhereString = "";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(261, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 74;
            this.labelControl2.Text = "销售类型：";
            // 
            // icbe_BookTypeName
            // 
            this.icbe_BookTypeName.EditValue = -1;
            this.icbe_BookTypeName.Location = new System.Drawing.Point(588, 34);
            this.icbe_BookTypeName.Name = "icbe_BookTypeName";
            this.icbe_BookTypeName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.icbe_BookTypeName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.icbe_BookTypeName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.icbe_BookTypeName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.icbe_BookTypeName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbe_BookTypeName.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全部", -1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("正常", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("促销", 1, -1)});
            this.icbe_BookTypeName.Size = new System.Drawing.Size(150, 21);
            this.icbe_BookTypeName.TabIndex = 73;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(516, 37);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(72, 14);
            this.labelControl9.TabIndex = 72;
            this.labelControl9.Text = "营销折扣类型：";
            // 
            // icbe_Status
            // 
            this.icbe_Status.EditValue = -1;
            this.icbe_Status.Location = new System.Drawing.Point(588, 8);
            this.icbe_Status.Name = "icbe_Status";
            this.icbe_Status.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.icbe_Status.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.icbe_Status.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.icbe_Status.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.icbe_Status.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbe_Status.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全部", -1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("活动", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已过账", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已取消", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("非活动", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐发出", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("撤消过帐发出", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐失败", 6, -1)});
            this.icbe_Status.Size = new System.Drawing.Size(150, 21);
            this.icbe_Status.TabIndex = 27;
            // 
            // txtSheetID
            // 
            this.txtSheetID.Location = new System.Drawing.Point(101, 9);
            this.txtSheetID.Name = "txtSheetID";
            this.txtSheetID.Size = new System.Drawing.Size(150, 21);
            this.txtSheetID.TabIndex = 14;
            // 
            // de_EndDate
            // 
            this.de_EndDate.EditValue = null;
            this.de_EndDate.Location = new System.Drawing.Point(326, 34);
            this.de_EndDate.Name = "de_EndDate";
            this.de_EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_EndDate.Size = new System.Drawing.Size(150, 21);
            this.de_EndDate.TabIndex = 7;
            // 
            // de_StartDate
            // 
            this.de_StartDate.EditValue = null;
            this.de_StartDate.Location = new System.Drawing.Point(101, 34);
            this.de_StartDate.Name = "de_StartDate";
            this.de_StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_StartDate.Size = new System.Drawing.Size(150, 21);
            this.de_StartDate.TabIndex = 7;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(528, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "单据状态：";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(297, 37);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(24, 14);
            this.labelControl12.TabIndex = 6;
            this.labelControl12.Text = "到：";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(71, 37);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(24, 14);
            this.labelControl11.TabIndex = 6;
            this.labelControl11.Text = "从：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(59, 13);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "编号：";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btn_Report);
            this.panelControl1.Controls.Add(this.btn_CopyHeader);
            this.panelControl1.Controls.Add(this.btn_Copy);
            this.panelControl1.Controls.Add(this.btn_OK);
            this.panelControl1.Controls.Add(this.btn_Cancel);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl1.Location = new System.Drawing.Point(891, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(120, 602);
            this.panelControl1.TabIndex = 13;
            this.panelControl1.Text = "panelControl1";
            // 
            // btn_Report
            // 
            this.btn_Report.Location = new System.Drawing.Point(10, 142);
            this.btn_Report.Name = "btn_Report";
            this.btn_Report.Size = new System.Drawing.Size(100, 23);
            this.btn_Report.TabIndex = 17;
            this.btn_Report.Text = "打印报表";
            // 
            // btn_CopyHeader
            // 
            this.btn_CopyHeader.Location = new System.Drawing.Point(10, 113);
            this.btn_CopyHeader.Name = "btn_CopyHeader";
            this.btn_CopyHeader.Size = new System.Drawing.Size(100, 23);
            this.btn_CopyHeader.TabIndex = 17;
            this.btn_CopyHeader.Text = "复制表头";
            // 
            // btn_Copy
            // 
            this.btn_Copy.Location = new System.Drawing.Point(10, 84);
            this.btn_Copy.Name = "btn_Copy";
            this.btn_Copy.Size = new System.Drawing.Size(100, 23);
            this.btn_Copy.TabIndex = 16;
            this.btn_Copy.Text = "整单复制";
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(10, 6);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(100, 23);
            this.btn_OK.TabIndex = 15;
            this.btn_OK.Text = "确认";
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(10, 35);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(100, 23);
            this.btn_Cancel.TabIndex = 15;
            this.btn_Cancel.Text = "取消";
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.ReadOnly = true;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 7;
            // 
            // F002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1011, 602);
            this.Controls.Add(this.gc);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F002";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_StatusID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_SaleTypeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_BookTypeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheetID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_EndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_StartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
