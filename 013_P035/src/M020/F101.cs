/*
 * Backs an edit form for bills. Each constructor builds the controls and data first, then loads a
 * sheet in one of three ways: merging a passed dataset, reading by sheet ID, or copying a row and
 * detail table. The ReadDetail override loads the sheet's payment rows, then matches the current
 * store to a POS so the guide lookup lists only that POS's records.
 */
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
        private DataSet dsPos = new DataSet();
        /// <summary>
        /// Stays 0 when the sheet has no store or no POS matches; the guide filter then uses PosID
        /// = 0.
        /// </summary>
        private int PosID = 0;
        private BindingSource bsDetailHistory = new BindingSource();
        private IContainer components = null;

        public F101()
        {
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
            // Clearing before the merge stops rows from InitData mixing with the caller's rows;
            // the position then selects the caller's current sheet.
            this.ds.Clear();
            this.ds.Merge(ds);
            bsMain.Position = bs.Position;
            ReadDetail();
        }

        //根据单号查询单据
        public F101(string SheetID)
        {
            InitializeComponent();
            InitData();          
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
            Copy(drvMain, dtDetail);
        }

        /// <summary>
        /// 根据SheetID读取单据
        /// </summary>
        /// <param name="SheetID"></param>
        protected override void ReadDetail(string SheetID)
        {
            base.ReadDetail(SheetID);

            //增加读取分期收款明细信息
            long sheetNo;
            // A non-numeric ID such as "A12" leaves sheetNo at 0, so the query asks for SheetID =
            // 0.
            long.TryParse(SheetID, out sheetNo);
            string sqlRest = string.Format(@"select BDT_SaleSendSizeSheet_Pay.*, FOT_PosPayment.PaymentName from BDT_SaleSendSizeSheet_Pay 
                left join FOT_PosPayment on FOT_PosPayment.PaymentID=BDT_SaleSendSizeSheet_Pay.PaymentID 
                where BDT_SaleSendSizeSheet_Pay.SheetID={0}", sheetNo);
            ds.Merge(da.DataSetLoad(User.HostName, "BDT_SaleSendSizeSheet_Pay", sqlRest));

            // Reset so a previously read sheet's POS is not carried over.
            PosID = 0;

            DataRowView drv = (DataRowView)bsMain.Current;

            if (drv["StoID"] != DBNull.Value && drv["StoID"].ToString() != "")
            {
                // Only the first POS whose DefaultStoID equals the store is used.
                DataRow[] drs = dsPos.Tables["Pos"].Select("DefaultStoID=" + drv["StoID"]);
                if (drs.Length > 0)
                    PosID = (int)drs[0]["PosID"];
            }

            txt_Guide.SDI.SMI.WhereSql = "where PosID = " + PosID + " and IsDeleted = 0 and Code like '%##%'";
        }
    }
}
