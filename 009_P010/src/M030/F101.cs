/*
 * Edits one receipt sheet (收款单): a header row from BVT_ReceiveSheet and its bank-account detail
 * rows from BVT_ReceiveDetail, shown in a banded grid. The constructors build the designer
 * controls, then call InitData. InitData sets the SQL text, table names and controls that
 * FormBillEdit works with, binds header fields to bsMain and attaches selection popups. After
 * that, each constructor loads data: it copies a passed DataSet, reads one sheet by id, or copies
 * a row and its details. Before a save, CheckData merges detail rows that share a bank account,
 * and CheckOK rejects a sheet with no related unit, no details, or an incomplete row.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using HX.PublicModule;
using ClientSys;
using ClientUtility;
using System.Data;

namespace P010.M030
{
	/// <summary>
	/// 收款单编辑窗体
	/// </summary>
	public class F101 : FormBillEdit
	{
		private DevExpress.XtraEditors.LabelControl labelControl8;
		/// <summary>
		/// Popup editor for the related unit: the user types RelCode and RelName is shown. Both are
		/// aliased columns of the header query.
		/// </summary>
		private HX.PublicModule.TextEditEx txt_RelID;
		private HX.PublicModule.TextEditEx txt_RelAccTypeID;
		/// <summary>
		/// Bound to BeforRecAmount and labelled 应收总额; the designer makes it read-only, so the user
		/// never types into it.
		/// </summary>
		private P001.M080.TextEditDecimal txt_BeforRecAmount;
		private HX.PublicModule.TextEditEx txt_RelTypeID;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private DevExpress.XtraEditors.LabelControl labelControl17;
		private DevExpress.XtraEditors.TextEdit txt_InvoiceNo;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.DateEdit de_PeriodDate;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.TextEdit txt_Remark;
		private DevExpress.XtraEditors.TextEdit txt_AuditorName;
        private DevExpress.XtraEditors.TextEdit txt_MakerName;
        /// <summary>
        /// Status combo with items valued 0 to 6. The designer disables it, so it only displays the
        /// bound StatusID.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_StatusID;
        private DevExpress.XtraEditors.DateEdit de_SheetDate;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit txt_SheetCode;
        private DevExpress.XtraGrid.GridControl gc_Detail;
        /// <summary>
        /// Banded view whose rows are sorted by BankAccName ascending, with a footer that sums
        /// Amount.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_Detail;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colShowOrder;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBankAccCode;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBankAccName;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBankNo;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBankName;

		private P001.M080.RepositoryItemTextEditDecimal rite_Quantity;
		private P001.M080.RepositoryItemTextEditDecimal rite_Price;
		private P001.M080.RepositoryItemTextEditDecimal rite_UseQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand11;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAmount;
        private P001.M080.RepositoryItemTextEditDecimal rite_Amount;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand12;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand13;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand14;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand15;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand16;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand17;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand21;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRemark;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 普通构造函数
        /// </summary>
        public F101()
        {
            // InitializeComponent must run first, because InitData binds to and configures the
            // controls it creates.
            InitializeComponent();
            InitData();
        }

		/// <summary>
		/// 从外部调用时需要定位当前单据
		/// </summary>
		/// <param name="ds"></param>
		/// <param name="bs"></param>
		public F101(DSF001 ds, BindingSource bs)
		{
            // Same order as the default constructor. InitData replaces ds with a new DSF001, so
            // the clear and merge below must come after it.
            InitializeComponent();
            InitData();
			// The caller's rows are merged into this form's own dataset, and bsMain is moved to
			// the same index the caller's BindingSource had. The detail rows of that sheet are
			// then read.
			this.ds.Clear();
			this.ds.Merge(ds);
			bsMain.Position = bs.Position;
			ReadDetail();
		}
		
		/// <summary>
		/// Chains to the default constructor, so the controls and InitData are ready before the
		/// header with this SheetID is read.
		/// </summary>
		public F101(string SheetID):this()
        {
            ReadHeader(SheetID);
        }
        /// <summary>
        /// Builds a new sheet from an existing header row and detail table, after the default setup
        /// has run.
        /// </summary>
        public F101(DataRowView drvMain, DataTable dtDetail)
            : this()
        {
            Copy(drvMain, dtDetail);
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        public override void InitData()
        {
            //只能是模块+子目录+窗体框名称的格式
            //P001.M001.F002
            SheetCode = "10130";//单据类型编号。
            SheetNameNoCode = "收款单";//单据名称。不带有前面的单据编号。
            // Made of SheetCode, the Chinese comma and SheetNameNoCode, i.e. "10130" plus "、" plus
            // "收款单".
            SheetName = "10130、收款单";//单据名称。带有前面的单据编号。
            SheetListCode = "10131";//单据类型编号。
            Name = "F101";

            // Column aliases here (RelCode, RelName, RelTypeCode, RelTypeName, RelAccTypeHelpCode,
            // RelAccTypeName, MakerName, AuditorName) are the names the header editors use as
            // InputMember/ShowMember or bind to. Renaming an alias breaks that control. {0} takes
            // the SheetID.
            SheetSQLFormat = @"Select BVT_ReceiveSheet.*,FAT_RelAccountType.HelpCode RelAccTypeHelpCode,FAT_RelAccountType.Name RelAccTypeName,
                    FOD_UnitType.ID RelTypeID,FOD_UnitType.Name  RelTypeName,FOD_UnitType.Code RelTypeCode,FOD_UnitType.UnitTypeID,FOD_UnitType.CSTypeID,
                    Maker.UserName AS MakerName,Auditor.UserName AS AuditorName ,Rel.RelCode RelCode,Rel.RelName RelName from BVT_ReceiveSheet 
                left join FOT_User AS Maker on BVT_ReceiveSheet.MakerID = Maker.UserID 
                left join FOT_User AS Auditor on BVT_ReceiveSheet.AuditorID = Auditor.UserID 
                left join FOT_RelatedUnit AS Rel on BVT_ReceiveSheet.RelID = Rel.RelID 
                left join FAT_RelAccountType on FAT_RelAccountType.ID = BVT_ReceiveSheet.RelAccTypeID 
                left join FOD_UnitType on FOD_UnitType.ID =  BVT_ReceiveSheet.RelTypeID 
                where SheetID = '{0}' Order by BVT_ReceiveSheet.SheetCode desc";
            //取单据明细
            DetailSQLFormat = @"SELECT BVT_ReceiveDetail.*,FAT_BankAccount.BankAccName AS BankAccName,FAT_BankAccount.BankAccCode AS BankAccCode 
                FROM BVT_ReceiveDetail left join FAT_BankAccount on FAT_BankAccount.BankAccID = BVT_ReceiveDetail.BankAccID 
                where BVT_ReceiveDetail.SheetID = '{0}' Order by BVT_ReceiveDetail.ShowOrder";

            // Same query text as DetailSQLFormat, so printed details have the same columns and
            // ShowOrder order as the edit grid.
            DetailPrintSQLFormat = @"SELECT BVT_ReceiveDetail.*,FAT_BankAccount.BankAccName AS BankAccName,FAT_BankAccount.BankAccCode AS BankAccCode 
                FROM BVT_ReceiveDetail left join FAT_BankAccount on FAT_BankAccount.BankAccID = BVT_ReceiveDetail.BankAccID 
                where BVT_ReceiveDetail.SheetID = '{0}' Order by BVT_ReceiveDetail.ShowOrder";


            // BankAccCode is also the detail column given a selection popup in dictSMI further
            // down.
            GridFirstEditFieldName = "BankAccCode";//表体里可编辑的第一个字段名称，如果整个表体都不可编辑则忽略此属性。
            ReportTemplateName = "";//报表文件名称。打印或预览时起到模糊查询报表文件名称的作用

            // Points at the detail Amount column, which is also the grid footer's Sum column.
            SheetSumFieldFormat = "Amount,BVT_ReceiveDetail.Amount";
            SizeBandShowIndex = -1;

            // A field name and its caption, joined with '|'.
            SheetMastField = "RelID|往来单位";
            StoIDFieldName = "";
            // The status editor and detail grid are handed to the base form through the fields
            // below.
            txt_SheetCodeControl = txt_SheetCode;//单据编号TextEdit控件。
            icbe_StatusControl = icbe_StatusID;

            gc_DetailControl = gc_Detail;//GridControl表身控件。
            gv_DetailControl = gv_Detail;//GridView表身控件。
            //是否需要单据检出功能
            FormCheckOut = true;
            Tables = new string[] { "BVT_ReceiveSheet", "BVT_ReceiveDetail", "BP_SheetEvent" };//使用myDataSet.xsd中的哪些表。产生的SQL语句在窗体DataSet初始化时运行。
            MainTableName = "BVT_ReceiveSheet";//主表名称。
            DetailTableName = "BVT_ReceiveDetail";//表身名称。
            ds = new DSF001();
            // Relation name linking detail rows to their header, used as the detail
            // BindingSource's member.
            bsDetail.DataMember = "FK_BVT_ReceiveDetail_BVT_ReceiveSheet";

            //相同示方法一定要在这个地方，放里面会生成不了代码
            base.InitData();
            //初始化某个可编辑控件标签。
            rite_Amount.DecimalType = "1003";
            // The footer sum format uses the same code "1003" given to rite_Amount.DecimalType
            // just above, so the footer and the cell editor read one setting.
            colAmount.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003", "n");

            //表头字段与控件绑定
            txt_InvoiceNo.DataBindings.Add(new Binding("Text", bsMain, "InvoiceNo", true));
            // Every binding passes formattingEnabled true, so values are converted between column
            // type and control text in both directions.
            de_PeriodDate.DataBindings.Add(new Binding("EditValue", bsMain, "PeriodDate", true));
            de_SheetDate.DataBindings.Add(new Binding("EditValue", bsMain, "SheetDate", true));
            icbe_StatusID.DataBindings.Add(new Binding("EditValue", bsMain, "StatusID", true));
            txt_AuditorName.DataBindings.Add(new Binding("Text", bsMain, "AuditorName", true));
            txt_MakerName.DataBindings.Add(new Binding("Text", bsMain, "MakerName", true));
            txt_Remark.DataBindings.Add(new Binding("Text", bsMain, "Remark", true));
            txt_SheetCode.DataBindings.Add(new Binding("Text", bsMain, "SheetCode", true));
            // Binds the read-only amount box to the header's BeforRecAmount column.
            txt_BeforRecAmount.DataBindings.Add(new Binding("Text", bsMain, "BeforRecAmount", true));
            //指定那些控件会弹出选择窗口，一笔一笔的录入不太方便。可能需要将输入的信息和系统中的数据匹配起来。
            txt_RelTypeID.SDI = new SelectDataInfo(SelectPopupType.往来单位类型, bsMain, "");
            // Header popups take their source from bsMain, the current header row.
            txt_RelID.SDI = new SelectDataInfo(SelectPopupType.往来单位, bsMain, "");
            txt_RelAccTypeID.SDI = new SelectDataInfo(SelectPopupType.往来单位子账户类型, bsMain, "");

            // Detail popup keyed by column name: choosing a value in the BankAccCode cell opens
            // the bank account list for the current detail row (bsDetail), with the header
            // (bsMain) also passed in.
            dictSMI["BankAccCode"] = new SelectDataInfo(SelectPopupType.银行账户信息, bsDetail, bsMain);

            // If the user holds permission SheetCode + "999", i.e. "10130999", the form opens on a
            // new sheet straight away, while still inside InitData.
            if (ClientUtility.PermissionManage.Permission(SheetCode + "999", false))
            {
                NewSheet();
            }
        }

        //新增单据操作。部分信息需要初始化。
        public override bool NewSheet()
        {
            // Stops and returns false if the base refuses to create the sheet. Otherwise
            // bsMain.Current is the new header row.
            if (!base.NewSheet()) return false;
            DataRowView drvMain = (DataRowView)bsMain.Current;
            drvMain["RelTypeID"] = "1";
            drvMain["RelTypeCode"] = "FX";
            drvMain["RelTypeName"] = "分销";
            // The editor's text is set directly as well as the row fields, so 分销 shows at once.
            txt_RelTypeID.Text = "分销";
            drvMain["CSTypeID"] = "1";
            drvMain["UnitTypeID"] = "1";

            return true;
        }

        /// <summary>
        /// 保存前检查单据表尾中的必填项 是否都填写完整
        /// </summary>
        /// <returns></returns>
        protected override bool CheckOK()
        {
            // Checks run in order and the first failure shows a message and returns false.
            // base.CheckOK runs only if all of them pass.
            DataRowView drvMast = (DataRowView)bsMain.Current;
            //单据的头部验证
            if (Convert.ToInt32(drvMast["RelID"].ToString()) == -1)
            {
                MessageBox.Show("往来单位不能为空");
                return false;
            }
            if (bsDetail.Count == 0)
            {
                MessageBox.Show("单据明细条目不能为空");
                return false;
            }
            //单据的明细验证。
            string filter = "SheetID = '" + drvMast["SheetID"].ToString() + @"' and (BankAccID<=0 or Amount<=0)";
            DataRow[] rts = ds.Tables[DetailTableName].Select(filter);
            if (rts.Length > 0)
            {
                // Only rts[0]'s ShowOrder is named, even when several rows fail.
                MessageBox.Show("序号为[" + rts[0]["ShowOrder"] + "]的条目信息不全，请检查:\r\n银行账号（必选）\r\n付款金额（大于零）");
                return false;
            }
            return base.CheckOK();
        }

		protected override void SetControlEditStatus(bool canedit)
		{
			// The sheet date uses Enabled rather than ReadOnly, and needs both edit mode and
			// permission "10130012". The other header editors follow canedit alone.
			de_SheetDate.Properties.Enabled = canedit && ClientUtility.PermissionManage.Permission("10130012",false);
			de_PeriodDate.Properties.ReadOnly = !canedit;
			txt_RelTypeID.Properties.ReadOnly = !canedit;
			txt_RelID.Properties.ReadOnly = !canedit;
			txt_InvoiceNo.Properties.ReadOnly = !canedit;
			txt_RelAccTypeID.Properties.ReadOnly = !canedit;
			base.SetControlEditStatus(canedit);
		}
		
		/// <summary>
		/// 汇总收款单明细，以银行账户相同为准进行合并
		/// </summary>
		public override bool CheckData()
		{
            // Any exception while merging returns false, and base.CheckData is then skipped.
            try
            {
			// Detail rows with the same BankAccID become one row with their Amount values added.
			// For example, two rows for account 7 with 100 and 50 become one row of 150.
			if (ds != null)
				MergeRepeatDetail(new string[]{"BankAccID"},new string[]{"Amount"});
            }
            catch
            {
                return false;
            }
			return base.CheckData ();
		}
		
        #region 组件设计器生成的代码
        /// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            // Only the designer container is disposed here; everything else is left to
            // base.Dispose.
            if (disposing && (components != null))
            {
				components.Dispose();
			}
			base.Dispose( disposing );
        }
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F101));
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txt_RelID = new HX.PublicModule.TextEditEx();
            this.txt_InvoiceNo = new DevExpress.XtraEditors.TextEdit();
            this.txt_RelAccTypeID = new HX.PublicModule.TextEditEx();
            this.txt_BeforRecAmount = new P001.M080.TextEditDecimal();
            this.txt_RelTypeID = new HX.PublicModule.TextEditEx();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.de_PeriodDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Remark = new DevExpress.XtraEditors.TextEdit();
            this.txt_AuditorName = new DevExpress.XtraEditors.TextEdit();
            this.txt_MakerName = new DevExpress.XtraEditors.TextEdit();
            this.icbe_StatusID = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.de_SheetDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SheetCode = new DevExpress.XtraEditors.ButtonEdit();
            this.gc_Detail = new DevExpress.XtraGrid.GridControl();
            this.gv_Detail = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colShowOrder = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBankAccCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBankAccName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBankName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBankNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand13 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand14 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand15 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand16 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand17 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand21 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colRemark = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rite_Quantity = new P001.M080.RepositoryItemTextEditDecimal();
            this.rite_Price = new P001.M080.RepositoryItemTextEditDecimal();
            this.rite_UseQuantity = new P001.M080.RepositoryItemTextEditDecimal();
            ((System.ComponentModel.ISupportInitialize)(this.bsMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Func.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHead)).BeginInit();
            this.panelHead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Func)).BeginInit();
            this.pop_Func.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Send)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RelID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InvoiceNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RelAccTypeID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BeforRecAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RelTypeID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_PeriodDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_StatusID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SheetDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_UseQuantity)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.TabIndex = 100;
            // 
            // btn_Func
            // 
            this.btn_Func.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btn_Func.Properties.Appearance.Options.UseFont = true;
            // 
            // panelHead
            // 
            this.panelHead.Controls.Add(this.labelControl8);
            this.panelHead.Controls.Add(this.txt_RelID);
            this.panelHead.Controls.Add(this.txt_RelTypeID);
            this.panelHead.Controls.Add(this.labelControl10);
            this.panelHead.Controls.Add(this.txt_RelAccTypeID);
            this.panelHead.Controls.Add(this.labelControl17);
            this.panelHead.Controls.Add(this.txt_InvoiceNo);
            this.panelHead.Controls.Add(this.txt_BeforRecAmount);
            this.panelHead.Controls.Add(this.labelControl9);
            this.panelHead.Controls.Add(this.labelControl7);
            this.panelHead.Controls.Add(this.de_PeriodDate);
            this.panelHead.Controls.Add(this.labelControl5);
            this.panelHead.Controls.Add(this.txt_Remark);
            this.panelHead.Controls.Add(this.txt_AuditorName);
            this.panelHead.Controls.Add(this.txt_MakerName);
            this.panelHead.Controls.Add(this.icbe_StatusID);
            this.panelHead.Controls.Add(this.de_SheetDate);
            this.panelHead.Controls.Add(this.labelControl15);
            this.panelHead.Controls.Add(this.labelControl4);
            this.panelHead.Controls.Add(this.labelControl3);
            this.panelHead.Controls.Add(this.labelControl6);
            this.panelHead.Controls.Add(this.labelControl2);
            this.panelHead.Controls.Add(this.labelControl1);
            this.panelHead.Controls.Add(this.txt_SheetCode);
            this.panelHead.Size = new System.Drawing.Size(1016, 77);
            this.panelHead.TabIndex = 50;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(284, 31);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 216;
            this.labelControl8.Text = "往来单位：";
            // 
            // txt_RelID
            // 
            this.txt_RelID.AllowNull = true;
            this.txt_RelID.InputMember = "RelCode";
            this.txt_RelID.IsSearch = false;
            this.txt_RelID.Location = new System.Drawing.Point(346, 28);
            this.txt_RelID.Name = "txt_RelID";
            this.txt_RelID.NextControl = this.txt_InvoiceNo;
            this.txt_RelID.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_RelID.SDI = null;
            this.txt_RelID.ShowMember = "RelName";
            this.txt_RelID.Size = new System.Drawing.Size(180, 21);
            this.txt_RelID.TabIndex = 6;
            this.txt_RelID.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txt_RelID.ValueList")));
            // 
            // txt_InvoiceNo
            // 
            this.txt_InvoiceNo.Location = new System.Drawing.Point(346, 52);
            this.txt_InvoiceNo.Name = "txt_InvoiceNo";
            this.txt_InvoiceNo.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_InvoiceNo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_InvoiceNo.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_InvoiceNo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_InvoiceNo.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_InvoiceNo.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_InvoiceNo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_InvoiceNo.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_InvoiceNo.Size = new System.Drawing.Size(180, 21);
            this.txt_InvoiceNo.TabIndex = 10;
            // 
            // txt_RelAccTypeID
            // 
            this.txt_RelAccTypeID.AllowNull = false;
            this.txt_RelAccTypeID.InputMember = "RelAccTypeHelpCode";
            this.txt_RelAccTypeID.IsSearch = false;
            this.txt_RelAccTypeID.Location = new System.Drawing.Point(96, 52);
            this.txt_RelAccTypeID.Name = "txt_RelAccTypeID";
            this.txt_RelAccTypeID.NextControl = this.txt_BeforRecAmount;
            this.txt_RelAccTypeID.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_RelAccTypeID.SDI = null;
            this.txt_RelAccTypeID.ShowMember = "RelAccTypeName";
            this.txt_RelAccTypeID.Size = new System.Drawing.Size(180, 21);
            this.txt_RelAccTypeID.TabIndex = 9;
            this.txt_RelAccTypeID.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txt_RelAccTypeID.ValueList")));
            // 
            // txt_BeforRecAmount
            // 
            this.txt_BeforRecAmount.DecimalType = "";
            this.txt_BeforRecAmount.Dot = -1;
            this.txt_BeforRecAmount.EditValue = "0";
            this.txt_BeforRecAmount.Location = new System.Drawing.Point(595, 28);
            this.txt_BeforRecAmount.MaskType = "f";
            this.txt_BeforRecAmount.Name = "txt_BeforRecAmount";
            this.txt_BeforRecAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_BeforRecAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_BeforRecAmount.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_BeforRecAmount.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_BeforRecAmount.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_BeforRecAmount.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_BeforRecAmount.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_BeforRecAmount.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_BeforRecAmount.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_BeforRecAmount.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_BeforRecAmount.Properties.Mask.EditMask = "f2";
            this.txt_BeforRecAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_BeforRecAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_BeforRecAmount.Properties.ReadOnly = true;
            this.txt_BeforRecAmount.Rounding = "A";
            this.txt_BeforRecAmount.Size = new System.Drawing.Size(180, 21);
            this.txt_BeforRecAmount.TabIndex = 7;
            // 
            // txt_RelTypeID
            // 
            this.txt_RelTypeID.AllowNull = false;
            this.txt_RelTypeID.InputMember = "RelTypeCode";
            this.txt_RelTypeID.IsSearch = false;
            this.txt_RelTypeID.Location = new System.Drawing.Point(96, 28);
            this.txt_RelTypeID.Name = "txt_RelTypeID";
            this.txt_RelTypeID.NextControl = this.txt_RelID;
            this.txt_RelTypeID.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_RelTypeID.SDI = null;
            this.txt_RelTypeID.ShowMember = "RelTypeName";
            this.txt_RelTypeID.Size = new System.Drawing.Size(180, 21);
            this.txt_RelTypeID.TabIndex = 7;
            this.txt_RelTypeID.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txt_RelTypeID.ValueList")));
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(10, 31);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(84, 14);
            this.labelControl10.TabIndex = 215;
            this.labelControl10.Text = "往来单位类型：";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(10, 55);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(84, 14);
            this.labelControl17.TabIndex = 214;
            this.labelControl17.Text = "子  账  类  型：";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(533, 31);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 14);
            this.labelControl9.TabIndex = 213;
            this.labelControl9.Text = "应收总额：";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(284, 55);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 212;
            this.labelControl7.Text = "票据编号：";
            // 
            // de_PeriodDate
            // 
            this.de_PeriodDate.EditValue = null;
            this.de_PeriodDate.Location = new System.Drawing.Point(595, 4);
            this.de_PeriodDate.Name = "de_PeriodDate";
            this.de_PeriodDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.de_PeriodDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.de_PeriodDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.de_PeriodDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.de_PeriodDate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.de_PeriodDate.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.de_PeriodDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.de_PeriodDate.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.de_PeriodDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_PeriodDate.Size = new System.Drawing.Size(180, 21);
            this.de_PeriodDate.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(533, 7);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 211;
            this.labelControl5.Text = "有效日期：";
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(595, 52);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Remark.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Remark.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Remark.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Remark.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Remark.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Remark.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Remark.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Remark.Size = new System.Drawing.Size(180, 21);
            this.txt_Remark.TabIndex = 11;
            // 
            // txt_AuditorName
            // 
            this.txt_AuditorName.Enabled = false;
            this.txt_AuditorName.Location = new System.Drawing.Point(835, 52);
            this.txt_AuditorName.Name = "txt_AuditorName";
            this.txt_AuditorName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_AuditorName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_AuditorName.Size = new System.Drawing.Size(180, 21);
            this.txt_AuditorName.TabIndex = 12;
            // 
            // txt_MakerName
            // 
            this.txt_MakerName.Enabled = false;
            this.txt_MakerName.Location = new System.Drawing.Point(835, 28);
            this.txt_MakerName.Name = "txt_MakerName";
            this.txt_MakerName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_MakerName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_MakerName.Size = new System.Drawing.Size(180, 21);
            this.txt_MakerName.TabIndex = 8;
            // 
            // icbe_StatusID
            // 
            this.icbe_StatusID.Enabled = false;
            this.icbe_StatusID.Location = new System.Drawing.Point(835, 4);
            this.icbe_StatusID.Name = "icbe_StatusID";
            this.icbe_StatusID.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.icbe_StatusID.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.icbe_StatusID.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.icbe_StatusID.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.icbe_StatusID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.icbe_StatusID.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("活动", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已过账", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已取消", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("非活动", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐发出", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("撤消过帐发出", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐失败", 6, -1)});
            this.icbe_StatusID.Size = new System.Drawing.Size(180, 21);
            this.icbe_StatusID.TabIndex = 4;
            // 
            // de_SheetDate
            // 
            this.de_SheetDate.EditValue = null;
            this.de_SheetDate.Location = new System.Drawing.Point(346, 4);
            this.de_SheetDate.Name = "de_SheetDate";
            this.de_SheetDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.de_SheetDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.de_SheetDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.de_SheetDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.de_SheetDate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.de_SheetDate.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.de_SheetDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.de_SheetDate.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.de_SheetDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_SheetDate.Size = new System.Drawing.Size(180, 21);
            this.de_SheetDate.TabIndex = 2;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(533, 55);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(60, 14);
            this.labelControl15.TabIndex = 200;
            this.labelControl15.Text = "备      注：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(785, 55);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 195;
            this.labelControl4.Text = "审核人：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(785, 31);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 198;
            this.labelControl3.Text = "制单人：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(785, 7);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 197;
            this.labelControl6.Text = "状   态：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(284, 7);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 199;
            this.labelControl2.Text = "日      期：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(84, 14);
            this.labelControl1.TabIndex = 194;
            this.labelControl1.Text = "编            号：";
            // 
            // txt_SheetCode
            // 
            this.txt_SheetCode.Location = new System.Drawing.Point(96, 4);
            this.txt_SheetCode.Name = "txt_SheetCode";
            this.txt_SheetCode.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_SheetCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_SheetCode.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_SheetCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_SheetCode.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_SheetCode.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_SheetCode.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SheetCode.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_SheetCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_SheetCode.Properties.ReadOnly = true;
            this.txt_SheetCode.Size = new System.Drawing.Size(180, 21);
            this.txt_SheetCode.TabIndex = 1;
            // 
            // gc_Detail
            // 
            this.gc_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Detail.EmbeddedNavigator.Name = "";
            this.gc_Detail.Location = new System.Drawing.Point(0, 77);
            this.gc_Detail.MainView = this.gv_Detail;
            this.gc_Detail.Name = "gc_Detail";
            this.gc_Detail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_Quantity,
            this.rite_Price,
            this.rite_Amount,
            this.rite_UseQuantity});
            this.gc_Detail.Size = new System.Drawing.Size(1016, 400);
            this.gc_Detail.TabIndex = 51;
            this.gc_Detail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Detail});
            // 
            // gv_Detail
            // 
            this.gv_Detail.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand11,
            this.gridBand6,
            this.gridBand5,
            this.gridBand12,
            this.gridBand13,
            this.gridBand14,
            this.gridBand15,
            this.gridBand16,
            this.gridBand17,
            this.gridBand21});
            this.gv_Detail.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colShowOrder,
            this.colBankAccCode,
            this.colBankAccName,
            this.colAmount,
            this.colBankNo,
            this.colBankName,
            this.colRemark});
            this.gv_Detail.GridControl = this.gc_Detail;
            this.gv_Detail.Name = "gv_Detail";
            this.gv_Detail.OptionsView.ColumnAutoWidth = false;
            this.gv_Detail.OptionsView.ShowFooter = true;
            this.gv_Detail.OptionsView.ShowGroupPanel = false;
            this.gv_Detail.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colBankAccName, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "序号";
            this.gridBand1.Columns.Add(this.colShowOrder);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 61;
            // 
            // colShowOrder
            // 
            this.colShowOrder.Caption = "序号";
            this.colShowOrder.FieldName = "ShowOrder";
            this.colShowOrder.Name = "colShowOrder";
            this.colShowOrder.Visible = true;
            this.colShowOrder.Width = 61;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "银行账号编号";
            this.gridBand2.Columns.Add(this.colBankAccCode);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 127;
            // 
            // colBankAccCode
            // 
            this.colBankAccCode.Caption = "银行账号编号";
            this.colBankAccCode.FieldName = "BankAccCode";
            this.colBankAccCode.Name = "colBankAccCode";
            this.colBankAccCode.Visible = true;
            this.colBankAccCode.Width = 127;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "银行账号名称";
            this.gridBand3.Columns.Add(this.colBankAccName);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Width = 209;
            // 
            // colBankAccName
            // 
            this.colBankAccName.Caption = "银行账号名称";
            this.colBankAccName.FieldName = "BankAccName";
            this.colBankAccName.Name = "colBankAccName";
            this.colBankAccName.OptionsColumn.ReadOnly = true;
            this.colBankAccName.Visible = true;
            this.colBankAccName.Width = 209;
            // 
            // gridBand11
            // 
            this.gridBand11.Caption = "金额";
            this.gridBand11.Columns.Add(this.colAmount);
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.Width = 119;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "金额";
            this.colAmount.ColumnEdit = this.rite_Amount;
            this.colAmount.DisplayFormat.FormatString = "{0:N2}";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.SummaryItem.DisplayFormat = "{0:N2}";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.Width = 119;
            // 
            // rite_Amount
            // 
            this.rite_Amount.AutoHeight = false;
            this.rite_Amount.DecimalType = "";
            this.rite_Amount.Dot = -1;
            this.rite_Amount.Mask.EditMask = "f2";
            this.rite_Amount.MaskType = "f";
            this.rite_Amount.Name = "rite_Amount";
            this.rite_Amount.Rounding = "A";
            // 
            // gridBand6
            // 
            this.gridBand6.Caption = "对方银行";
            this.gridBand6.Columns.Add(this.colBankName);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.Width = 144;
            // 
            // colBankName
            // 
            this.colBankName.Caption = "对方银行";
            this.colBankName.FieldName = "BankName";
            this.colBankName.Name = "colBankName";
            this.colBankName.Visible = true;
            this.colBankName.Width = 144;
            // 
            // gridBand5
            // 
            this.gridBand5.Caption = "对方账户";
            this.gridBand5.Columns.Add(this.colBankNo);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.Width = 212;
            // 
            // colBankNo
            // 
            this.colBankNo.Caption = "对方账户";
            this.colBankNo.FieldName = "BankNo";
            this.colBankNo.Name = "colBankNo";
            this.colBankNo.Visible = true;
            this.colBankNo.Width = 212;
            // 
            // gridBand12
            // 
            this.gridBand12.Caption = "引用单据类型";
            this.gridBand12.Name = "gridBand12";
            this.gridBand12.Visible = false;
            this.gridBand12.Width = 101;
            // 
            // gridBand13
            // 
            this.gridBand13.Caption = "引用单据编号";
            this.gridBand13.Name = "gridBand13";
            this.gridBand13.Visible = false;
            this.gridBand13.Width = 91;
            // 
            // gridBand14
            // 
            this.gridBand14.Caption = "引用次数";
            this.gridBand14.Name = "gridBand14";
            this.gridBand14.Visible = false;
            this.gridBand14.Width = 75;
            // 
            // gridBand15
            // 
            this.gridBand15.Caption = "引用编号";
            this.gridBand15.Name = "gridBand15";
            this.gridBand15.Visible = false;
            this.gridBand15.Width = 75;
            // 
            // gridBand16
            // 
            this.gridBand16.Caption = "发票数量";
            this.gridBand16.Name = "gridBand16";
            this.gridBand16.Visible = false;
            this.gridBand16.Width = 75;
            // 
            // gridBand17
            // 
            this.gridBand17.Caption = "可用量";
            this.gridBand17.Name = "gridBand17";
            this.gridBand17.Visible = false;
            this.gridBand17.Width = 75;
            // 
            // gridBand21
            // 
            this.gridBand21.Caption = "备注";
            this.gridBand21.Columns.Add(this.colRemark);
            this.gridBand21.Name = "gridBand21";
            this.gridBand21.Width = 156;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.Width = 156;
            // 
            // rite_Quantity
            // 
            this.rite_Quantity.AutoHeight = false;
            this.rite_Quantity.DecimalType = "";
            this.rite_Quantity.Dot = -1;
            this.rite_Quantity.Mask.EditMask = "f2";
            this.rite_Quantity.MaskType = "f";
            this.rite_Quantity.Name = "rite_Quantity";
            this.rite_Quantity.Rounding = "A";
            // 
            // rite_Price
            // 
            this.rite_Price.AutoHeight = false;
            this.rite_Price.DecimalType = "";
            this.rite_Price.Dot = -1;
            this.rite_Price.Mask.EditMask = "f2";
            this.rite_Price.MaskType = "f";
            this.rite_Price.Name = "rite_Price";
            this.rite_Price.Rounding = "A";
            // 
            // rite_UseQuantity
            // 
            this.rite_UseQuantity.AutoHeight = false;
            this.rite_UseQuantity.DecimalType = "";
            this.rite_UseQuantity.Dot = -1;
            this.rite_UseQuantity.Mask.EditMask = "f2";
            this.rite_UseQuantity.MaskType = "f";
            this.rite_UseQuantity.Name = "rite_UseQuantity";
            this.rite_UseQuantity.Rounding = "A";
            // 
            // F101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1016, 517);
            this.Controls.Add(this.gc_Detail);
            this.Name = "F101";
            this.Controls.SetChildIndex(this.panelHead, 0);
            this.Controls.SetChildIndex(this.panelControl2, 0);
            this.Controls.SetChildIndex(this.pop_Func, 0);
            this.Controls.SetChildIndex(this.pop_Send, 0);
            this.Controls.SetChildIndex(this.gc_Detail, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bsMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Func.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHead)).EndInit();
            this.panelHead.ResumeLayout(false);
            this.panelHead.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Func)).EndInit();
            this.pop_Func.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pop_Send)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RelID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InvoiceNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RelAccTypeID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BeforRecAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RelTypeID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_PeriodDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_StatusID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SheetDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_UseQuantity)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


	}
}
