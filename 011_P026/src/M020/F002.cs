/*
 * Provides a browse screen for purchase contract sheets. The search panel's filters (sheet code,
 * document status, contract state, contract month and a date range) are turned into named
 * parameters and sent, together with the user's location, to the remote "Search_26021" query. The
 * result is merged into the form's dataset, which the grid shows through bsMain. Confirm hands
 * that dataset and binding source to sheet "26020". InitData must run after InitializeComponent
 * because it configures controls that InitializeComponent creates.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using ClientSys;
using ClientUtility;
using HX.PublicModule;

namespace P026.M020
{
	/// <summary>
	/// Search and confirm form built on FormBase; the base class supplies ds, da, MainTableName and
	/// the Search/LoadForm hooks overridden here.
	/// </summary>
	public class F002 : HX.PublicModule.FormBase
	{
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
        private DevExpress.XtraGrid.Columns.GridColumn colMonthName;
        private P001.M010.PopupContainerEditSearchBase pceb_MonthName;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_IsComplete;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 清除表格样式ToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;

        /// <summary>
        /// Created as a field initializer so it exists before InitData points it at the main table
        /// of ds and hands it to the grid.
        /// </summary>
        System.Windows.Forms.BindingSource bsMain = new System.Windows.Forms.BindingSource();
		/// <summary>
		/// Keeps the caller's own dataset and binding source from the second constructor, while
		/// their rows are copied into this.ds by Merge.
		/// </summary>
		private DSF001 dsTemp;
		private BindingSource bsTemp;
		private DevExpress.XtraGrid.GridControl gc;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private System.ComponentModel.IContainer components = null;

		public F002()
		{
			InitializeComponent();
			InitData();
		}

		/// <summary>
		/// InitData replaces ds with a new DSF001, so the caller's rows must be merged after it;
		/// merging earlier would be discarded.
		/// </summary>
		public F002(DSF001 ds, System.Windows.Forms.BindingSource bs)
		{
			InitializeComponent();
			InitData();

			this.ds.Merge(ds);

			dsTemp = ds;
			bsTemp = bs;

		}

		public override void InitData()
		{
            SheetName = "26021、采购期货合同浏览";
            Name = "F002";
			MainTableName = "BCT_BuyContractSheet";
			DetailTableName = "BCT_BuyContractDetail";

			//初始化数据操作(与服务器的连接类)
			da = User.RemotingFactory.CreatePDataAccess();
			// Any rows held by the previous ds are dropped here, and the next lines rebind bsMain
			// to the new instance.
			this.ds = new DSF001();

			bsMain.DataSource = ds;
			bsMain.DataMember = MainTableName;
			gc.DataSource = bsMain;
            //MonthID，MonthName

            pceb_MonthName.DisplayMember = "MonthName";
            pceb_MonthName.FieldsList = new P001.M010.Fields[]
            {
                new P001.M010.Fields("MonthID", "MonthID"),
                new P001.M010.Fields("MonthName", "MonthName"),
            };


            //为常用选择性单据表头常用等选条件赋初值
            pceb_MonthName.PopupTypeStyle = P001.M010.PopupType.蓝色;
            // Both dates start at User.DDate, so an unchanged search is limited to that single
            // day.
            de_StartDate.EditValue = User.DDate;
            de_EndDate.EditValue = User.DDate;

			// Widens the row indicator to 30 pixels to make room for the row numbers drawn below.
			this.gridView1.IndicatorWidth = 30;
			this.gridView1.CustomDrawRowIndicator +=
				new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);


		}

		/// <summary>
		/// Row handles are zero-based, so handle 0 is shown as "1". Negative handles (non-data
		/// rows) keep their default text, and the indicator image is cleared for every row.
		/// </summary>
		private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
		{
			int nHandle = e.RowHandle;
			if(nHandle >= 0)
			{
				nHandle = nHandle + 1;
				e.Info.DisplayText = nHandle.ToString();
			}
			e.Info.ImageIndex = -1;
		}

		/// <summary>
		/// Wires the side buttons; the context menu items are wired in InitializeComponent instead.
		/// </summary>
		public override void LoadForm()
		{
			btn_OK.Click += new EventHandler(btn_OK_Click);
			btn_Cancel.Click += new EventHandler(btn_Cancel_Click);
            btn_Copy.Click += btn_Copy_Click;
            btn_CopyHeader.Click += btn_CopyHeader_Click;
            btn_Report.Click += btn_Report_Click;
		}


		/// <summary>
		/// Every parameter is always added, with "" meaning no filter, so the name and value lists
		/// stay equal in length and in the same order.
		/// </summary>
		public override void Search()
		{
			try
			{
				ArrayList paramNameList = new ArrayList();
				ArrayList paramValueList = new ArrayList();

				if(txtSheetID.Text.Trim() != "")
				{
					paramNameList.Add("@SheetID");
					paramValueList.Add(txtSheetID.Text.Trim());
				}
				else
				{
					//txtSheetID是单据编号输入框，当框里没内容时，就传一个空值过去。
					paramNameList.Add("@SheetID");
					paramValueList.Add("");
				}

                // The "全部" item has value -1, so it sends "". Convert.ToInt32 turns a null
                // EditValue into 0, which filters as status 0.
                if (Convert.ToInt32(icbe_Status.EditValue) >= 0)
                {
                    paramNameList.Add("@Status");
                    paramValueList.Add(icbe_Status.EditValue.ToString());
                }
                else
                {
                    //Status是要传过去的单据状态，当选择全部时，传一个空过去
                    paramNameList.Add("@Status");
                    paramValueList.Add("");
                }

                if (icbe_IsComplete.EditValue != null)
                {
                    // The "全部" item carries -1, so it is compared through its string form "-1".
                    if (icbe_IsComplete.EditValue.ToString() != "-1")
                    {
                        paramNameList.Add("@IsComplete");
                        paramValueList.Add(icbe_IsComplete.EditValue.ToString());
                    }
                    else
                    {
                        //IsComplete是要传过去的合同状态，当选择全部时，传一个空过去
                        paramNameList.Add("@IsComplete");
                        paramValueList.Add("");
                    }
                }
                else
                {
                    //IsComplete是要传过去的合同状态，当选择全部时，传一个空过去
                    paramNameList.Add("@IsComplete");
                    paramValueList.Add("");
                }

                //合同月名称
                if (pceb_MonthName.EditValue != null)
                {
                    paramNameList.Add("@MonthName");
                    paramValueList.Add(pceb_MonthName.EditValue.ToString());
                }
                else
                {
                    paramNameList.Add("@MonthName");
                    paramValueList.Add("");
                }
                if (de_StartDate.EditValue != null)
                {
                    paramNameList.Add("@StartDate");
                    // Sends the editor's display text, so the date string follows the DateEdit's
                    // display format rather than a fixed one.
                    paramValueList.Add(de_StartDate.Text);
                }
                else
                {
                    paramNameList.Add("@StartDate");
                    paramValueList.Add("");
                }

                if (de_EndDate.EditValue != null)
                {
                    paramNameList.Add("@EndDate");
                    paramValueList.Add(de_EndDate.Text);
                }
                else
                {
                    paramNameList.Add("@EndDate");
                    paramValueList.Add("");
                }

               // Location is never optional; every search is limited to the user's location.
               paramNameList.Add("@LocationID");
               paramValueList.Add(User.LocationID);

                // Detaches the grid while the dataset is cleared and refilled, and reattaches it
                // afterwards. The catch block reattaches it too, so a failed load does not leave
                // the grid unbound.
                gc.DataSource = null;
                ds.Clear();
                ds.Merge(da.LoadDS(User.HostName, "Search_26021", paramNameList, paramValueList));
                gc.DataSource = bsMain;
			}
			catch (Exception ex)
			{
				gc.DataSource = bsMain;
				MessageBox.Show(ex.Message);
			}
		}

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Only opens sheet 26020 when the search returned header rows. It passes ds and bsMain
            // themselves, so the opened sheet sees the current rows and binding position.
            if (ds.Tables[MainTableName].Rows.Count > 0)
            {
                object[] obj = new object[] { ds, bsMain };
                ClientUtility.SheetManage.Open("26020", obj, MdiParent);
            }

        }

		private void btn_Cancel_Click(object sender, EventArgs e)
		{
			Close();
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

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports from gridView1 under code "26021", the same code used by the search query
            // name.
            ExportDetailToExcel(gridView1, "26021");
        }

        private void 清除表格样式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearStyle();
        }
    #region "Windows 窗体设计器生成的代码"

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only a disposing call releases the components container, which owns the context
			// menu; base disposal always runs.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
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
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.icbe_IsComplete = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.pceb_MonthName = new P001.M010.PopupContainerEditSearchBase();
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
            this.gc.Location = new System.Drawing.Point(0, 59);
            this.gc.MainView = this.gridView1;
            this.gc.Name = "gc";
            this.gc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ricb_StatusID});
            this.gc.Size = new System.Drawing.Size(891, 543);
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
            this.panelControl2.Size = new System.Drawing.Size(891, 59);
            this.panelControl2.TabIndex = 11;
            this.panelControl2.Text = "panelControl2";
            // 
            // icbe_IsComplete
            // 
            this.icbe_IsComplete.EditValue = -1;
            this.icbe_IsComplete.Location = new System.Drawing.Point(529, 9);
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
            this.icbe_IsComplete.TabIndex = 39;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(469, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 38;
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
            this.pceb_MonthName.Location = new System.Drawing.Point(283, 9);
            this.pceb_MonthName.Name = "pceb_MonthName";
            this.pceb_MonthName.PopupTypeStyle = P001.M010.PopupType.弹出单个;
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
            this.pceb_MonthName.TabIndex = 36;
            this.pceb_MonthName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_MonthName.ValueList")));
            this.pceb_MonthName.WhereString = "";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(235, 12);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 35;
            this.labelControl10.Text = "合同月：";
            // 
            // icbe_Status
            // 
            this.icbe_Status.EditValue = -1;
            this.icbe_Status.Location = new System.Drawing.Point(529, 34);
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
            this.txtSheetID.Location = new System.Drawing.Point(68, 9);
            this.txtSheetID.Name = "txtSheetID";
            this.txtSheetID.Size = new System.Drawing.Size(150, 21);
            this.txtSheetID.TabIndex = 14;
            // 
            // de_EndDate
            // 
            this.de_EndDate.EditValue = null;
            this.de_EndDate.Location = new System.Drawing.Point(283, 34);
            this.de_EndDate.Name = "de_EndDate";
            this.de_EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_EndDate.Size = new System.Drawing.Size(150, 21);
            this.de_EndDate.TabIndex = 7;
            // 
            // de_StartDate
            // 
            this.de_StartDate.EditValue = null;
            this.de_StartDate.Location = new System.Drawing.Point(68, 34);
            this.de_StartDate.Name = "de_StartDate";
            this.de_StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_StartDate.Size = new System.Drawing.Size(150, 21);
            this.de_StartDate.TabIndex = 7;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(469, 37);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "单据状态：";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(259, 37);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(24, 14);
            this.labelControl12.TabIndex = 6;
            this.labelControl12.Text = "到：";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(38, 37);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(24, 14);
            this.labelControl11.TabIndex = 6;
            this.labelControl11.Text = "从：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(26, 12);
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
            this.colRemark.VisibleIndex = 6;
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

	}
}
