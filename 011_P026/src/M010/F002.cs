/*
 * Searches sales contract sheets and lists them in a grid. Search turns the header panel's filters
 * into named parameters and calls the remote "Search_26011" query through da. It merges the result
 * into the DSF001 dataset, which the grid reads through bsMain. InitData must run first because it
 * creates da, ds and the bindings. LoadForm attaches the button handlers, and confirming hands the
 * loaded dataset and binding source to sheet "26010".
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using HX.PublicModule;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace P026.M010
{
    public class F002 : FormBase
    {
        private DSF001 dsTemp;
        private BindingSource bsTemp;
        /// <summary>
        /// Created when the field is declared, so it exists before InitData points it at the
        /// MainTableName table of ds; the grid always binds to this, never to ds directly.
        /// </summary>
        private BindingSource bsMain = new BindingSource();

        public F002()
        {
            InitializeComponent();
            InitData();
        }
        /// <summary>
        /// Seeds the form with rows from another dataset: InitData first assigns a new, empty
        /// DSF001 to this.ds, and Merge then copies the passed rows into it.
        /// </summary>
        public F002(DSF001 ds, BindingSource bs)
        {
            InitializeComponent();
            InitData();
            // Must follow InitData, because InitData replaces this.ds with a fresh DSF001 and
            // anything merged earlier would be discarded.
            this.ds.Merge(ds);
            dsTemp = ds;
            bsTemp = bs;
        }

        public override void InitData()
        {
            this.SheetName = "26011、分销期货合同浏览";
            this.Name = "F002";
            this.MainTableName = "BCT_SaleContractSheet";
            this.DetailTableName = "BCT_SaleContractDetail";
            // Remote data access object used by Search to run the named query.
            this.da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            this.ds = new DSF001();
            this.bsMain.DataSource = this.ds;
            this.bsMain.DataMember = this.MainTableName;

            this.gc.DataSource = bsMain;

            this.pceb_MonthName.DisplayMember = "MonthName";
            this.pceb_MonthName.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("MonthID", "MonthID"), new P001.M010.Fields("MonthName", "MonthName") };
            this.pceb_MonthName.PopupTypeStyle = global::P001.M010.PopupType.Month;

            // Both ends of the date range start at the user's DDate, so a search with untouched
            // dates sends the same day as start and end.
            this.de_StartDate.EditValue = ClientSys.User.DDate;
            this.de_EndDate.EditValue = ClientSys.User.DDate;
            // Widens the row indicator so the row numbers drawn by
            // gridView1_CustomDrawRowIndicator fit.
            this.gridView1.IndicatorWidth = 30;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
        }

        /// <summary>
        /// Draws 1-based row numbers: data rows have handles from 0, so handle 0 shows "1" and
        /// handle 9 shows "10". Negative handles keep their default text, and every indicator has
        /// its image cleared.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            int rowNumber = e.RowHandle;
            if (rowNumber >= 0)
            {
                rowNumber++;
                e.Info.DisplayText = rowNumber.ToString();
            }
            e.Info.ImageIndex = -1;
        }
        public override void LoadForm()
        {
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
            this.btn_Copy.Click += new EventHandler(this.btn_Copy_Click);
            this.btn_CopyHeader.Click += new EventHandler(this.btn_CopyHeader_Click);
            this.btn_Report.Click += new EventHandler(this.btn_Report_Click);
        }
        /// <summary>
        /// Every parameter is always added, in a fixed order, with "" standing for "no filter". The
        /// name and value lists therefore stay the same length and line up by index. Any exception
        /// is shown in a message box instead of being thrown.
        /// </summary>
        public override void Search()
        {
            try
            {
                ArrayList paramNames = new ArrayList();
                ArrayList paramValues = new ArrayList();
                if (this.txtSheetID.Text.Trim() != "")
                {
                    paramNames.Add("@SheetID");
                    paramValues.Add(this.txtSheetID.Text.Trim());
                }
                else
                {
                    paramNames.Add("@SheetID");
                    paramValues.Add("");
                }

                // The status combo starts at -1, its first item, so the default search sends ""
                // for @Status; values 0 to 6 are sent as their string form.
                if (Convert.ToInt32(this.icbe_Status.EditValue) >= 0)
                {
                    paramNames.Add("@Status");
                    paramValues.Add(this.icbe_Status.EditValue.ToString());
                }
                else
                {
                    paramNames.Add("@Status");
                    paramValues.Add("");
                }

                if (this.icbe_IsComplete.EditValue != null)
                {
                    // The completion combo is compared as text: "-1" is its first item and means
                    // no filter, while "0" and "1" are sent through.
                    if (this.icbe_IsComplete.EditValue.ToString() != "-1")
                    {
                        paramNames.Add("@IsComplete");
                        paramValues.Add(this.icbe_IsComplete.EditValue.ToString());
                    }
                    else
                    {
                        paramNames.Add("@IsComplete");
                        paramValues.Add("");
                    }
                }
                else
                {
                    paramNames.Add("@IsComplete");
                    paramValues.Add("");
                }

                // Any non-null month value is sent as its string form, with no check for an empty
                // string.
                if (this.pceb_MonthName.EditValue != null)
                {
                        paramNames.Add("@MonthName");
                        paramValues.Add(this.pceb_MonthName.EditValue.ToString());
                }
                else
                {
                    paramNames.Add("@MonthName");
                    paramValues.Add("");
                }

                if (this.de_StartDate.EditValue != null)
                {
                    paramNames.Add("@StartDate");
                    // The date editor's display Text is sent rather than the DateTime, so the
                    // string follows the editor's display format.
                    paramValues.Add(this.de_StartDate.Text);
                }
                else
                {
                    paramNames.Add("@StartDate");
                    paramValues.Add("");
                }

                if (this.de_EndDate.EditValue != null)
                {
                    paramNames.Add("@EndDate");
                    paramValues.Add(this.de_EndDate.Text);
                }
                else
                {
                    paramNames.Add("@EndDate");
                    paramValues.Add("");
                }

                // The location filter always comes from the logged-in user and is not editable on
                // the form.
                paramNames.Add("@LocationID");
                paramValues.Add(ClientSys.User.LocationID);

                // Unbinds the grid while the dataset is cleared and refilled, then rebinds it.
                // Clear removes the previous results, so each search replaces rather than appends.
                this.gc.DataSource = null;
                ds.Clear();
                ds.Merge(da.LoadDS(ClientSys.User.HostName, "Search_26011", paramNames, paramValues));
                this.gc.DataSource = bsMain;
            }
            catch (Exception ex)
            {
                // Rebinds the grid on failure so it is not left with a null data source; the
                // dataset may already be empty at this point.
                this.gc.DataSource = bsMain;
                MessageBox.Show(ex.Message);
            }
        }
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Opens sheet "26010" only when the main table has rows, passing ds and bsMain so the
            // opened sheet receives the loaded rows and the current position.
            if (ds.Tables[MainTableName].Rows.Count > 0)
            {
                object[] os = new object[] { ds, bsMain };
                ClientUtility.SheetManage.Open("26010", os, this.MdiParent);
            }
        }
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btn_Copy_Click(object sender, EventArgs e)
        { }
        private void btn_CopyHeader_Click(object sender, EventArgs e)
        { }
        private void btn_Report_Click(object sender, EventArgs e)
        {
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports what gridView1 shows, tagged with this form's code "26011".
            ExportDetailToExcel(gridView1, "26011");
        }

        private void 清除表格样式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearStyle();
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

        /// <summary>
        /// Designer layout. ricb_StatusID and icbe_Status share status codes 0 to 6, and
        /// icbe_Status adds -1 for "all". icbe_IsComplete offers -1, 0 and 1. Both filter combos
        /// start at -1, and Search maps that to "".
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
            this.colMonthName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.icbe_IsComplete = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.pceb_MonthName = new global::P001.M010.PopupContainerEditSearchBase();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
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
            ((System.ComponentModel.ISupportInitialize)(this.icbe_IsComplete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_MonthName.Properties)).BeginInit();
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
            this.gc.Location = new System.Drawing.Point(0, 58);
            this.gc.MainView = this.gridView1;
            this.gc.Name = "gc";
            this.gc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ricb_StatusID});
            this.gc.Size = new System.Drawing.Size(891, 544);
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
            this.colMonthName,
            this.colQuantity,
            this.colAmount,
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
            // colMonthName
            // 
            this.colMonthName.Caption = "合同月";
            this.colMonthName.FieldName = "MonthName";
            this.colMonthName.Name = "colMonthName";
            this.colMonthName.OptionsColumn.ReadOnly = true;
            this.colMonthName.Visible = true;
            this.colMonthName.VisibleIndex = 5;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "数量";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.ReadOnly = true;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 6;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "金额";
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 7;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.icbe_IsComplete);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.pceb_MonthName);
            this.panelControl2.Controls.Add(this.labelControl10);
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
            this.panelControl2.Size = new System.Drawing.Size(891, 58);
            this.panelControl2.TabIndex = 11;
            this.panelControl2.Text = "panelControl2";
            // 
            // icbe_IsComplete
            // 
            this.icbe_IsComplete.EditValue = -1;
            this.icbe_IsComplete.Location = new System.Drawing.Point(505, 10);
            this.icbe_IsComplete.Name = "icbe_IsComplete";
            this.icbe_IsComplete.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.icbe_IsComplete.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.icbe_IsComplete.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.icbe_IsComplete.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.icbe_IsComplete.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbe_IsComplete.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全部", -1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("关闭", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("正常", 1, -1)});
            this.icbe_IsComplete.Size = new System.Drawing.Size(150, 21);
            this.icbe_IsComplete.TabIndex = 41;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(445, 13);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 40;
            this.labelControl2.Text = "合同状态：";
            // 
            // pceb_MonthName
            // 
            this.pceb_MonthName.DataMember = "";
            this.pceb_MonthName.DisplayMember = "";
            this.pceb_MonthName.FieldsList = null;
            this.pceb_MonthName.FilterString = "";
            this.pceb_MonthName.InitDataSet = null;
            this.pceb_MonthName.IsQuery = false;
            this.pceb_MonthName.Location = new System.Drawing.Point(279, 10);
            this.pceb_MonthName.Name = "pceb_MonthName";
            this.pceb_MonthName.PopupTypeStyle = global::P001.M010.PopupType.NULL;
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
            this.pceb_MonthName.Size = new System.Drawing.Size(150, 21);
            this.pceb_MonthName.TabIndex = 38;
            this.pceb_MonthName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_MonthName.ValueList")));
            this.pceb_MonthName.WhereString = "";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(231, 13);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 37;
            this.labelControl10.Text = "合同月：";
            // 
            // icbe_Status
            // 
            this.icbe_Status.EditValue = -1;
            this.icbe_Status.Location = new System.Drawing.Point(505, 33);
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
            this.txtSheetID.Location = new System.Drawing.Point(68, 10);
            this.txtSheetID.Name = "txtSheetID";
            this.txtSheetID.Size = new System.Drawing.Size(150, 21);
            this.txtSheetID.TabIndex = 14;
            // 
            // de_EndDate
            // 
            this.de_EndDate.EditValue = null;
            this.de_EndDate.Location = new System.Drawing.Point(279, 33);
            this.de_EndDate.Name = "de_EndDate";
            this.de_EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_EndDate.Size = new System.Drawing.Size(150, 21);
            this.de_EndDate.TabIndex = 7;
            // 
            // de_StartDate
            // 
            this.de_StartDate.EditValue = null;
            this.de_StartDate.Location = new System.Drawing.Point(68, 33);
            this.de_StartDate.Name = "de_StartDate";
            this.de_StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_StartDate.Size = new System.Drawing.Size(150, 21);
            this.de_StartDate.TabIndex = 7;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(445, 36);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "单据状态：";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(255, 36);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(24, 14);
            this.labelControl12.TabIndex = 6;
            this.labelControl12.Text = "到：";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(38, 36);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(24, 14);
            this.labelControl11.TabIndex = 6;
            this.labelControl11.Text = "从：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(26, 13);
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
            this.colRemark.VisibleIndex = 8;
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
            ((System.ComponentModel.ISupportInitialize)(this.icbe_IsComplete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_MonthName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheetID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_EndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_StartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_Status;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_IsComplete;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btn_Report;
        private DevExpress.XtraEditors.SimpleButton btn_CopyHeader;
        private DevExpress.XtraEditors.SimpleButton btn_Copy;
        private DevExpress.XtraGrid.Columns.GridColumn colMonthName;
        /// <summary>
        /// Designer code sets its popup type to NULL and leaves FieldsList null; InitData later
        /// sets the month popup type and the MonthID and MonthName fields.
        /// </summary>
        private global::P001.M010.PopupContainerEditSearchBase pceb_MonthName;
        private ContextMenuStrip cms;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private ToolStripMenuItem 清除表格样式ToolStripMenuItem;
        private GridColumn colQuantity;
        private GridColumn colAmount;
        private GridColumn colRemark;
    }
}
