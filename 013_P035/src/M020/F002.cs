/*
 * Provides a browse form for sales sheets. A filter panel holds the sheet code, sale type,
 * customer, a date range, a sheet status and a sign-off state. Search sends these filters to a
 * server query and shows the returned rows in a read-only grid. InitData builds a fresh DSF001,
 * binds bsMain to its main table and the grid to bsMain, and sets the default filters. LoadForm
 * then wires the side buttons. The confirm button passes the loaded dataset and its binding source
 * to the sheet opened under code "35020".
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data.Mask;
using DevExpress.XtraGrid.Views.Grid;
using ClientSys;
using HX.PublicModule;
using P001.M010;
using P001.M080;
using ClientUtility;
using RemotingUtility;
using DBUtil;
using DevReport;

namespace P035.M020
{
    /// <summary>
    /// 销售单浏览
    /// </summary>
    public class F002 : FormBase
    {
        private DSF001 dsTemp = null;
        private BindingSource bsTemp = null;
        /// <summary>
        /// Sits between the main table of ds and the grid. InitData points it at each new DSF001,
        /// and btn_OK_Click passes it on together with ds.
        /// </summary>
        BindingSource bsMain = new BindingSource();

        #region 成员变量
        private DevExpress.XtraGrid.GridControl gc;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetDate;
        private DevExpress.XtraGrid.Columns.GridColumn colRelName;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusID;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricb_StatusID;
        private DevExpress.XtraGrid.Columns.GridColumn colMakerName;
        private DevExpress.XtraGrid.Columns.GridColumn colAuditorName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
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
        private PopupContainerEditSearchBase pceb_RelName;
        private PopupContainerEditSearchBase pceb_SaleTypeName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btn_Report;
        private DevExpress.XtraEditors.SimpleButton btn_CopyHeader;
        private DevExpress.XtraEditors.SimpleButton btn_Copy;
        private RepositoryItemTextEditDecimal rite_Quantity;
        private RepositoryItemTextEditDecimal rite_Amount;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_IsConfirm;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region 自动生成代码

        public F002()
        {
            InitializeComponent();

            InitData();
        }

        /// <summary>
        /// Opens the form already filled with a caller's sheets instead of waiting for a search.
        /// </summary>
        public F002(DSF001 ds, BindingSource bs)
        {
            InitializeComponent();

            InitData();

            // InitData replaces this.ds with an empty DSF001, so the merge has to come after it.
            // Merging first would put the caller's rows into a dataset that is then thrown away.
            this.ds.Merge(ds);
            this.dsTemp = ds;
            this.bsTemp = bs;
        }


        /// <summary>
        /// Runs from both constructors right after InitializeComponent. Any value set here
        /// overrides the value the designer set for the same property.
        /// </summary>
        public override void InitData()
        {
            this.SheetName = "35021、销售单浏览";
            this.Name = "F002";
            this.MainTableName = "BDT_SaleSendSheet";
            this.DetailTableName = "BDT_SaleSendDetail";
            this.da = User.RemotingFactory.CreatePDataAccess();
            this.ds = new DSF001();

            bsMain.DataSource = ds;
            bsMain.DataMember = MainTableName;

            gc.DataSource = bsMain;

            pceb_SaleTypeName.DisplayMember = "SaleTypeName";
            // Maps the popup's SaleTypeID and SaleTypeName fields to its ID and Name columns. The
            // designer leaves FieldsList null, so the popup gets its field map only here.
            pceb_SaleTypeName.FieldsList = new Fields[] { new Fields("SaleTypeID", "ID"), new Fields("SaleTypeName", "Name") };
            pceb_SaleTypeName.PopupTypeStyle = PopupType.SaleType;

            pceb_RelName.DisplayMember = "RelName";
            pceb_RelName.FieldsList = new Fields[] { new Fields("RelID", "RelID"), new Fields("RelName", "RelName") };
            pceb_RelName.PopupTypeStyle = PopupType.M040;

            // The designer sets DecimalType to "" for both editors, so these two codes are the
            // values in effect at run time.
            this.rite_Quantity.DecimalType = "1001";
            this.rite_Amount.DecimalType = "1003";

            // Both ends of the range start on User.DDate, so a search with untouched dates covers
            // that single day.
            de_StartDate.EditValue = ClientSys.User.DDate;
            de_EndDate.EditValue = ClientSys.User.DDate;

            gridView1.IndicatorWidth = 30;
            // Row numbers are drawn in the indicator column; the width of 30 leaves room for
            // multi-digit numbers.
            gridView1.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(gridView1_CustomDrawRowIndicator);
        }

        void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            int rowHandle = e.RowHandle;
            // Only data rows get a number. Negative handles keep their default indicator text. For
            // example, row handle 0 is shown as "1" and handle 9 as "10".
            if (rowHandle >= 0)//非第一行新增行
            {
                rowHandle = rowHandle + 1;
                e.Info.DisplayText = rowHandle.ToString();
            }

            // Clears the indicator image on every row, numbered or not, so the focus glyph does
            // not cover the number.
            e.Info.ImageIndex = -1;
        }


        /// <summary>
        /// Wires the button clicks here rather than in the designer code.
        /// </summary>
        public override void LoadForm()
        {
            this.btn_OK.Click += new EventHandler(btn_OK_Click);
            this.btn_Cancel.Click += new EventHandler(btn_Cancel_Click);
            this.btn_Copy.Click += new EventHandler(btn_Copy_Click);
            this.btn_CopyHeader.Click += new EventHandler(btn_CopyHeader_Click);
            this.btn_Report.Click += new EventHandler(btn_Report_Click);
        }

        /// <summary>
        /// 检索数据库
        /// </summary>
        public override void Search()
        {
            try
            {
                // Every filter always adds its parameter name, with "" when the filter is unused.
                // This keeps the two lists aligned at eight entries in a fixed order, ending with
                // @LocationID.
                ArrayList parName = new ArrayList();
                ArrayList parData = new ArrayList();

                if (this.txtSheetID.Text.Trim() != "")
                {
                    parName.Add("@SheetID");
                    parData.Add(this.txtSheetID.Text.Trim());
                }
                else
                {
                    parName.Add("@SheetID");
                    parData.Add("");
                }

                // The status combo uses -1 for "全部" (all), which gives "". A chosen status from 0
                // to 6 is sent as its number, so "已过账" is sent as "1".
                if (Convert.ToInt32(this.icbe_Status.EditValue) >= 0)
                {
                    parName.Add("@Status");
                    parData.Add(this.icbe_Status.EditValue.ToString());
                }
                else
                {
                    parName.Add("@Status");
                    parData.Add("");
                }

                // Same rule for the sign-off combo: -1 means all and gives "". "未签收" is 0, which
                // still passes the >= 0 test and is sent as "0".
                if (Convert.ToInt32(this.icbe_IsConfirm.EditValue) >= 0)
                {
                    parName.Add("@IsConfirm");
                    parData.Add(this.icbe_IsConfirm.EditValue.ToString());
                }
                else
                {
                    parName.Add("@IsConfirm");
                    parData.Add("");
                }

                // The sale type filter reads EditValue, while the customer filter below reads the
                // trimmed display text.
                if (this.pceb_SaleTypeName.EditValue != null)
                {
                    parName.Add("@SaleTypeName");
                    parData.Add(this.pceb_SaleTypeName.EditValue.ToString());
                }
                else
                {
                    parName.Add("@SaleTypeName");
                    parData.Add("");
                }

                if (this.pceb_RelName.Text.Trim() != "")
                {
                    parName.Add("@RelName");
                    parData.Add(this.pceb_RelName.Text.Trim());
                }
                else
                {
                    parName.Add("@RelName");
                    parData.Add("");
                }

                // Sends the editor's formatted display text, not the DateTime in EditValue.
                if (this.de_StartDate.EditValue != null)
                {
                    parName.Add("@StartDate");
                    parData.Add(this.de_StartDate.Text);
                }
                else
                {
                    parName.Add("@StartDate");
                    parData.Add("");
                }

                if (this.de_EndDate.EditValue != null)
                {
                    parName.Add("@EndDate");
                    parData.Add(this.de_EndDate.Text);
                }
                else
                {
                    parName.Add("@EndDate");
                    parData.Add("");
                }

                parName.Add("@LocationID");
                parData.Add(User.LocationID);

                // Detaches the grid while the dataset is cleared and refilled, then binds it again
                // after the merge.
                gc.DataSource = null;

                this.ds.Clear();
                // Loads the result of the "Search_35021" query for User.HostName and merges it
                // into the cleared ds. Only rows from this call remain.
                ds.Merge(da.LoadDS(User.HostName, "Search_35021", parName, parData));

                gc.DataSource = bsMain;

            }
            catch (Exception ex)
            {
                // Rebinds the grid even when the load fails, so it is not left without a data
                // source before the error message appears.
                gc.DataSource = bsMain;
                MessageBox.Show(ex.Message);
            }
        }

        void btn_OK_Click(object sender, EventArgs e)
        {
            // Does nothing when the last search returned no main rows.
            if (this.ds.Tables[this.MainTableName].Rows.Count > 0)
            {
                // Passes the live ds and bsMain to the opened sheet, together with this form's MDI
                // parent.
                object[] parm = new object[] { this.ds, this.bsMain };
                SheetManage.Open("35020", parm, this.MdiParent);
            }
        }
        void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        void btn_Copy_Click(object sender, EventArgs e)
        {

        }

        void btn_CopyHeader_Click(object sender, EventArgs e)
        {

        }

        void btn_Report_Click(object sender, EventArgs e)
        {

        }


        #endregion


        #region 右键菜单
        //导出excle文件
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the inherited export with this grid and the code "35021", the same code that
            // starts SheetName.
            this.ExportDetailToExcel(gridView1, "35021");
        }

        //清除表格样式
        private void 清除表格样式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ClearStyle();
        }

        #endregion

        private ContextMenuStrip cms;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private ToolStripMenuItem 清除表格样式ToolStripMenuItem;
        private GridColumn colRemark;



        #region 自动生成代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on an explicit dispose and only
            // when it was created. The base class always gets the call.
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
                components = new System.ComponentModel.Container();
                ComponentResourceManager resources = new ComponentResourceManager(typeof(F002));
                this.gc = new DevExpress.XtraGrid.GridControl();
                this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
                this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
                this.清除表格样式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
                this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
                this.colSheetCode = new DevExpress.XtraGrid.Columns.GridColumn();
                this.colSheetDate = new DevExpress.XtraGrid.Columns.GridColumn();
                this.colRelName = new DevExpress.XtraGrid.Columns.GridColumn();
                this.colStatusID = new DevExpress.XtraGrid.Columns.GridColumn();
                this.ricb_StatusID = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
                this.colMakerName = new DevExpress.XtraGrid.Columns.GridColumn();
                this.colAuditorName = new DevExpress.XtraGrid.Columns.GridColumn();
                this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
                this.rite_Quantity = new P001.M080.RepositoryItemTextEditDecimal();
                this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
                this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
                this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
                this.icbe_IsConfirm = new DevExpress.XtraEditors.ImageComboBoxEdit();
                this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
                this.pceb_RelName = new P001.M010.PopupContainerEditSearchBase();
                this.pceb_SaleTypeName = new P001.M010.PopupContainerEditSearchBase();
                this.icbe_Status = new DevExpress.XtraEditors.ImageComboBoxEdit();
                this.txtSheetID = new DevExpress.XtraEditors.TextEdit();
                this.de_EndDate = new DevExpress.XtraEditors.DateEdit();
                this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
                this.de_StartDate = new DevExpress.XtraEditors.DateEdit();
                this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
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
                ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
                this.panelControl2.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.icbe_IsConfirm.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.pceb_RelName.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.pceb_SaleTypeName.Properties)).BeginInit();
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
                this.gc.Location = new System.Drawing.Point(0, 53);
                this.gc.MainView = this.gridView1;
                this.gc.Name = "gc";
                this.gc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ricb_StatusID,
            this.rite_Quantity,
            this.rite_Amount});
                this.gc.Size = new System.Drawing.Size(891, 549);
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
            this.colRelName,
            this.colStatusID,
            this.colMakerName,
            this.colAuditorName,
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
                // colRelName
                // 
                this.colRelName.Caption = "客户";
                this.colRelName.FieldName = "RelName";
                this.colRelName.Name = "colRelName";
                this.colRelName.OptionsColumn.ReadOnly = true;
                this.colRelName.Visible = true;
                this.colRelName.VisibleIndex = 2;
                // 
                // colStatusID
                // 
                this.colStatusID.Caption = "状态";
                this.colStatusID.ColumnEdit = this.ricb_StatusID;
                this.colStatusID.FieldName = "StatusID";
                this.colStatusID.Name = "colStatusID";
                this.colStatusID.OptionsColumn.ReadOnly = true;
                this.colStatusID.Visible = true;
                this.colStatusID.VisibleIndex = 3;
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
                this.colMakerName.VisibleIndex = 4;
                // 
                // colAuditorName
                // 
                this.colAuditorName.Caption = "审核人";
                this.colAuditorName.FieldName = "AuditorName";
                this.colAuditorName.Name = "colAuditorName";
                this.colAuditorName.OptionsColumn.ReadOnly = true;
                this.colAuditorName.Visible = true;
                this.colAuditorName.VisibleIndex = 5;
                // 
                // colQuantity
                // 
                this.colQuantity.Caption = "数量合计";
                this.colQuantity.ColumnEdit = this.rite_Quantity;
                this.colQuantity.FieldName = "Quantity";
                this.colQuantity.Name = "colQuantity";
                this.colQuantity.OptionsColumn.ReadOnly = true;
                this.colQuantity.Visible = true;
                this.colQuantity.VisibleIndex = 6;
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
                // colAmount
                // 
                this.colAmount.Caption = "金额合计";
                this.colAmount.ColumnEdit = this.rite_Amount;
                this.colAmount.FieldName = "Amount";
                this.colAmount.Name = "colAmount";
                this.colAmount.OptionsColumn.ReadOnly = true;
                this.colAmount.Visible = true;
                this.colAmount.VisibleIndex = 7;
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
                // panelControl2
                // 
                this.panelControl2.Controls.Add(this.icbe_IsConfirm);
                this.panelControl2.Controls.Add(this.labelControl5);
                this.panelControl2.Controls.Add(this.pceb_RelName);
                this.panelControl2.Controls.Add(this.pceb_SaleTypeName);
                this.panelControl2.Controls.Add(this.icbe_Status);
                this.panelControl2.Controls.Add(this.txtSheetID);
                this.panelControl2.Controls.Add(this.de_EndDate);
                this.panelControl2.Controls.Add(this.labelControl3);
                this.panelControl2.Controls.Add(this.de_StartDate);
                this.panelControl2.Controls.Add(this.labelControl2);
                this.panelControl2.Controls.Add(this.labelControl1);
                this.panelControl2.Controls.Add(this.labelControl12);
                this.panelControl2.Controls.Add(this.labelControl11);
                this.panelControl2.Controls.Add(this.labelControl4);
                this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
                this.panelControl2.Location = new System.Drawing.Point(0, 0);
                this.panelControl2.Name = "panelControl2";
                this.panelControl2.Size = new System.Drawing.Size(891, 53);
                this.panelControl2.TabIndex = 11;
                this.panelControl2.Text = "panelControl2";
                // 
                // icbe_IsConfirm
                // 
                this.icbe_IsConfirm.EditValue = -1;
                this.icbe_IsConfirm.Location = new System.Drawing.Point(740, 5);
                this.icbe_IsConfirm.Name = "icbe_IsConfirm";
                this.icbe_IsConfirm.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
                this.icbe_IsConfirm.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
                this.icbe_IsConfirm.Properties.AppearanceDisabled.Options.UseBackColor = true;
                this.icbe_IsConfirm.Properties.AppearanceDisabled.Options.UseForeColor = true;
                this.icbe_IsConfirm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.icbe_IsConfirm.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全部", -1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已签收", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("未签收", 0, -1)});
                this.icbe_IsConfirm.Size = new System.Drawing.Size(121, 21);
                this.icbe_IsConfirm.TabIndex = 81;
                // 
                // labelControl5
                // 
                this.labelControl5.Location = new System.Drawing.Point(666, 8);
                this.labelControl5.Name = "labelControl5";
                this.labelControl5.Size = new System.Drawing.Size(72, 14);
                this.labelControl5.TabIndex = 80;
                this.labelControl5.Text = "已签收状态：";
                // 
                // pceb_RelName
                // 
                this.pceb_RelName.DataMember = "";
                this.pceb_RelName.DisplayMember = "";
                this.pceb_RelName.FieldsList = null;
                this.pceb_RelName.FilterString = "";
                this.pceb_RelName.InitDataSet = null;
                this.pceb_RelName.IsQuery = false;
                this.pceb_RelName.Location = new System.Drawing.Point(510, 5);
                this.pceb_RelName.Name = "pceb_RelName";
                this.pceb_RelName.PopupTypeStyle = P001.M010.PopupType.M040;
                this.pceb_RelName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
                this.pceb_RelName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
                this.pceb_RelName.Properties.AppearanceDisabled.Options.UseBackColor = true;
                this.pceb_RelName.Properties.AppearanceDisabled.Options.UseForeColor = true;
                this.pceb_RelName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
                this.pceb_RelName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
                this.pceb_RelName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
                this.pceb_RelName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
                this.pceb_RelName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.pceb_RelName.Properties.CloseOnOuterMouseClick = false;
                this.pceb_RelName.Properties.PopupSizeable = false;
                this.pceb_RelName.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
                this.pceb_RelName.Properties.ShowPopupCloseButton = false;
                this.pceb_RelName.Properties.ShowPopupShadow = false;
                this.pceb_RelName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
                this.pceb_RelName.Size = new System.Drawing.Size(150, 21);
                this.pceb_RelName.TabIndex = 30;
                this.pceb_RelName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_RelName.ValueList")));
                this.pceb_RelName.WhereString = "";
                // 
                // pceb_SaleTypeName
                // 
                this.pceb_SaleTypeName.DataMember = "";
                this.pceb_SaleTypeName.DisplayMember = "";
                this.pceb_SaleTypeName.FieldsList = null;
                this.pceb_SaleTypeName.FilterString = "";
                this.pceb_SaleTypeName.InitDataSet = null;
                this.pceb_SaleTypeName.IsQuery = false;
                this.pceb_SaleTypeName.Location = new System.Drawing.Point(293, 5);
                this.pceb_SaleTypeName.Name = "pceb_SaleTypeName";
                this.pceb_SaleTypeName.PopupTypeStyle = P001.M010.PopupType.M040;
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
                this.pceb_SaleTypeName.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
                this.pceb_SaleTypeName.Properties.ShowPopupCloseButton = false;
                this.pceb_SaleTypeName.Properties.ShowPopupShadow = false;
                this.pceb_SaleTypeName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
                this.pceb_SaleTypeName.Size = new System.Drawing.Size(150, 21);
                this.pceb_SaleTypeName.TabIndex = 30;
                this.pceb_SaleTypeName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_SaleTypeName.ValueList")));
                this.pceb_SaleTypeName.WhereString = "";
                // 
                // icbe_Status
                // 
                this.icbe_Status.EditValue = -1;
                this.icbe_Status.Location = new System.Drawing.Point(510, 27);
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
                this.txtSheetID.Location = new System.Drawing.Point(67, 5);
                this.txtSheetID.Name = "txtSheetID";
                this.txtSheetID.Size = new System.Drawing.Size(150, 21);
                this.txtSheetID.TabIndex = 14;
                // 
                // de_EndDate
                // 
                this.de_EndDate.EditValue = null;
                this.de_EndDate.Location = new System.Drawing.Point(293, 28);
                this.de_EndDate.Name = "de_EndDate";
                this.de_EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.de_EndDate.Size = new System.Drawing.Size(150, 21);
                this.de_EndDate.TabIndex = 7;
                // 
                // labelControl3
                // 
                this.labelControl3.Location = new System.Drawing.Point(462, 8);
                this.labelControl3.Name = "labelControl3";
                this.labelControl3.Size = new System.Drawing.Size(36, 14);
                this.labelControl3.TabIndex = 6;
                this.labelControl3.Text = "客户：";
                // 
                // de_StartDate
                // 
                this.de_StartDate.EditValue = null;
                this.de_StartDate.Location = new System.Drawing.Point(67, 28);
                this.de_StartDate.Name = "de_StartDate";
                this.de_StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.de_StartDate.Size = new System.Drawing.Size(150, 21);
                this.de_StartDate.TabIndex = 7;
                // 
                // labelControl2
                // 
                this.labelControl2.Location = new System.Drawing.Point(233, 8);
                this.labelControl2.Name = "labelControl2";
                this.labelControl2.Size = new System.Drawing.Size(60, 14);
                this.labelControl2.TabIndex = 6;
                this.labelControl2.Text = "销售类型：";
                // 
                // labelControl1
                // 
                this.labelControl1.Location = new System.Drawing.Point(450, 30);
                this.labelControl1.Name = "labelControl1";
                this.labelControl1.Size = new System.Drawing.Size(60, 14);
                this.labelControl1.TabIndex = 6;
                this.labelControl1.Text = "单据状态：";
                // 
                // labelControl12
                // 
                this.labelControl12.Location = new System.Drawing.Point(269, 31);
                this.labelControl12.Name = "labelControl12";
                this.labelControl12.Size = new System.Drawing.Size(24, 14);
                this.labelControl12.TabIndex = 6;
                this.labelControl12.Text = "到：";
                // 
                // labelControl11
                // 
                this.labelControl11.Location = new System.Drawing.Point(43, 31);
                this.labelControl11.Name = "labelControl11";
                this.labelControl11.Size = new System.Drawing.Size(24, 14);
                this.labelControl11.TabIndex = 6;
                this.labelControl11.Text = "从：";
                // 
                // labelControl4
                // 
                this.labelControl4.Location = new System.Drawing.Point(31, 8);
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
                ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
                this.panelControl2.ResumeLayout(false);
                this.panelControl2.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.icbe_IsConfirm.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.pceb_RelName.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.pceb_SaleTypeName.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtSheetID.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.de_EndDate.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.de_StartDate.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
                this.panelControl1.ResumeLayout(false);
                this.ResumeLayout(false);

           }


           #endregion


        #endregion
    }
}
