/*
 * Shows receivable current-account detail rows in a grid, filtered by relation type, relation,
 * sub-account type and a date range. Each constructor builds the controls and then calls InitData,
 * which binds a typed DataSet table through a BindingSource to the grid and chains the pickers so
 * the relation and account-type pickers share the relation-type picker's value list as request
 * data. Search collects parameter names and values in matching order, clears the table and merges
 * the result of a remote named query. Each row's StatusID is toggled by double-click or set in
 * bulk from the context menu, and rows with status "1" are drawn gray. Save and form closing both
 * delegate to the inherited Save(bool) overload.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ClientSys;
using HX.PublicModule;
using ClientUtility;


namespace P010.M060
{
    public class F001 : FormBase
    {
        public F001()
        {
            InitializeComponent();
            InitData();
        }
        /// <summary>
        /// InitializeComponent must run first so the pickers and their resource-loaded ValueList
        /// hashtables exist before the preset names are written; the preset entries make ValueList
        /// non-empty, so Search treats those pickers as filled.
        /// </summary>
        public F001(string RelName, string RelAccTypeName)
        {
            InitializeComponent();
            selRel.ValueList["RelName"] = RelName;
            selAccType.ValueList["RelAccTypeName"] = RelAccTypeName;
            InitData();

        }

        public override void InitData()
        {
            this.SheetName = "10060、应收往来明细";
            this.Name = "F001";
            this.FormCheckOut = true;
            this.Tables = new string[] { "BVT_RecCurtAccDetail" };
            MainTableName = "BVT_RecCurtAccDetail";
            da = User.RemotingFactory.CreatePDataAccess();
            ds = new DSF001();
            // Only the main table raises ColumnChanged into GridColumnChanged, so edits such as
            // StatusID toggles pass through that handler.
            ds.Tables[MainTableName].ColumnChanged += new System.Data.DataColumnChangeEventHandler(GridColumnChanged);

            bs.DataSource = ds;
            bs.DataMember = MainTableName;
            gc.DataSource = bs;

            selRelType.SDI = new SelectDataInfo(SelectPopupType.GDWLXX);

            selRel.SDI = new SelectDataInfo(SelectPopupType.BVTRecOrPay);
            // The same Hashtable object is shared, not copied, so whatever the relation-type
            // picker holds is what selRel and selAccType see as request data.
            selRel.ReqDataSource = selRelType.ValueList;

            selAccType.SDI = new SelectDataInfo(SelectPopupType.BVT_RelAccType);
            selAccType.ReqDataSource = selRelType.ValueList;

            // The same decimal code and mask are passed to the footer sum formats below, so cell
            // text and column totals are formatted alike.
            rite_Amount.DecimalType = "1003";
            rite_Amount.MaskType = "n";

            colDebitAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003", "n");
            colCreditAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003", "n");
            colAmountSum.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003", "n");

            // Subtracting (Day - 1) days lands on the first of the current month: on the 17th, 16
            // days are removed.
            this.de_StartDate.EditValue = DateTime.Now.AddDays(-DateTime.Now.Day+1).ToString("yyyy-MM-dd");
            this.de_EndDate.EditValue = User.DDate;
            this.gv.IndicatorWidth = 30;

            this.gv.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gv.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        }

        public override void LoadForm()
        {
            //设置工具栏、菜单
            SetBarTool();
        }


        /// <summary>
        /// 行标头
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Row handles are zero-based, so handle 0 shows "1"; negative handles keep their
            // default text, and ImageIndex -1 hides the indicator glyph on every row.
            int rowHandle = e.RowHandle;
            if (rowHandle >= 0)
            {
                rowHandle++;
                e.Info.DisplayText = rowHandle.ToString();
            }
            e.Info.ImageIndex = -1;
        }

        /// <summary>
        /// Overridden with an empty body, so a base call to save the grid layout does nothing on
        /// this form.
        /// </summary>
        public override void SaveGridView()
        {
        }

        public override void Search()
        {
            gv.Focus();
            try
            {
                // ls and lsValue are parallel lists: the name at index i pairs with the value at
                // index i. Every parameter is always added, with "" when unset, so the query gets
                // all six in a fixed order.
                System.Collections.ArrayList ls = new System.Collections.ArrayList();
                ArrayList lsValue = new ArrayList();

                if (selRelType.ValueList.Count > 0)
                {
                    ls.Add("@RelTypeID");
                    lsValue.Add((selRelType.Value).ToString());
                }
                else
                {
                    ls.Add("@RelTypeID"); ;
                    lsValue.Add("");
                }

                if (selRel.ValueList.Count > 0)
                {
                    ls.Add("@RelName");
                    lsValue.Add((selRel.Value).ToString());
                }
                else
                {
                    ls.Add("@RelName"); ;
                    lsValue.Add("");
                }

                if (selAccType.ValueList.Count > 0)
                {
                    ls.Add("@RelAccTypeID");
                    lsValue.Add((selAccType.Value).ToString());
                }
                else
                {
                    ls.Add("@RelAccTypeID"); ;
                    lsValue.Add("");
                }

                if (de_StartDate.EditValue != null)
                {
                    ls.Add("@StartDate");
                    lsValue.Add(this.de_StartDate.Text);
                }
                else
                {
                    ls.Add("@StartDate"); ;
                    lsValue.Add("");
                }

                if (de_EndDate.EditValue != null)
                {
                    ls.Add("@EndDate");
                    // One day is added to the chosen end date, so an end of the 31st is sent as
                    // the 1st of the next month. Text that does not parse throws and is reported
                    // by the catch below.
                    lsValue.Add(Convert.ToDateTime(this.de_EndDate.Text).AddDays(1).ToString("yyyy-MM-dd"));
                }
                else
                {
                    ls.Add("@EndDate"); ;
                    lsValue.Add("");
                }

                ls.Add("@LocationID");
                lsValue.Add(User.LocationID);

                // Clearing before Merge keeps rows from an earlier search from mixing with the new
                // result.
                ds.Tables["BVT_RecCurtAccDetail"].Clear();
                ds.Merge(da.LoadDS(User.HostName, "Search_10060", ls, lsValue));

            }
            catch (Exception ex)
            {
                // Any failure, whether from building parameters, parsing dates or the remote call,
                // is shown with the sheet name as the title; the table may already be empty by
                // then.
                MessageBox.Show(ex.Message, this.SheetName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportDetailToExcel(gv, "10060");
        }

        private void 导出CsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportToSvc(gv, "10060");
        }

        private void gv_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // GetDataRow returns null for handles that are not data rows, so those cells keep
            // their default look.
            if (gv.GetDataRow(e.RowHandle) == null)
            return;

            if (gv.GetDataRow(e.RowHandle)["StatusID"].ToString() == "1")
            {
                e.Appearance.BackColor = Color.Gray;
            }

            // This runs after the status check, so the focused row is blue even when its status is
            // "1".
            if (e.RowHandle == gv.FocusedRowHandle)
            {
                e.Appearance.BackColor = Color.RoyalBlue;
            }
        }

        private void gv_DoubleClick(object sender, EventArgs e)
        {
            if (bs.Current == null)
                return;

            DataRowView drSource = (DataRowView)bs.Current;
            // "0" or empty, which includes DBNull because its ToString is "", becomes "1"; any
            // other value becomes "0".
            if (drSource["StatusID"].ToString() == "0" || drSource["StatusID"].ToString() == "")
            {
                drSource["StatusID"] = "1";
            }
            else
            {
                drSource["StatusID"] = "0";
            }
        }

        /// <summary>
        /// 设置按钮
        /// </summary>
        public override void SetBarTool()
        {
            string ret = "";
            // Comma-separated names of the toolbar buttons passed to SetButton.
            ret = "Save,Search,Print,Help,Table,Exit";
            SetButton(ret);
        }

        /// <summary>
        /// 保存逻辑
        /// </summary>
        /// <returns></returns>
        public override bool Save()
        {
            // Reports success only when the inherited Save(false) returns 0.
            return (Save(false) == 0);
        }

        /// <summary>
        /// 关闭逻辑
        /// </summary>
        /// <returns></returns>
        public override int BaseFormClosing()
        {
            // The integer result of Save(true) is handed back unchanged to the closing logic.
            return Save(true);
        }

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

        private void PayAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (bs.Current == null)
                return;

            DataRowView drSource = (DataRowView)bs.Current;
            // Scans every row of the table, not just the visible ones, and marks each row whose
            // numeric ID is at most the current row's ID: with a current ID of 40, IDs 1 to 40 get
            // "1".
            foreach (DataRow dr in ds.Tables["BVT_RecCurtAccDetail"].Rows)
            {
                if (Convert.ToInt32(dr["ID"].ToString()) <= Convert.ToInt32(drSource["ID"].ToString()))
                {
                    dr["StatusID"] = "1";
                }
            }
            // Forces a repaint so gv_CustomDrawCell redraws the newly marked rows gray.
            gv.Invalidate();
            ;
        }


        /// <summary>
        /// Created by its field initializer, which runs before any constructor body, so InitData
        /// can bind it.
        /// </summary>
        private System.Windows.Forms.BindingSource bs = new BindingSource();
        private System.ComponentModel.IContainer components = null;

        private void 详细浏览ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (bs.Current == null)
                return;

            DataRowView drSource = (DataRowView)bs.Current;

            // SheetTypeID chooses which form SheetManage opens, SheetID is its only argument, and
            // the form opens under this form's MDI parent.
            object[] ob = new object[] { drSource["SheetID"].ToString() };
            SheetManage.Open(drSource["SheetTypeID"].ToString(), ob, this.MdiParent);
        }

        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.DateEdit de_EndDate;
        private DevExpress.XtraEditors.DateEdit de_StartDate;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraGrid.GridControl gc;
        private DevExpress.XtraGrid.Views.Grid.GridView gv;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAccDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDebitAmount;
        private P001.M080.RepositoryItemTextEditDecimal rite_Amount;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountSum;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetTypeName;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出CsvToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private System.Windows.Forms.ToolStripMenuItem PayAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 详细浏览ToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private HX.PublicModule.SelectEdit selRelType;
        private HX.PublicModule.SelectEdit selRel;
        private HX.PublicModule.SelectEdit selAccType;
        private DevExpress.XtraGrid.Columns.GridColumn colRelAccTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colRelAccAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colRelTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colRelName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetRemark;

        /// <summary>
        /// Lays out the filter panel docked at the top and the grid filling the rest, loads picker
        /// value lists and the image strip from resources, and attaches the context menu to the
        /// grid. CustomDrawCell and DoubleClick are wired here, while the row-indicator handler is
        /// wired in InitData.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001));
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.selAccType = new HX.PublicModule.SelectEdit();
            this.de_StartDate = new DevExpress.XtraEditors.DateEdit();
            this.selRel = new HX.PublicModule.SelectEdit();
            this.selRelType = new HX.PublicModule.SelectEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.de_EndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.gc = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip();
            this.导出CsvToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PayAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.详细浏览ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSheetCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDebitAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
            this.colCreditAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelAccTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelAccAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountSum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageList1 = new System.Windows.Forms.ImageList();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selAccType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_StartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selRel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selRelType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_EndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.selAccType);
            this.panelControl2.Controls.Add(this.selRel);
            this.panelControl2.Controls.Add(this.selRelType);
            this.panelControl2.Controls.Add(this.labelControl8);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.de_EndDate);
            this.panelControl2.Controls.Add(this.de_StartDate);
            this.panelControl2.Controls.Add(this.labelControl12);
            this.panelControl2.Controls.Add(this.labelControl11);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1011, 35);
            this.panelControl2.TabIndex = 11;
            this.panelControl2.Text = "panelControl2";
            // 
            // selAccType
            // 
            this.selAccType.AllowNull = false;
            this.selAccType.InputMember = "RelAccTypeHelpCode";
            this.selAccType.Location = new System.Drawing.Point(454, 8);
            this.selAccType.Name = "selAccType";
            this.selAccType.NextControl = this.de_StartDate;
            this.selAccType.ReqDataSource = null;
            this.selAccType.SDI = null;
            this.selAccType.ShowMember = "RelAccTypeName";
            this.selAccType.Size = new System.Drawing.Size(110, 21);
            this.selAccType.TabIndex = 3;
            this.selAccType.ValueList = ((System.Collections.Hashtable)(resources.GetObject("selAccType.ValueList")));
            this.selAccType.ValueMemeber = "RelAccTypeID";
            // 
            // de_StartDate
            // 
            this.de_StartDate.EditValue = null;
            this.de_StartDate.Location = new System.Drawing.Point(607, 7);
            this.de_StartDate.Name = "de_StartDate";
            this.de_StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_StartDate.Size = new System.Drawing.Size(150, 21);
            this.de_StartDate.TabIndex = 4;
            // 
            // selRel
            // 
            this.selRel.AllowNull = false;
            this.selRel.InputMember = "RelCode";
            this.selRel.Location = new System.Drawing.Point(272, 8);
            this.selRel.Name = "selRel";
            this.selRel.NextControl = this.selAccType;
            this.selRel.ReqDataSource = null;
            this.selRel.SDI = null;
            this.selRel.ShowMember = "RelName";
            this.selRel.Size = new System.Drawing.Size(110, 21);
            this.selRel.TabIndex = 2;
            this.selRel.ValueList = ((System.Collections.Hashtable)(resources.GetObject("selRel.ValueList")));
            this.selRel.ValueMemeber = "RelID";
            // 
            // selRelType
            // 
            this.selRelType.AllowNull = false;
            this.selRelType.InputMember = "RelTypeCode";
            this.selRelType.Location = new System.Drawing.Point(92, 8);
            this.selRelType.Name = "selRelType";
            this.selRelType.NextControl = this.selRel;
            this.selRelType.ReqDataSource = null;
            this.selRelType.SDI = null;
            this.selRelType.ShowMember = "RelTypeName";
            this.selRelType.Size = new System.Drawing.Size(110, 21);
            this.selRelType.TabIndex = 1;
            this.selRelType.ValueList = ((System.Collections.Hashtable)(resources.GetObject("selRelType.ValueList")));
            this.selRelType.ValueMemeber = "RelTypeID";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(394, 10);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 178;
            this.labelControl8.Text = "子账类型：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(212, 10);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 87;
            this.labelControl2.Text = "往来单位：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(84, 14);
            this.labelControl1.TabIndex = 85;
            this.labelControl1.Text = "往来单位类型：";
            // 
            // de_EndDate
            // 
            this.de_EndDate.EditValue = null;
            this.de_EndDate.Location = new System.Drawing.Point(806, 7);
            this.de_EndDate.Name = "de_EndDate";
            this.de_EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_EndDate.Size = new System.Drawing.Size(150, 21);
            this.de_EndDate.TabIndex = 5;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(782, 10);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(24, 14);
            this.labelControl12.TabIndex = 6;
            this.labelControl12.Text = "到：";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(583, 10);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(24, 14);
            this.labelControl11.TabIndex = 6;
            this.labelControl11.Text = "从：";
            // 
            // gc
            // 
            this.gc.ContextMenuStrip = this.cms;
            this.gc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc.EmbeddedNavigator.Name = "";
            this.gc.Location = new System.Drawing.Point(0, 35);
            this.gc.MainView = this.gv;
            this.gc.Name = "gc";
            this.gc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_Amount});
            this.gc.Size = new System.Drawing.Size(1011, 567);
            this.gc.TabIndex = 14;
            this.gc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv});
            // 
            // cms
            // 
            this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出CsvToolStripMenuItem,
            this.导出ExcelToolStripMenuItem,
            this.PayAllToolStripMenuItem,
            this.详细浏览ToolStripMenuItem});
            this.cms.Name = "cms";
            this.cms.Size = new System.Drawing.Size(149, 92);
            // 
            // 导出CsvToolStripMenuItem
            // 
            this.导出CsvToolStripMenuItem.Name = "导出CsvToolStripMenuItem";
            this.导出CsvToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.导出CsvToolStripMenuItem.Text = "导出Csv";
            this.导出CsvToolStripMenuItem.Click += new System.EventHandler(this.导出CsvToolStripMenuItem_Click);
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 
            // PayAllToolStripMenuItem
            // 
            this.PayAllToolStripMenuItem.Name = "PayAllToolStripMenuItem";
            this.PayAllToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.PayAllToolStripMenuItem.Text = "以上全部对账";
            this.PayAllToolStripMenuItem.Click += new System.EventHandler(this.PayAllToolStripMenuItem_Click);
            // 
            // 详细浏览ToolStripMenuItem
            // 
            this.详细浏览ToolStripMenuItem.Name = "详细浏览ToolStripMenuItem";
            this.详细浏览ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.详细浏览ToolStripMenuItem.Text = "单据浏览";
            this.详细浏览ToolStripMenuItem.Click += new System.EventHandler(this.详细浏览ToolStripMenuItem_Click);
            // 
            // gv
            // 
            this.gv.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSheetCode,
            this.colAccDate,
            this.colRelTypeName,
            this.colRelName,
            this.colDebitAmount,
            this.colCreditAmount,
            this.colRelAccTypeName,
            this.colRelAccAmount,
            this.colAmountSum,
            this.colSheetTypeName,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.colSheetRemark,
            this.colRemark});
            this.gv.GridControl = this.gc;
            this.gv.Images = this.imageList1;
            this.gv.Name = "gv";
            this.gv.OptionsSelection.InvertSelection = true;
            this.gv.OptionsView.ColumnAutoWidth = false;
            this.gv.OptionsView.ShowDetailButtons = false;
            this.gv.OptionsView.ShowFooter = true;
            this.gv.OptionsView.ShowGroupPanel = false;
            this.gv.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gv_CustomDrawCell);
            this.gv.DoubleClick += new System.EventHandler(this.gv_DoubleClick);
            // 
            // colSheetCode
            // 
            this.colSheetCode.Caption = "单据编号";
            this.colSheetCode.FieldName = "SheetCode";
            this.colSheetCode.Name = "colSheetCode";
            this.colSheetCode.OptionsColumn.AllowEdit = false;
            this.colSheetCode.OptionsColumn.ReadOnly = true;
            this.colSheetCode.Visible = true;
            this.colSheetCode.VisibleIndex = 1;
            this.colSheetCode.Width = 111;
            // 
            // colAccDate
            // 
            this.colAccDate.Caption = "日期";
            this.colAccDate.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colAccDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colAccDate.FieldName = "AccDate";
            this.colAccDate.Name = "colAccDate";
            this.colAccDate.OptionsColumn.AllowEdit = false;
            this.colAccDate.OptionsColumn.ReadOnly = true;
            this.colAccDate.Visible = true;
            this.colAccDate.VisibleIndex = 2;
            this.colAccDate.Width = 100;
            // 
            // colRelTypeName
            // 
            this.colRelTypeName.Caption = "往来单位类型";
            this.colRelTypeName.FieldName = "RelTypeName";
            this.colRelTypeName.Name = "colRelTypeName";
            this.colRelTypeName.Visible = true;
            this.colRelTypeName.VisibleIndex = 5;
            this.colRelTypeName.Width = 91;
            // 
            // colRelName
            // 
            this.colRelName.Caption = "往来单位";
            this.colRelName.FieldName = "RelName";
            this.colRelName.Name = "colRelName";
            this.colRelName.Visible = true;
            this.colRelName.VisibleIndex = 6;
            this.colRelName.Width = 91;
            // 
            // colDebitAmount
            // 
            this.colDebitAmount.Caption = "借方金额";
            this.colDebitAmount.ColumnEdit = this.rite_Amount;
            this.colDebitAmount.FieldName = "DebitAmount";
            this.colDebitAmount.Name = "colDebitAmount";
            this.colDebitAmount.OptionsColumn.AllowEdit = false;
            this.colDebitAmount.OptionsColumn.ReadOnly = true;
            this.colDebitAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colDebitAmount.Visible = true;
            this.colDebitAmount.VisibleIndex = 3;
            this.colDebitAmount.Width = 100;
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
            // colCreditAmount
            // 
            this.colCreditAmount.Caption = "贷方金额";
            this.colCreditAmount.ColumnEdit = this.rite_Amount;
            this.colCreditAmount.FieldName = "CreditAmount";
            this.colCreditAmount.Name = "colCreditAmount";
            this.colCreditAmount.OptionsColumn.AllowEdit = false;
            this.colCreditAmount.OptionsColumn.ReadOnly = true;
            this.colCreditAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCreditAmount.Visible = true;
            this.colCreditAmount.VisibleIndex = 4;
            this.colCreditAmount.Width = 100;
            // 
            // colRelAccTypeName
            // 
            this.colRelAccTypeName.Caption = "子账类型";
            this.colRelAccTypeName.FieldName = "RelAccTypeName";
            this.colRelAccTypeName.Name = "colRelAccTypeName";
            this.colRelAccTypeName.Visible = true;
            this.colRelAccTypeName.VisibleIndex = 7;
            this.colRelAccTypeName.Width = 80;
            // 
            // colRelAccAmount
            // 
            this.colRelAccAmount.Caption = "子账余额";
            this.colRelAccAmount.DisplayFormat.FormatString = "{0:N2}";
            this.colRelAccAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRelAccAmount.FieldName = "RelAccAmount";
            this.colRelAccAmount.Name = "colRelAccAmount";
            this.colRelAccAmount.Visible = true;
            this.colRelAccAmount.VisibleIndex = 8;
            this.colRelAccAmount.Width = 85;
            // 
            // colAmountSum
            // 
            this.colAmountSum.Caption = "总账余额";
            this.colAmountSum.ColumnEdit = this.rite_Amount;
            this.colAmountSum.FieldName = "AmountSum";
            this.colAmountSum.Name = "colAmountSum";
            this.colAmountSum.OptionsColumn.AllowEdit = false;
            this.colAmountSum.OptionsColumn.ReadOnly = true;
            this.colAmountSum.Visible = true;
            this.colAmountSum.VisibleIndex = 9;
            this.colAmountSum.Width = 68;
            // 
            // colSheetTypeName
            // 
            this.colSheetTypeName.Caption = "单据类型";
            this.colSheetTypeName.FieldName = "SheetTypeName";
            this.colSheetTypeName.Name = "colSheetTypeName";
            this.colSheetTypeName.OptionsColumn.AllowEdit = false;
            this.colSheetTypeName.OptionsColumn.ReadOnly = true;
            this.colSheetTypeName.SummaryItem.DisplayFormat = "合计：";
            this.colSheetTypeName.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colSheetTypeName.Visible = true;
            this.colSheetTypeName.VisibleIndex = 0;
            this.colSheetTypeName.Width = 111;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "单据数量";
            this.gridColumn2.DisplayFormat.FormatString = "{0:N0}";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn2.FieldName = "SheetQuantity";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.SummaryItem.DisplayFormat = "{0:N0}";
            this.gridColumn2.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 10;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "单据金额";
            this.gridColumn3.DisplayFormat.FormatString = "{0:N2}";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.FieldName = "SheetAmount";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.SummaryItem.DisplayFormat = "{0:N2}";
            this.gridColumn3.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 11;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "减免金额";
            this.gridColumn4.DisplayFormat.FormatString = "{0:N2}";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn4.FieldName = "ReduceAmount";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.SummaryItem.DisplayFormat = "{0:N2}";
            this.gridColumn4.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 12;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "其他费用";
            this.gridColumn5.DisplayFormat.FormatString = "{0:N2}";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "OtherAmount";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.SummaryItem.DisplayFormat = "{0:N2}";
            this.gridColumn5.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 13;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "本次收款";
            this.gridColumn6.DisplayFormat.FormatString = "{0:N2}";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = "RecvAmount";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.SummaryItem.DisplayFormat = "{0:N2}";
            this.gridColumn6.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 14;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 16;
            this.colRemark.Width = 53;
            // 
            // colSheetRemark
            // 
            this.colSheetRemark.Caption = "单据备注";
            this.colSheetRemark.FieldName = "SheetRemark";
            this.colSheetRemark.Name = "colSheetRemark";
            this.colSheetRemark.OptionsColumn.ReadOnly = true;
            this.colSheetRemark.Visible = true;
            this.colSheetRemark.VisibleIndex = 15;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            // 
            // F001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1011, 602);
            this.Controls.Add(this.gc);
            this.Controls.Add(this.panelControl2);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F001";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selAccType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_StartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selRel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selRelType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_EndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
