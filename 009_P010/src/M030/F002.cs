/*
 * Shows a searchable, read-only list of receipt sheets in a grid and hands the loaded results on
 * to another sheet. InitData creates the dataset ds, binds it through bsMain to the grid and
 * prepares the filter controls, while LoadForm wires the buttons. Search packs each filter into
 * parallel name and value lists, always sending every parameter and using an empty string when a
 * filter is unset. It then replaces the contents of ds with what the server query returns. The
 * confirm button passes the same ds and bsMain objects to sheet 10030.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ClientSys;
using ClientUtility;
using RemotingUtility;
using P001;
using P001.M010;

namespace P010.M030
{
	/// <summary>
	/// 类名：F002
	/// 描述：10031、收款单浏览
	/// 记录：创建	
	/// 版本：1.0.0.1
	/// 日期：2009-12-01
	/// </summary>
	public class F002 : HX.PublicModule.FormBase
	{
		/// <summary>
		/// Caller's dataset and binding source, stored by the second constructor; the grid never
		/// binds to them directly.
		/// </summary>
		private DSF001 dsTemp;
		private BindingSource bsTemp;
		private DevExpress.XtraGrid.GridControl gc;
		private DevExpress.XtraGrid.Views.Grid.GridView c;
		private DevExpress.XtraGrid.Columns.GridColumn colSheetCode;
		private DevExpress.XtraGrid.Columns.GridColumn colSheetDate;
		private DevExpress.XtraGrid.Columns.GridColumn colRelName;
		private DevExpress.XtraGrid.Columns.GridColumn colStatusID;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricb_StatusID;
		private DevExpress.XtraGrid.Columns.GridColumn colMakerName;
		private DevExpress.XtraGrid.Columns.GridColumn colAuditorName;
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
		private P001.M010.PopupContainerEditSearchBase pceb_RelName;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.SimpleButton btn_Report;
		private DevExpress.XtraEditors.SimpleButton btn_CopyHeader;
		private DevExpress.XtraEditors.SimpleButton btn_Copy;
		private P001.M080.RepositoryItemTextEditDecimal rite_Amount;
		private DevExpress.XtraGrid.Columns.GridColumn colRemark;
		/// <summary>
		/// Binds the grid to the main table of ds once InitData has set its source.
		/// </summary>
		private System.Windows.Forms.BindingSource bsMain = new System.Windows.Forms.BindingSource();
		private System.Windows.Forms.BindingSource bsDetail = new System.Windows.Forms.BindingSource();
		private System.ComponentModel.IContainer components = null;


		/// <summary>
		/// 设计器支持所需的构造函数
		/// </summary>
		public F002()
		{
			// InitializeComponent must run first, because InitData sets properties on the controls
			// it creates.
			InitializeComponent();
			InitData();
		}


		/// <summary>
		/// 构造函数
		/// </summary>
		public F002(DSF001 ds, BindingSource bs)
		{
			//设计器支持所需
			InitializeComponent();

			//添加任何初始化窗口的代码
			InitData();

			//合并数据	
			this.ds.Merge(ds);	
			// The merge above copies the caller's rows into the form's own dataset, so the grid
			// shows that copy through bsMain.
			dsTemp = ds;
			bsTemp = bs;
		}


		/// <summary>
		/// 变量初始化(必须保留)
		/// </summary>
		public override void InitData()
		{
			this.SheetName = "10031、收款单浏览";
			this.Name = "F002";
			//保存变量初始化(服务器变量)
			this.MainTableName = "BVT_ReceiveSheet";
			da = ClientSys.User.RemotingFactory.CreatePDataAccess();	
			// 保存变量初始化(客户端及共通变量)
			this.MainTableName = "BVT_ReceiveSheet";
			this.DetailTableName = "BVT_ReceiveDetail";
			da = ClientSys.User.RemotingFactory.CreatePDataAccess();
			// A new dataset is created here, and the binding below must follow so that bsMain
			// points at this instance.
			ds = new DSF001();

			// 绑定数据
			bsMain.DataSource = ds;
			bsMain.DataMember = this.MainTableName;
			this.gc.DataSource = bsMain;

			//绑定查询客户
			pceb_RelName.DisplayMember = "RelName";
			// The customer popup shows RelName as its text, and Search sends that text, not RelID,
			// as @RelName.
			pceb_RelName.FieldsList = new Fields[] 
						   {
							   new Fields( "RelID", "RelID" ),						   
							   new Fields( "RelCode", "RelCode" ),
							   new Fields( "RelName", "RelName" )							   
						   };
			pceb_RelName.PopupTypeStyle = PopupType.Customer;

			//绑定数量小数点
			rite_Amount.DecimalType = "1003";

			//初始化时间
			de_StartDate.Text = DateTime.Now.ToShortDateString() ;
			// Both dates default to today, so a first search sends today's date as both start and
			// end.
			de_EndDate.Text = DateTime.Now.ToShortDateString() ;
			//显示行号
			c.IndicatorWidth = 30;
			// Width 30 leaves room for the row numbers drawn by the handler.
			c.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(gridView1_CustomDrawRowIndicator);
		}


		#region 得到行号的事件
		/// <summary>
		/// 得到行号的事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
		{
			// Data rows have handles from 0, so handle 0 shows "1". Negative handles, such as
			// group rows, keep their default text, and ImageIndex -1 removes the indicator image
			// on every row.
			int n = e.RowHandle;
			if ( n >= 0) 
			{
				n = n + 1;
				e.Info.DisplayText = n.ToString();
			}
			e.Info.ImageIndex = -1;
		}
		#endregion


		/// <summary>
		/// 加载窗体
		/// </summary>
		public override void LoadForm()
		{
			#region 添加事件

			// += adds a further handler on each call, so this should run only once per form.
			btn_OK.Click += new EventHandler(btn_OK_Click);
			btn_Cancel.Click += new EventHandler(btn_Cancel_Click);
			btn_Copy.Click += new EventHandler(btn_Copy_Click);
			btn_CopyHeader.Click += new EventHandler(btn_CopyHeader_Click);
			btn_Report.Click += new EventHandler(btn_Report_Click);

			#endregion
    
		}


		/// <summary>
		/// 查询(F5与查询按钮事件)
		/// </summary>
		public override void Search()
		{
			#region 查询
			try
			{
				// pList holds parameter names and vList holds their values at the same index; the
				// two lists must stay aligned for LoadDS.
				ArrayList pList = new ArrayList();
				ArrayList vList = new ArrayList();
				#region 编号
				if(this.txtSheetID.Text.Trim() != "")
				{	
					pList.Add( "@SheetID" );
					vList.Add( this.txtSheetID.Text.Trim() );
				}
				else
				{	
					pList.Add( "@SheetID" );vList.Add( "" );
				}
				#endregion
				#region 客户
				if(this.pceb_RelName.Text.Trim() != "")
				{	
					pList.Add( "@RelName" );
					vList.Add( this.pceb_RelName.Text.Trim() );
				}
				else
				{	
					pList.Add( "@RelName" );vList.Add( "" );
				}
				#endregion
				#region 状态
				// Status -1 is the "all" item and is sent as an empty string; codes 0 to 6 are
				// sent as text, so 2 becomes "2".
				if( Convert.ToInt32(this.icbe_Status.EditValue) >= 0 )
				{	
					pList.Add( "@Status" );
					vList.Add( this.icbe_Status.EditValue.ToString() );
				}
				else
				{	
					pList.Add( "@Status" );vList.Add( "" );
				}
				#endregion
				#region 开始时间
				if(this.de_StartDate.EditValue != null)
				{	
					pList.Add( "@StartDate" );
					// Dates are sent as display text, in the short date format of the current
					// culture.
					vList.Add( this.de_StartDate.Text );
				}
				else
				{	
					pList.Add( "@StartDate" );vList.Add( "" );
				}
				#endregion
				#region 结束时间
				if(this.de_EndDate.EditValue != null)
				{	
					pList.Add( "@EndDate" );
					vList.Add( this.de_EndDate.Text );
				}
				else
				{	
					pList.Add( "@EndDate" );vList.Add( "" );
				}
				#endregion
				#region 站点
				pList.Add("@LocationID");
				// LocationID of the signed-in user is added on every search, unlike the optional
				// filters.
				vList.Add(ClientSys.User.LocationID) ;
				#endregion

				// Clearing first drops rows from an earlier search. If LoadDS throws, ds stays
				// empty; if an earlier step throws, ds is left unchanged.
				ds.Clear();
				ds.Merge(da.LoadDS(  ClientSys.User.HostName,"Search_10031", pList, vList ));
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, this.SheetName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			//设置明细表只读表格行
			foreach ( GridColumn col in c.Columns )
			{
				// Runs even after a failed search and marks every grid column read-only.
				col.OptionsColumn.ReadOnly = true;
			}
			#endregion
		}


		#region 确认
		private void btn_OK_Click(object sender, EventArgs e)
		{
			// With no rows nothing opens; otherwise ds and bsMain go to sheet 10030 inside the
			// same MDI parent.
			if( ds.Tables[MainTableName].Rows.Count > 0 )
			{
				object[] p = new object[]{this.ds,this.bsMain};
				ClientUtility.SheetManage.Open( "10030",p,this.MdiParent );
			}
		}
		#endregion
	

		#region 取消
		private void btn_Cancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		#endregion


		#region 复制
		private void btn_Copy_Click(object sender, EventArgs e)
		{		
		}
		
		#endregion


		#region 复制表头
		private void btn_CopyHeader_Click(object sender, EventArgs e)
		{
		}
		#endregion


		#region 报表
		private void btn_Report_Click(object sender, EventArgs e)
		{

		}
		#endregion

		
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the container's components are disposed here; the base class handles the rest.
			if( disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}


		#region Windows 窗体设计器自动生成的代码
		/// <summary>
		/// Lays out the filter panel docked at the top, the button panel docked at the right and
		/// the grid filling the rest. The grid and the filter combo use the same captions for
		/// status codes 0 to 6, and the filter adds -1 for all. The amount column shows a footer
		/// sum formatted to two decimals.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F002));
			this.gc = new DevExpress.XtraGrid.GridControl();
			this.c = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colSheetCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSheetDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRelName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colStatusID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ricb_StatusID = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.colMakerName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAuditorName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
			this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.pceb_RelName = new P001.M010.PopupContainerEditSearchBase();
			this.icbe_Status = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.txtSheetID = new DevExpress.XtraEditors.TextEdit();
			this.de_EndDate = new DevExpress.XtraEditors.DateEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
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
			((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ricb_StatusID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pceb_RelName.Properties)).BeginInit();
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
			this.gc.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// gc.EmbeddedNavigator
			// 
			this.gc.EmbeddedNavigator.Name = "";
			this.gc.Location = new System.Drawing.Point(0, 53);
			this.gc.MainView = this.c;
			this.gc.Name = "gc";
			this.gc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ricb_StatusID,
            this.rite_Amount});
			this.gc.Size = new System.Drawing.Size(891, 549);
			this.gc.TabIndex = 12;
			this.gc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.c});
			// 
			// c
			// 
			this.c.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.c.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.c.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSheetCode,
            this.colSheetDate,
            this.colRelName,
            this.colStatusID,
            this.colMakerName,
            this.colAuditorName,
            this.colAmount,
            this.colRemark});
			this.c.GridControl = this.gc;
			this.c.Name = "c";
			this.c.OptionsView.ShowDetailButtons = false;
			this.c.OptionsView.ShowFooter = true;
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
			// colAmount
			// 
			this.colAmount.Caption = "收款金额";
			this.colAmount.ColumnEdit = this.rite_Amount;
			this.colAmount.FieldName = "Amount";
			this.colAmount.Name = "colAmount";
			this.colAmount.OptionsColumn.ReadOnly = true;
			this.colAmount.SummaryItem.DisplayFormat = "{0:N2}";
			this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colAmount.Visible = true;
			this.colAmount.VisibleIndex = 6;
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
			// colRemark
			// 
			this.colRemark.Caption = "备注";
			this.colRemark.FieldName = "Remark";
			this.colRemark.Name = "colRemark";
			this.colRemark.OptionsColumn.ReadOnly = true;
			this.colRemark.Visible = true;
			this.colRemark.VisibleIndex = 7;
			// 
			// panelControl2
			// 
			this.panelControl2.Controls.Add(this.pceb_RelName);
			this.panelControl2.Controls.Add(this.icbe_Status);
			this.panelControl2.Controls.Add(this.txtSheetID);
			this.panelControl2.Controls.Add(this.de_EndDate);
			this.panelControl2.Controls.Add(this.labelControl3);
			this.panelControl2.Controls.Add(this.de_StartDate);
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
			// pceb_RelName
			// 
			this.pceb_RelName.DataMember = "";
			this.pceb_RelName.DisplayMember = "";
			this.pceb_RelName.FieldsList = null;
			this.pceb_RelName.FilterString = "";
			this.pceb_RelName.InitDataSet = null;
			this.pceb_RelName.IsQuery = false;
			this.pceb_RelName.Location = new System.Drawing.Point(287, 5);
			this.pceb_RelName.Name = "pceb_RelName";
			this.pceb_RelName.PopupTypeStyle = P001.M010.PopupType.Normal;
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
			this.pceb_RelName.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
			this.pceb_RelName.Properties.ShowPopupCloseButton = false;
			this.pceb_RelName.Properties.ShowPopupShadow = false;
			this.pceb_RelName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.pceb_RelName.Size = new System.Drawing.Size(150, 21);
			this.pceb_RelName.TabIndex = 30;
			this.pceb_RelName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_RelName.ValueList")));
			this.pceb_RelName.WhereString = "";
			// 
			// icbe_Status
			// 
			this.icbe_Status.EditValue = -1;
			this.icbe_Status.Location = new System.Drawing.Point(536, 6);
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
			this.de_EndDate.Location = new System.Drawing.Point(287, 28);
			this.de_EndDate.Name = "de_EndDate";
			this.de_EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.de_EndDate.Size = new System.Drawing.Size(150, 21);
			this.de_EndDate.TabIndex = 7;
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(239, 8);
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
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(476, 9);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(60, 14);
			this.labelControl1.TabIndex = 6;
			this.labelControl1.Text = "单据状态：";
			// 
			// labelControl12
			// 
			this.labelControl12.Location = new System.Drawing.Point(251, 31);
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
			((System.ComponentModel.ISupportInitialize)(this.c)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ricb_StatusID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			this.panelControl2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pceb_RelName.Properties)).EndInit();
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
