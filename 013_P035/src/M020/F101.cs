using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Data;
using HX.PublicModule;
using DevExpress.XtraEditors.ViewInfo;
using ClientSys;

namespace P035.M020
{
    /// <summary>
    /// 配送单编辑
    /// </summary>
    public partial class F101 : FormBillEdit
    {
        private DevExpress.XtraEditors.TextEdit txt_Remark;
        private DevExpress.XtraEditors.TextEdit txt_AuditorName;
        private DevExpress.XtraEditors.TextEdit txt_MakerName;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_Status;
        private DevExpress.XtraEditors.DateEdit de_SheetDate;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit txt_SheetCode;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private TextEditEx txt_RelTypeID;
        private DevExpress.XtraEditors.DateEdit de_PeriodDate;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private TextEditEx txt_SaleTypeName;
        private TextEditEx txt_MonthName;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private TextEditEx txt_RelID;
        private DevExpress.XtraGrid.GridControl gc_Detail;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_Detail;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colShowOrder;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colHelpCode;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGoodsGroupName;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colColorHelpCode;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colColorName;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colQuantity;
        private P001.M080.RepositoryItemTextEditDecimal rite_Quantity;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUnit;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPrice;
        private P001.M080.RepositoryItemTextEditDecimal rite_Price;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand11;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDiscount;
        private P001.M080.RepositoryItemTextEditDecimal rite_Count;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand13;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDiscPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand14;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAmount;
        private P001.M080.RepositoryItemTextEditDecimal rite_Amount;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand12;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand15;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBalQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand16;
        /// <summary>
        /// Holds the "Pos" table. It is used to find the point of sale whose DefaultStoID equals
        /// the bill's store.
        /// </summary>
        private DataSet dsPos = new DataSet();
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit pceb_Storage;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rite_UseQuantity;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txt_BarCode;
        private TextEditEx txt_StoName;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rite_BalQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand17;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox pceb_Price;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn5;
        private P001.M080.TextEditDecimal txt_ThisRecMoney;
        private P001.M080.TextEditDecimal txt_OtherCost;
        private P001.M080.TextEditDecimal txt_ReduMoney;
        private TextEditEx txt_PriceType;
        private DevExpress.XtraEditors.LabelControl lblPriceType;
        private DevExpress.XtraEditors.PopupContainerEdit btn_Send;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand18;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRemark;
        private TextEditEx txt_RelAccTypeID;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private TextEditEx txt_ContactName;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private TextEditEx txt_AddressName;
        private Panel panel1;
        private DevExpress.XtraGrid.GridControl gc_History;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private TextEditEx txt_Guide;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.ButtonEdit txt_BankAccName;
        private DevExpress.XtraEditors.LabelControl lab_ExpressBankName;
        private P001.M080.TextEditDecimal txt_ExpressRecv;
        private P001.M080.TextEditDecimal txt_BeforRecAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private TextEditEx txt_TransSheet;
        private DevExpress.XtraEditors.SimpleButton btn_OrderCmp;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand19;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand20;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn8;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand21;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand22;
        /// <summary>
        /// Point of sale of the current bill's store. It is 0 when none is found, and it sets the
        /// filter for the salesperson lookup.
        /// </summary>
        private int PosID = 0;
        private BindingSource bsDetailHistory = new BindingSource();
        private IContainer components = null;

        public F101()
        {
            // Each constructor creates the controls before InitData, because InitData and the
            // reads that follow use the grids, binding sources and lookups.
            InitializeComponent();
            InitData();
        }


        /// <summary>
        /// 用于传入页面显示，新状态。
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="bs"></param>
        public F101(DSF101 ds, BindingSource bs)
        {
            InitializeComponent();
            InitData();
            // Clearing first means only the rows passed in stay in the form's DataSet. Otherwise
            // they would merge into whatever InitData loaded.
            this.ds.Clear();
            this.ds.Merge(ds);
            // Only the position is copied. This works because the merged data keeps the same row
            // order as the caller's binding source, so the same bill becomes current.
            bsMain.Position = bs.Position;
            // Detail is read for the bill made current by the line above.
            ReadDetail();
        }

        //根据单号查询单据
        public F101(string SheetID)
        {
            InitializeComponent();
            InitData();          
            // An existing bill is opened by its SheetID, and the header is read before anything
            // else.
            ReadHeader(SheetID);
        }

        /// <summary>
        /// 差异单用于刚生成详情
        /// </summary>
        /// <param name="drvMain"></param>
        /// <param name="dtDetail"></param>
        public F101(DataRowView drvMain, DataTable dtDetail)
        {
            InitializeComponent();
            InitData();
            // The header row and detail table are copied in as a new, not yet saved bill.
            Copy(drvMain, dtDetail);
        }

        /// <summary>
        /// 根据SheetID读取单据
        /// </summary>
        /// <param name="SheetID"></param>
        protected override void ReadDetail(string SheetID)
        {
            // The base read loads the bill header and detail first, so bsMain.Current below refers
            // to the bill just read.
            base.ReadDetail(SheetID);

            //增加读取分期收款明细信息
            long sheetNo;
            // If SheetID is not a whole number, TryParse leaves sheetNo at 0, and the query then
            // selects the instalment lines of SheetID 0.
            long.TryParse(SheetID, out sheetNo);
            // The left join keeps instalment lines whose PaymentID has no FOT_PosPayment row;
            // their PaymentName comes back as DBNull.
            string sqlRest = string.Format(@"select BDT_SaleSendSizeSheet_Pay.*, FOT_PosPayment.PaymentName from BDT_SaleSendSizeSheet_Pay 
                left join FOT_PosPayment on FOT_PosPayment.PaymentID=BDT_SaleSendSizeSheet_Pay.PaymentID 
                where BDT_SaleSendSizeSheet_Pay.SheetID={0}", sheetNo);
            // The instalment lines are merged into the bill's DataSet so they sit beside the
            // header and detail tables and are held with them on this form.
            ds.Merge(da.DataSetLoad(User.HostName, "BDT_SaleSendSizeSheet_Pay", sqlRest));

            // Reset on every read so a PosID from a bill read earlier never carries over. A bill
            // with no store, or a store with no point of sale, keeps PosID at 0.
            PosID = 0;

            // A current row is required here. If bsMain is empty, drv is null and the indexer
            // below throws.
            DataRowView drv = (DataRowView)bsMain.Current;

            // Both DBNull and an empty string count as "no store", and the lookup is skipped.
            if (drv["StoID"] != DBNull.Value && drv["StoID"].ToString() != "")
            {
                // The StoID value is put into the filter text without quotes, so the filter
                // compares it as a number. If several points of sale share this default store, the
                // first row returned is used.
                DataRow[] drs = dsPos.Tables["Pos"].Select("DefaultStoID=" + drv["StoID"]);
                if (drs.Length > 0)
                    PosID = (int)drs[0]["PosID"];
            }

            // The salesperson lookup is rebuilt on every read, so it always follows the store of
            // the bill now shown. With PosID 0, only rows whose PosID is 0 can match.
            txt_Guide.SDI.SMI.WhereSql = "where PosID = " + PosID + " and IsDeleted = 0 and Code like '%##%'";
        }
    }
}
