/*
 * Lists a customer's sale order sheets at the user's location that have StatusID 1 and IsConfirm
 * 0, and shows an available total built from two queries. On OK, the checked rows are marked
 * confirmed and saved, but only if their summed Amount fits within that total. The constructor
 * that takes a customer id runs InitData, which fills ds, da and amount for btn_OK_Click to use.
 * The parameterless constructor leaves all three unset.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using HXC001;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace P010.M030
{
    public partial class F003 : DevExpress.XtraEditors.XtraForm
    {
        #region--私有字段--
        private int customerid = -1;
        private RemotingUtility.IRDataAccess da = null;
        private DataSet ds = null;
        /// <summary>
        /// Sum of the latest credit figure and the active certificate amounts. btn_OK_Click checks
        /// the selected total against it.
        /// </summary>
        private decimal amount = 0;
        #endregion
        #region--构造函数--
        public F003()
        {
            InitializeComponent();
        }

        public F003(int customerid)
        {
            InitializeComponent();
            this.customerid = customerid;
            InitData();
        }
        #endregion
        #region--私有方法--
        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitData()
        {
            ds = new DSF003();

            string sql = @"Select BDT_SaleOrderSheet.*,Maker.UserName AS MakerName,Auditor.UserName AS AuditorName,BD_SaleType.Name AS SaleTypeName,BD_SaleType.Code AS SaleTypeCode,BCT_ContractMonth.MonthName,BCT_ContractMonth.MonthCode,FOT_RelatedUnit.RelName,FOT_RelatedUnit.RelCode from BDT_SaleOrderSheet  left join FOT_User AS Maker on BDT_SaleOrderSheet.MakerID = Maker.UserID  left join FOT_User AS Auditor on BDT_SaleOrderSheet.AuditorID = Auditor.UserID  left join BD_SaleType on BDT_SaleOrderSheet.SaleTypeID = BD_SaleType.ID  left join BCT_ContractMonth on BDT_SaleOrderSheet.MonthID = BCT_ContractMonth.MonthID  left join FOT_RelatedUnit on BDT_SaleOrderSheet.RelID = FOT_RelatedUnit.RelID  where BDT_SaleOrderSheet.StatusID = 1 and BDT_SaleOrderSheet.IsConfirm = 0 and BDT_SaleOrderSheet.SheetLocID = " + ClientSys.User.LocationID +   " and BDT_SaleOrderSheet.RelID = "+customerid;

            da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            // The grid binds to this merged table, and btn_OK_Click filters and saves the same
            // table.
            ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "BDT_SaleOrderSheet", sql));

            // Top 1 with ID descending takes AmountSum from the newest BP_XD row for this location
            // and customer.
            string creditamountsql = "select top 1 isnull(AmountSum,0) from BP_XD where LocID = " + ClientSys.User.LocationID + " and RelID = " + customerid + " order by ID desc";
            // Sums detail amounts for this customer on sheets with status 1 at this location,
            // where the user's date falls between BeginDate and EndDate inclusive.
            string certifcateamountsql = @"select isnull(sum(Amount),0) from BVT_RecCreditDetail left join BVT_RecCreditSheet on BVT_RecCreditSheet.SheetID = BVT_RecCreditDetail.SheetID
	                        where BVT_RecCreditDetail.RelID = " + customerid + @" and BVT_RecCreditSheet.StatusID = 1 
                            and BVT_RecCreditSheet.SheetLocID = "+ClientSys.User.LocationID+" and '"+ClientSys.User.Date+@"' >= BeginDate and '"+ClientSys.User.Date+"' <= EndDate";
            object creditobj = da.GetFieldValue(ClientSys.User.HostName, creditamountsql);
            object certifobj = da.GetFieldValue(ClientSys.User.HostName, certifcateamountsql);

            // A null result counts as zero so that Convert.ToDecimal below still gets a number.
            if (creditobj == null) creditobj = 0;
            if (certifobj == null) certifobj = 0;

            // For example, a credit of 5000 plus certificates of 1200 gives 6200.
            this.amount = Convert.ToDecimal(creditobj) + Convert.ToDecimal(certifobj);

            txt_Amounts.Text = this.amount.ToString();
            gc.DataSource = ds.Tables["BDT_SaleOrderSheet"];
        }
        #endregion
        #region--事件--
        /// <summary>
        /// 保存销售
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow[] rows = ds.Tables["BDT_SaleOrderSheet"].Select("IsSelected = true");
                // Compute returns DBNull when no row is selected, so nothing is saved and the form
                // just closes.
                object objSum = ds.Tables["BDT_SaleOrderSheet"].Compute("sum(Amount)", "IsSelected = true");
                if (objSum != DBNull.Value)
                {
                    // With amount 6200, a selected total of 6000 is confirmed and saved, while
                    // 6500 shows the message instead.
                    if (amount >= Convert.ToDecimal(objSum))
                    {
                        for (int i = 0; i < rows.Length; i++)
                        {
                            rows[i]["IsConfirm"] = true;
                        }

                        da.DataSetSave(ClientSys.User.HostName, ds, new string[] { "BDT_SaleOrderSheet" });
                    }
                    else
                    {
                        MessageBox.Show("不能过量发货");
                        // Returning here keeps the dialog open so the user can change the
                        // selection.
                        return;
                    }

                }
            }
            catch
            {

            }

            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
