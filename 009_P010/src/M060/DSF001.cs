using System;
using System.Data;

namespace P010.M060
{
    /// <summary>
    /// Data set of 10060 应收往来明细 (receivables ledger): the rows the procedure Search_10060
    /// returns. StatusID is the reconcile mark (0/1) the form toggles and saves back to the
    /// database table BVT_RecCurtAccDetail by ID; the names, the sales sheet's figures and the
    /// running balances AmountSum (with the customer) and RelAccAmount (with the customer in the
    /// sub-account type) are computed by the procedure and are not saved.
    /// </summary>
    public class DSF001 : DataSet
    {
        public DSF001()
        {
            DataSetName = "DSF001";

            DataTable t = Tables.Add("BVT_RecCurtAccDetail");
            t.Columns.Add("ID", typeof(int));
            t.Columns.Add("StatusID", typeof(int));
            t.Columns.Add("SheetID", typeof(int));
            t.Columns.Add("SheetTypeID", typeof(int));
            t.Columns.Add("SheetTypeName", typeof(string));
            t.Columns.Add("SheetCode", typeof(string));
            t.Columns.Add("AccDate", typeof(DateTime));
            t.Columns.Add("RelTypeName", typeof(string));
            t.Columns.Add("RelName", typeof(string));
            t.Columns.Add("DebitAmount", typeof(decimal));
            t.Columns.Add("CreditAmount", typeof(decimal));
            t.Columns.Add("RelAccTypeName", typeof(string));
            t.Columns.Add("RelAccAmount", typeof(decimal));
            t.Columns.Add("AmountSum", typeof(decimal));
            t.Columns.Add("SheetQuantity", typeof(decimal));
            t.Columns.Add("SheetAmount", typeof(decimal));
            t.Columns.Add("ReduceAmount", typeof(decimal));
            t.Columns.Add("OtherAmount", typeof(decimal));
            t.Columns.Add("RecvAmount", typeof(decimal));
            t.Columns.Add("SheetRemark", typeof(string));
            t.Columns.Add("Remark", typeof(string));
            t.PrimaryKey = new[] { t.Columns["ID"] };
        }
    }
}
