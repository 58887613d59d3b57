/*
 * Shows discount-setting sheets that match a filter panel, next to the selected sheet's detail
 * lines and related customers. The constructor builds the controls. InitData then creates the data
 * access object and the typed dataset, and chains three binding sources: one for header rows, and
 * two that reach detail and unit rows through dataset relations of the current header. Search
 * sends the filter values to a server query and refills the dataset with header rows. Moving the
 * header cursor fetches that sheet's child rows by SheetID and merges them into the same dataset,
 * so the right-hand and lower grids follow the selection.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using P001.M010;
using P001.M030;
using P001.M080;
using HX.PublicModule;
using P001;
namespace P030.M020
{
	/// <summary>
	/// 查询营销折扣设置 的摘要说明。
	/// </summary>
	public class F001 : FormBase
	{
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private DevExpress.XtraEditors.TextEdit txtSheetID;
		private DevExpress.XtraEditors.DateEdit de_EndDate;
		private DevExpress.XtraEditors.DateEdit de_StartDate;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl12;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.ImageComboBoxEdit icbe_Status;
		
		private DevExpress.XtraEditors.ImageComboBoxEdit icbe_BookTypeName;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private PopupContainerEditSearchBase pceb_SaleTypeName;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		/// <summary>
		/// Bound to the header table of ds and shown in gc; its PositionChanged event drives
		/// loading of the child rows.
		/// </summary>
		private BindingSource bsMain = new BindingSource();
		/// <summary>
		/// Follows bsMain through a named relation, so gc_Detail lists only the detail rows of the
		/// current header row.
		/// </summary>
		private BindingSource bsDetail = new BindingSource();
		/// <summary>
		/// Follows bsMain through a second relation, so gc_Unit lists only the related unit rows of
		/// the current header row.
		/// </summary>
		private BindingSource bsUnit = new BindingSource();
		private DevExpress.XtraGrid.GridControl gc;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn colSheetCode;
		private DevExpress.XtraGrid.Columns.GridColumn colSheetDate;
		private DevExpress.XtraGrid.Columns.GridColumn colStatusID;
		/// <summary>
		/// Turns StatusID codes 0 to 6 into captions; the status filter combo uses the same codes
		/// plus -1 for all.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricb_StatusID;
		private DevExpress.XtraGrid.Columns.GridColumn colMakerName;
		private DevExpress.XtraGrid.Columns.GridColumn colAuditorName;
		
		private DevExpress.XtraGrid.Columns.GridColumn colSaleType;
		private DevExpress.XtraGrid.Columns.GridColumn colBookType;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricb_BookType;
		private DevExpress.XtraGrid.GridControl gc_Detail;
		private DevExpress.XtraGrid.Views.Grid.GridView gv_Detail;
		
		private DevExpress.XtraGrid.Columns.GridColumn colShowOrder;
		private DevExpress.XtraGrid.Columns.GridColumn colBrand;
		private RepositoryItemPopupContainerEditBase pceb_Brand;
		private DevExpress.XtraGrid.Columns.GridColumn colBBType;
		private RepositoryItemPopupContainerEditBase pceb_BBType;
		private DevExpress.XtraGrid.Columns.GridColumn colBMType;
		private RepositoryItemPopupContainerEditBase pceb_BMType;
		private DevExpress.XtraGrid.Columns.GridColumn colBSType;
		private RepositoryItemPopupContainerEditBase pceb_BSType;
		private DevExpress.XtraGrid.Columns.GridColumn colSize;
		private RepositoryItemPopupContainerEditBase pceb_Size;
		private DevExpress.XtraGrid.Columns.GridColumn colDiscount;
		private DevExpress.XtraGrid.GridControl gc_Unit;
		private DevExpress.XtraGrid.Views.Grid.GridView gv_Unit;
		private DevExpress.XtraGrid.Columns.GridColumn colRelCode;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
		private RepositoryItemButtonEditBase repositoryItemButtonEditBase1;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
		private RepositoryItemPopupContainerEditBase repositoryItemPopupContainerEditBase1;
		private RepositoryItemPopupContainerEditBase repositoryItemPopupContainerEditBase2;
		private RepositoryItemPopupContainerEditBase repositoryItemPopupContainerEditBase3;
		private RepositoryItemPopupContainerEditBase repositoryItemPopupContainerEditBase4;
		
		private RepositoryItemPopupContainerEditBase repositoryItemPopupContainerEditBase5;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn colRelName;
		private RepositoryItemTextEditDecimal rite_Discount;
		
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// InitializeComponent must run before InitData, because InitData binds and configures
		/// controls that InitializeComponent creates.
		/// </summary>
		public F001()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

			InitData();
		}


		/// <summary>
		/// 初始化
		/// </summary>
		public override void InitData()
		{
			SheetName = "30020、营销折扣设置查询";
			this.Name="F001";
			// bsMain binds to this table name, so it must name a table in DSF001.
			MainTableName="BKT_DiscountBookSheet";	
			DetailTableName="BKT_DiscountBookDetail";
			da = ClientSys.User.RemotingFactory.CreatePDataAccess();
			ds = new DSF001();
			bsMain.DataSource = ds;
			bsMain.DataMember = MainTableName;
			bsDetail.DataSource = bsMain;
			// Relation name in DSF001; bsDetail resolves the child rows of bsMain.Current through
			// it.
			bsDetail.DataMember = "FK_BKT_DBS_REFERENCE_BKT_DBD";
			bsUnit.DataSource = bsMain;
			bsUnit.DataMember = "BKT_DiscountBookSheet_BKR_DisBookRelUnit";
			bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);

			gc.DataSource = bsMain;
			gc_Detail.DataSource = bsDetail;
			gc_Unit.DataSource = bsUnit;

			pceb_SaleTypeName.DisplayMember = "SaleTypeName";
			// Replaces the designer's null FieldsList and Size popup type, and maps the popup's ID
			// and Name fields to SaleTypeID and SaleTypeName.
			pceb_SaleTypeName.FieldsList = new P001.M010.Fields[]{new P001.M010.Fields("SaleTypeID","ID"),new P001.M010.Fields("SaleTypeName","Name") };
			pceb_SaleTypeName.PopupTypeStyle = P001.M010.PopupType.SaleType;

			rite_Discount.DecimalType ="1004";
			// Both dates start at ClientSys.User.DDate, so the initial range begins and ends on
			// that date.
			de_StartDate.EditValue = ClientSys.User.DDate;
			de_EndDate.EditValue = ClientSys.User.DDate;
		}

		private void bsMain_PositionChanged(object sender, EventArgs e)
		{
			// With no current header row, nothing is loaded.
			if(bsMain.Current!=null)
			{
				DataRowView drw = (DataRowView)bsMain.Current;
				ArrayList key = new ArrayList();
				ArrayList val = new ArrayList();
				// Keys and values are parallel lists matched by index, and each parameter name
				// carries the @ prefix.
				key.Add("@" + "SheetID");
				val.Add(drw["SheetID"].ToString() );

				// Two queries for the same SheetID are merged into ds rather than replacing it,
				// where the relations attach their rows to the current header.
				ds.Merge(da.LoadDS(ClientSys.User.HostName,"Search_30020_2",key ,val));
				ds.Merge(da.LoadDS(ClientSys.User.HostName,"Search_30020_3",key ,val));
			}
		}

		/// <summary>
		/// 查询
		/// </summary>
		public override void Search()
		{
			try
			{

				// Each filter adds its key in both branches, so the query always gets the same
				// eight parameters in the same order, with an empty string meaning no filter.
				ArrayList key = new ArrayList();
				ArrayList val = new ArrayList();
				key.Add("@" + "OrgID");
				val.Add(ClientSys.User.OrganizationID);
				key.Add("@" + "LocationID");
				val.Add(ClientSys.User.LocationID);

				if(txtSheetID.Text.Trim()!="")
				{
					key.Add("@" + "SheetID");
					val.Add(txtSheetID.Text.Trim());
				}
				else
				{
					key.Add("@" + "SheetID");
					val.Add("");
				}

				// The designer items give -1 for 全部; choosing 已过账 (value 1) sends "1", while -1
				// sends "".
				if(Convert.ToInt32(icbe_Status.EditValue)>=0)
				{
					key.Add("@" + "Status");
					val.Add(icbe_Status.EditValue.ToString());
				}
				else
				{
					key.Add("@" + "Status");
					val.Add("");
				}

				if(Convert.ToInt32(icbe_BookTypeName.EditValue)>=0)
				{
					// Despite the key name, the value sent is the combo code 0 or 1, not a
					// caption.
					key.Add("@" + "BookTypeName");
					val.Add(icbe_BookTypeName.EditValue.ToString());
				}
				else
				{
					key.Add("@" + "BookTypeName");
					val.Add("");
				}

				// Sends the displayed sale type text, not its ID.
				if(pceb_SaleTypeName.Text.Trim()!="")
				{
					key.Add("@" + "SaleTypeName");
					val.Add(pceb_SaleTypeName.Text.Trim());
				}
				else
				{
					key.Add("@" + "SaleTypeName");
					val.Add("" );
				}


				if(de_StartDate.EditValue!=null)
				{
					key.Add("@" + "StartDate");
					// Passes the editor's display text, not the DateTime value, so the string
					// follows the control's display format.
					val.Add(de_StartDate.Text);
				}
				else
				{
					key.Add("@" + "StartDate");
					val.Add("" );
				}

				if(de_EndDate.EditValue!=null)
				{
					key.Add("@" + "EndDate");
					val.Add(de_EndDate.Text);
				}
				else
				{
					key.Add("@" + "EndDate");
					val.Add("");
				}

				// Clearing removes rows from every table in ds, dropping earlier header, detail
				// and unit rows so that only this search's result remains.
				ds.Clear();

				ds.Merge(da.LoadDS(ClientSys.User.HostName,"Search_30020_1",key ,val));
			}
			catch (Exception ex)
			{
				// Any failure, including in the server call, is shown as a message; if the load
				// fails after Clear, the grids stay empty.
				MessageBox.Show(ex.Message);
			}
		}



		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components holds the designer-created components that need disposing;
				// base.Dispose runs whether or not disposing is true.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}


		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器 
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001));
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
			this.gc = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colSheetCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSheetDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colStatusID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ricb_StatusID = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.colMakerName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAuditorName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSaleType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBookType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ricb_BookType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.gc_Detail = new DevExpress.XtraGrid.GridControl();
			this.gv_Detail = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colShowOrder = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBrand = new DevExpress.XtraGrid.Columns.GridColumn();
			this.pceb_Brand = new P001.M010.RepositoryItemPopupContainerEditBase();
			this.colBBType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.pceb_BBType = new P001.M010.RepositoryItemPopupContainerEditBase();
			this.colBMType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.pceb_BMType = new P001.M010.RepositoryItemPopupContainerEditBase();
			this.colBSType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.pceb_BSType = new P001.M010.RepositoryItemPopupContainerEditBase();
			this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
			this.pceb_Size = new P001.M010.RepositoryItemPopupContainerEditBase();
			this.colDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.rite_Discount = new P001.M080.RepositoryItemTextEditDecimal();
			this.gc_Unit = new DevExpress.XtraGrid.GridControl();
			this.gv_Unit = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colRelCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRelName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.repositoryItemButtonEditBase1 = new P001.M030.RepositoryItemButtonEditBase();
			this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.repositoryItemPopupContainerEditBase1 = new P001.M010.RepositoryItemPopupContainerEditBase();
			this.repositoryItemPopupContainerEditBase2 = new P001.M010.RepositoryItemPopupContainerEditBase();
			this.repositoryItemPopupContainerEditBase3 = new P001.M010.RepositoryItemPopupContainerEditBase();
			this.repositoryItemPopupContainerEditBase4 = new P001.M010.RepositoryItemPopupContainerEditBase();
			this.repositoryItemPopupContainerEditBase5 = new P001.M010.RepositoryItemPopupContainerEditBase();
			this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pceb_SaleTypeName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.icbe_BookTypeName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSheetID.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.de_EndDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.de_StartDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ricb_StatusID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ricb_BookType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pceb_Brand)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pceb_BBType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pceb_BMType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pceb_BSType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pceb_Size)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rite_Discount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gc_Unit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gv_Unit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditBase1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEditBase1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEditBase2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEditBase3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEditBase4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEditBase5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
			this.SuspendLayout();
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
			this.panelControl2.Size = new System.Drawing.Size(1011, 66);
			this.panelControl2.TabIndex = 11;
			this.panelControl2.Text = "panelControl2";
			// 
			// pceb_SaleTypeName
			// 
			this.pceb_SaleTypeName.DisplayMember = "";
			this.pceb_SaleTypeName.FieldsList = null;
			this.pceb_SaleTypeName.FilterString = "";
			this.pceb_SaleTypeName.Location = new System.Drawing.Point(164, 37);
			this.pceb_SaleTypeName.Name = "pceb_SaleTypeName";
			this.pceb_SaleTypeName.PopupTypeStyle = P001.M010.PopupType.Size;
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
			this.pceb_SaleTypeName.Properties.PopupSizeable = false;
			this.pceb_SaleTypeName.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
			this.pceb_SaleTypeName.Properties.ShowPopupCloseButton = false;
			this.pceb_SaleTypeName.Properties.ShowPopupShadow = false;
			this.pceb_SaleTypeName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.pceb_SaleTypeName.Size = new System.Drawing.Size(150, 23);
			this.pceb_SaleTypeName.TabIndex = 3;
			this.pceb_SaleTypeName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_SaleTypeName.ValueList")));
			this.pceb_SaleTypeName.WhereString = "";
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(99, 40);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(60, 14);
			this.labelControl2.TabIndex = 74;
			this.labelControl2.Text = "销售类型：";
			// 
			// icbe_BookTypeName
			// 
			this.icbe_BookTypeName.EditValue = -1;
			this.icbe_BookTypeName.Location = new System.Drawing.Point(693, 37);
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
			this.icbe_BookTypeName.Size = new System.Drawing.Size(187, 23);
			this.icbe_BookTypeName.TabIndex = 5;
			// 
			// labelControl9
			// 
			this.labelControl9.Location = new System.Drawing.Point(621, 40);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new System.Drawing.Size(72, 14);
			this.labelControl9.TabIndex = 72;
			this.labelControl9.Text = "营销折扣类型：";
			// 
			// icbe_Status
			// 
			this.icbe_Status.EditValue = -1;
			this.icbe_Status.Location = new System.Drawing.Point(423, 37);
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
			this.icbe_Status.Size = new System.Drawing.Size(150, 23);
			this.icbe_Status.TabIndex = 4;
			// 
			// txtSheetID
			// 
			this.txtSheetID.Location = new System.Drawing.Point(164, 10);
			this.txtSheetID.Name = "txtSheetID";
			this.txtSheetID.Size = new System.Drawing.Size(150, 23);
			this.txtSheetID.TabIndex = 0;
			// 
			// de_EndDate
			// 
			this.de_EndDate.EditValue = null;
			this.de_EndDate.Location = new System.Drawing.Point(693, 10);
			this.de_EndDate.Name = "de_EndDate";
			this.de_EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.de_EndDate.Size = new System.Drawing.Size(187, 23);
			this.de_EndDate.TabIndex = 2;
			// 
			// de_StartDate
			// 
			this.de_StartDate.EditValue = null;
			this.de_StartDate.Location = new System.Drawing.Point(423, 10);
			this.de_StartDate.Name = "de_StartDate";
			this.de_StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.de_StartDate.Size = new System.Drawing.Size(150, 23);
			this.de_StartDate.TabIndex = 1;
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(357, 40);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(60, 14);
			this.labelControl1.TabIndex = 6;
			this.labelControl1.Text = "单据状态：";
			// 
			// labelControl12
			// 
			this.labelControl12.Location = new System.Drawing.Point(669, 13);
			this.labelControl12.Name = "labelControl12";
			this.labelControl12.Size = new System.Drawing.Size(24, 14);
			this.labelControl12.TabIndex = 6;
			this.labelControl12.Text = "到：";
			// 
			// labelControl11
			// 
			this.labelControl11.Location = new System.Drawing.Point(393, 13);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Size = new System.Drawing.Size(24, 14);
			this.labelControl11.TabIndex = 6;
			this.labelControl11.Text = "从：";
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(123, 13);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(36, 14);
			this.labelControl4.TabIndex = 6;
			this.labelControl4.Text = "编号：";
			// 
			// gc
			// 
			this.gc.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gc.EmbeddedNavigator.Name = "";
			this.gc.Location = new System.Drawing.Point(0, 66);
			this.gc.MainView = this.gridView1;
			this.gc.Name = "gc";
			this.gc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.ricb_StatusID,
			this.ricb_BookType});
			this.gc.Size = new System.Drawing.Size(635, 247);
			this.gc.TabIndex = 76;
			this.gc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView1});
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
			this.colBookType});
			this.gridView1.GridControl = this.gc;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsView.ShowDetailButtons = false;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.OptionsView.ShowIndicator = false;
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
			this.colBookType.ColumnEdit = this.ricb_BookType;
			this.colBookType.FieldName = "BookType";
			this.colBookType.Name = "colBookType";
			this.colBookType.OptionsColumn.ReadOnly = true;
			this.colBookType.Visible = true;
			this.colBookType.VisibleIndex = 6;
			// 
			// ricb_BookType
			// 
			this.ricb_BookType.AutoHeight = false;
			this.ricb_BookType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.ricb_BookType.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("正常", 0, -1),
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("促销", 1, -1)});
			this.ricb_BookType.Name = "ricb_BookType";
			// 
			// gc_Detail
			// 
			this.gc_Detail.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.gc_Detail.EmbeddedNavigator.Name = "";
			this.gc_Detail.Location = new System.Drawing.Point(0, 313);
			this.gc_Detail.MainView = this.gv_Detail;
			this.gc_Detail.Name = "gc_Detail";
			this.gc_Detail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.pceb_Brand,
			this.pceb_BBType,
			this.pceb_BMType,
			this.pceb_BSType,
			this.pceb_Size,
			this.rite_Discount});
			this.gc_Detail.Size = new System.Drawing.Size(635, 289);
			this.gc_Detail.TabIndex = 77;
			this.gc_Detail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gv_Detail});
			// 
			// gv_Detail
			// 
			this.gv_Detail.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.gv_Detail.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gv_Detail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colShowOrder,
			this.colBrand,
			this.colBBType,
			this.colBMType,
			this.colBSType,
			this.colSize,
			this.colDiscount});
			this.gv_Detail.GridControl = this.gc_Detail;
			this.gv_Detail.Name = "gv_Detail";
			this.gv_Detail.OptionsNavigation.EnterMoveNextColumn = true;
			this.gv_Detail.OptionsView.ShowDetailButtons = false;
			this.gv_Detail.OptionsView.ShowGroupPanel = false;
			this.gv_Detail.OptionsView.ShowIndicator = false;
			// 
			// colShowOrder
			// 
			this.colShowOrder.Caption = "序号";
			this.colShowOrder.FieldName = "ShowOrder";
			this.colShowOrder.Name = "colShowOrder";
			this.colShowOrder.OptionsColumn.AllowSize = false;
			this.colShowOrder.OptionsColumn.FixedWidth = true;
			this.colShowOrder.OptionsColumn.ReadOnly = true;
			this.colShowOrder.SummaryItem.DisplayFormat = "合计：";
			this.colShowOrder.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
			this.colShowOrder.Visible = true;
			this.colShowOrder.VisibleIndex = 0;
			this.colShowOrder.Width = 50;
			// 
			// colBrand
			// 
			this.colBrand.Caption = "品牌";
			this.colBrand.ColumnEdit = this.pceb_Brand;
			this.colBrand.FieldName = "BrandName";
			this.colBrand.Name = "colBrand";
			this.colBrand.OptionsColumn.ReadOnly = true;
			this.colBrand.Visible = true;
			this.colBrand.VisibleIndex = 1;
			// 
			// pceb_Brand
			// 
			this.pceb_Brand.AutoHeight = false;
			this.pceb_Brand.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.pceb_Brand.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
			this.pceb_Brand.DataMember = "";
			this.pceb_Brand.FieldsList = null;
			this.pceb_Brand.FilterString = "";
			this.pceb_Brand.Name = "pceb_Brand";
			this.pceb_Brand.PopupSizeable = false;
			this.pceb_Brand.PopupTypeStyle = P001.M010.PopupType.Brand;
			this.pceb_Brand.Rollback = true;
			this.pceb_Brand.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
			this.pceb_Brand.ShowPopupCloseButton = false;
			this.pceb_Brand.ShowPopupShadow = false;
			this.pceb_Brand.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.pceb_Brand.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Brand.ValueList")));
			this.pceb_Brand.WhereString = "";
			// 
			// colBBType
			// 
			this.colBBType.Caption = "商品大类";
			this.colBBType.ColumnEdit = this.pceb_BBType;
			this.colBBType.FieldName = "BBTypeName";
			this.colBBType.Name = "colBBType";
			this.colBBType.OptionsColumn.ReadOnly = true;
			this.colBBType.Visible = true;
			this.colBBType.VisibleIndex = 2;
			// 
			// pceb_BBType
			// 
			this.pceb_BBType.AutoHeight = false;
			this.pceb_BBType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.pceb_BBType.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
			this.pceb_BBType.DataMember = "";
			this.pceb_BBType.FieldsList = null;
			this.pceb_BBType.FilterString = "";
			this.pceb_BBType.Name = "pceb_BBType";
			this.pceb_BBType.PopupSizeable = false;
			this.pceb_BBType.PopupTypeStyle = P001.M010.PopupType.Brand;
			this.pceb_BBType.Rollback = true;
			this.pceb_BBType.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
			this.pceb_BBType.ShowPopupCloseButton = false;
			this.pceb_BBType.ShowPopupShadow = false;
			this.pceb_BBType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.pceb_BBType.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_BBType.ValueList")));
			this.pceb_BBType.WhereString = "";
			// 
			// colBMType
			// 
			this.colBMType.Caption = "商品中类";
			this.colBMType.ColumnEdit = this.pceb_BMType;
			this.colBMType.FieldName = "BMTypeName";
			this.colBMType.Name = "colBMType";
			this.colBMType.OptionsColumn.ReadOnly = true;
			this.colBMType.Visible = true;
			this.colBMType.VisibleIndex = 3;
			// 
			// pceb_BMType
			// 
			this.pceb_BMType.AutoHeight = false;
			this.pceb_BMType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.pceb_BMType.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
			this.pceb_BMType.DataMember = "";
			this.pceb_BMType.FieldsList = null;
			this.pceb_BMType.FilterString = "";
			this.pceb_BMType.Name = "pceb_BMType";
			this.pceb_BMType.PopupSizeable = false;
			this.pceb_BMType.PopupTypeStyle = P001.M010.PopupType.Brand;
			this.pceb_BMType.Rollback = true;
			this.pceb_BMType.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
			this.pceb_BMType.ShowPopupCloseButton = false;
			this.pceb_BMType.ShowPopupShadow = false;
			this.pceb_BMType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.pceb_BMType.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_BMType.ValueList")));
			this.pceb_BMType.WhereString = "";
			// 
			// colBSType
			// 
			this.colBSType.Caption = "商品小类";
			this.colBSType.ColumnEdit = this.pceb_BSType;
			this.colBSType.FieldName = "BSTypeName";
			this.colBSType.Name = "colBSType";
			this.colBSType.OptionsColumn.ReadOnly = true;
			this.colBSType.Visible = true;
			this.colBSType.VisibleIndex = 4;
			// 
			// pceb_BSType
			// 
			this.pceb_BSType.AutoHeight = false;
			this.pceb_BSType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.pceb_BSType.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
			this.pceb_BSType.DataMember = "";
			this.pceb_BSType.FieldsList = null;
			this.pceb_BSType.FilterString = "";
			this.pceb_BSType.Name = "pceb_BSType";
			this.pceb_BSType.PopupSizeable = false;
			this.pceb_BSType.PopupTypeStyle = P001.M010.PopupType.Brand;
			this.pceb_BSType.Rollback = true;
			this.pceb_BSType.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
			this.pceb_BSType.ShowPopupCloseButton = false;
			this.pceb_BSType.ShowPopupShadow = false;
			this.pceb_BSType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.pceb_BSType.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_BSType.ValueList")));
			this.pceb_BSType.WhereString = "";
			// 
			// colSize
			// 
			this.colSize.Caption = "商品尺寸";
			this.colSize.ColumnEdit = this.pceb_Size;
			this.colSize.FieldName = "SizeName";
			this.colSize.Name = "colSize";
			this.colSize.OptionsColumn.ReadOnly = true;
			this.colSize.Visible = true;
			this.colSize.VisibleIndex = 5;
			// 
			// pceb_Size
			// 
			this.pceb_Size.AutoHeight = false;
			this.pceb_Size.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.pceb_Size.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
			this.pceb_Size.DataMember = "";
			this.pceb_Size.FieldsList = null;
			this.pceb_Size.FilterString = "";
			this.pceb_Size.Name = "pceb_Size";
			this.pceb_Size.PopupSizeable = false;
			this.pceb_Size.PopupTypeStyle = P001.M010.PopupType.Brand;
			this.pceb_Size.Rollback = true;
			this.pceb_Size.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
			this.pceb_Size.ShowPopupCloseButton = false;
			this.pceb_Size.ShowPopupShadow = false;
			this.pceb_Size.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.pceb_Size.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Size.ValueList")));
			this.pceb_Size.WhereString = "";
			// 
			// colDiscount
			// 
			this.colDiscount.Caption = "折扣";
			this.colDiscount.ColumnEdit = this.rite_Discount;
			this.colDiscount.FieldName = "Discount";
			this.colDiscount.Name = "colDiscount";
			this.colDiscount.OptionsColumn.ReadOnly = true;
			this.colDiscount.Visible = true;
			this.colDiscount.VisibleIndex = 6;
			// 
			// rite_Discount
			// 
			this.rite_Discount.Appearance.Options.UseTextOptions = true;
			this.rite_Discount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.rite_Discount.AutoHeight = false;
			this.rite_Discount.DecimalType = "";
			this.rite_Discount.Mask.EditMask = "f2";
			this.rite_Discount.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.rite_Discount.Mask.UseMaskAsDisplayFormat = true;
			this.rite_Discount.Name = "rite_Discount";
			// 
			// gc_Unit
			// 
			this.gc_Unit.Dock = System.Windows.Forms.DockStyle.Right;
			this.gc_Unit.EmbeddedNavigator.Name = "";
			this.gc_Unit.Location = new System.Drawing.Point(635, 66);
			this.gc_Unit.MainView = this.gv_Unit;
			this.gc_Unit.Name = "gc_Unit";
			this.gc_Unit.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemButtonEdit1,
			this.repositoryItemButtonEditBase1,
			this.repositoryItemSpinEdit2,
			this.repositoryItemPopupContainerEditBase1,
			this.repositoryItemPopupContainerEditBase2,
			this.repositoryItemPopupContainerEditBase3,
			this.repositoryItemPopupContainerEditBase4,
			this.repositoryItemPopupContainerEditBase5,
			this.repositoryItemSpinEdit1});
			this.gc_Unit.Size = new System.Drawing.Size(376, 536);
			this.gc_Unit.TabIndex = 78;
			this.gc_Unit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gv_Unit});
			// 
			// gv_Unit
			// 
			this.gv_Unit.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.gv_Unit.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gv_Unit.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colRelCode,
			this.colRelName});
			this.gv_Unit.GridControl = this.gc_Unit;
			this.gv_Unit.Name = "gv_Unit";
			this.gv_Unit.OptionsNavigation.EnterMoveNextColumn = true;
			this.gv_Unit.OptionsView.ShowDetailButtons = false;
			this.gv_Unit.OptionsView.ShowGroupPanel = false;
			this.gv_Unit.OptionsView.ShowIndicator = false;
			// 
			// colRelCode
			// 
			this.colRelCode.Caption = "客户代码";
			this.colRelCode.FieldName = "RelCode";
			this.colRelCode.Name = "colRelCode";
			this.colRelCode.OptionsColumn.ReadOnly = true;
			this.colRelCode.Visible = true;
			this.colRelCode.VisibleIndex = 0;
			// 
			// colRelName
			// 
			this.colRelName.Caption = "客户名称";
			this.colRelName.FieldName = "RelName";
			this.colRelName.Name = "colRelName";
			this.colRelName.OptionsColumn.ReadOnly = true;
			this.colRelName.Visible = true;
			this.colRelName.VisibleIndex = 1;
			// 
			// repositoryItemButtonEdit1
			// 
			this.repositoryItemButtonEdit1.AutoHeight = false;
			this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
			this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
			this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			// 
			// repositoryItemButtonEditBase1
			// 
			this.repositoryItemButtonEditBase1.AutoHeight = false;
			this.repositoryItemButtonEditBase1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemButtonEditBase1.DataMember = "";
			this.repositoryItemButtonEditBase1.FieldsList = null;
			this.repositoryItemButtonEditBase1.Name = "repositoryItemButtonEditBase1";
			this.repositoryItemButtonEditBase1.PopupTypeStyle = P001.M030.PopupFormType.Customer;
			// 
			// repositoryItemSpinEdit2
			// 
			this.repositoryItemSpinEdit2.AutoHeight = false;
			this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemSpinEdit2.MaxValue = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
			// 
			// repositoryItemPopupContainerEditBase1
			// 
			this.repositoryItemPopupContainerEditBase1.AutoHeight = false;
			this.repositoryItemPopupContainerEditBase1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemPopupContainerEditBase1.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
			this.repositoryItemPopupContainerEditBase1.DataMember = "";
			this.repositoryItemPopupContainerEditBase1.FieldsList = null;
			this.repositoryItemPopupContainerEditBase1.FilterString = "";
			this.repositoryItemPopupContainerEditBase1.Name = "repositoryItemPopupContainerEditBase1";
			this.repositoryItemPopupContainerEditBase1.PopupSizeable = false;
			this.repositoryItemPopupContainerEditBase1.PopupTypeStyle = P001.M010.PopupType.Brand;
			this.repositoryItemPopupContainerEditBase1.Rollback = true;
			this.repositoryItemPopupContainerEditBase1.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
			this.repositoryItemPopupContainerEditBase1.ShowPopupCloseButton = false;
			this.repositoryItemPopupContainerEditBase1.ShowPopupShadow = false;
			this.repositoryItemPopupContainerEditBase1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.repositoryItemPopupContainerEditBase1.ValueList = ((System.Collections.Hashtable)(resources.GetObject("repositoryItemPopupContainerEditBase1.ValueList")));
			this.repositoryItemPopupContainerEditBase1.WhereString = "";
			// 
			// repositoryItemPopupContainerEditBase2
			// 
			this.repositoryItemPopupContainerEditBase2.AutoHeight = false;
			this.repositoryItemPopupContainerEditBase2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemPopupContainerEditBase2.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
			this.repositoryItemPopupContainerEditBase2.DataMember = "";
			this.repositoryItemPopupContainerEditBase2.FieldsList = null;
			this.repositoryItemPopupContainerEditBase2.FilterString = "";
			this.repositoryItemPopupContainerEditBase2.Name = "repositoryItemPopupContainerEditBase2";
			this.repositoryItemPopupContainerEditBase2.PopupSizeable = false;
			this.repositoryItemPopupContainerEditBase2.PopupTypeStyle = P001.M010.PopupType.Brand;
			this.repositoryItemPopupContainerEditBase2.Rollback = true;
			this.repositoryItemPopupContainerEditBase2.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
			this.repositoryItemPopupContainerEditBase2.ShowPopupCloseButton = false;
			this.repositoryItemPopupContainerEditBase2.ShowPopupShadow = false;
			this.repositoryItemPopupContainerEditBase2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.repositoryItemPopupContainerEditBase2.ValueList = ((System.Collections.Hashtable)(resources.GetObject("repositoryItemPopupContainerEditBase2.ValueList")));
			this.repositoryItemPopupContainerEditBase2.WhereString = "";
			// 
			// repositoryItemPopupContainerEditBase3
			// 
			this.repositoryItemPopupContainerEditBase3.AutoHeight = false;
			this.repositoryItemPopupContainerEditBase3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemPopupContainerEditBase3.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
			this.repositoryItemPopupContainerEditBase3.DataMember = "";
			this.repositoryItemPopupContainerEditBase3.FieldsList = null;
			this.repositoryItemPopupContainerEditBase3.FilterString = "";
			this.repositoryItemPopupContainerEditBase3.Name = "repositoryItemPopupContainerEditBase3";
			this.repositoryItemPopupContainerEditBase3.PopupSizeable = false;
			this.repositoryItemPopupContainerEditBase3.PopupTypeStyle = P001.M010.PopupType.Brand;
			this.repositoryItemPopupContainerEditBase3.Rollback = true;
			this.repositoryItemPopupContainerEditBase3.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
			this.repositoryItemPopupContainerEditBase3.ShowPopupCloseButton = false;
			this.repositoryItemPopupContainerEditBase3.ShowPopupShadow = false;
			this.repositoryItemPopupContainerEditBase3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.repositoryItemPopupContainerEditBase3.ValueList = ((System.Collections.Hashtable)(resources.GetObject("repositoryItemPopupContainerEditBase3.ValueList")));
			this.repositoryItemPopupContainerEditBase3.WhereString = "";
			// 
			// repositoryItemPopupContainerEditBase4
			// 
			this.repositoryItemPopupContainerEditBase4.AutoHeight = false;
			this.repositoryItemPopupContainerEditBase4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemPopupContainerEditBase4.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
			this.repositoryItemPopupContainerEditBase4.DataMember = "";
			this.repositoryItemPopupContainerEditBase4.FieldsList = null;
			this.repositoryItemPopupContainerEditBase4.FilterString = "";
			this.repositoryItemPopupContainerEditBase4.Name = "repositoryItemPopupContainerEditBase4";
			this.repositoryItemPopupContainerEditBase4.PopupSizeable = false;
			this.repositoryItemPopupContainerEditBase4.PopupTypeStyle = P001.M010.PopupType.Brand;
			this.repositoryItemPopupContainerEditBase4.Rollback = true;
			this.repositoryItemPopupContainerEditBase4.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
			this.repositoryItemPopupContainerEditBase4.ShowPopupCloseButton = false;
			this.repositoryItemPopupContainerEditBase4.ShowPopupShadow = false;
			this.repositoryItemPopupContainerEditBase4.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.repositoryItemPopupContainerEditBase4.ValueList = ((System.Collections.Hashtable)(resources.GetObject("repositoryItemPopupContainerEditBase4.ValueList")));
			this.repositoryItemPopupContainerEditBase4.WhereString = "";
			// 
			// repositoryItemPopupContainerEditBase5
			// 
			this.repositoryItemPopupContainerEditBase5.AutoHeight = false;
			this.repositoryItemPopupContainerEditBase5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemPopupContainerEditBase5.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
			this.repositoryItemPopupContainerEditBase5.DataMember = "";
			this.repositoryItemPopupContainerEditBase5.FieldsList = null;
			this.repositoryItemPopupContainerEditBase5.FilterString = "";
			this.repositoryItemPopupContainerEditBase5.Name = "repositoryItemPopupContainerEditBase5";
			this.repositoryItemPopupContainerEditBase5.PopupSizeable = false;
			this.repositoryItemPopupContainerEditBase5.PopupTypeStyle = P001.M010.PopupType.Brand;
			this.repositoryItemPopupContainerEditBase5.Rollback = true;
			this.repositoryItemPopupContainerEditBase5.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
			this.repositoryItemPopupContainerEditBase5.ShowPopupCloseButton = false;
			this.repositoryItemPopupContainerEditBase5.ShowPopupShadow = false;
			this.repositoryItemPopupContainerEditBase5.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.repositoryItemPopupContainerEditBase5.ValueList = ((System.Collections.Hashtable)(resources.GetObject("repositoryItemPopupContainerEditBase5.ValueList")));
			this.repositoryItemPopupContainerEditBase5.WhereString = "";
			// 
			// repositoryItemSpinEdit1
			// 
			this.repositoryItemSpinEdit1.AutoHeight = false;
			this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
			// 
			// F001
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.ClientSize = new System.Drawing.Size(1011, 602);
			this.Controls.Add(this.gc);
			this.Controls.Add(this.gc_Detail);
			this.Controls.Add(this.gc_Unit);
			this.Controls.Add(this.panelControl2);
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "F001";
			((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			this.panelControl2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pceb_SaleTypeName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.icbe_BookTypeName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSheetID.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.de_EndDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.de_StartDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ricb_StatusID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ricb_BookType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pceb_Brand)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pceb_BBType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pceb_BMType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pceb_BSType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pceb_Size)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rite_Discount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gc_Unit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gv_Unit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditBase1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEditBase1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEditBase2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEditBase3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEditBase4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEditBase5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
