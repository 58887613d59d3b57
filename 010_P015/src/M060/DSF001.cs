using System;
using System.Data;

namespace P015.M060
{
    /// <summary>
    /// Data set of 15060 应付往来明细 (payables ledger): the rows the procedure Search_15060 returns.
    /// StatusID is the reconcile mark (0/1) the form toggles and saves back to the database table
    /// BPT_PayCurtAccDetail by ID; the names, the storage and the running balances AmountSum (with
    /// the supplier) and RelAccAmount (with the supplier in the sub-account type) are computed by
    /// the procedure and are not saved.
    /// </summary>
    public class DSF001 : DataSet
    {
        public DSF001()
        {
            DataSetName = "DSF001";

            DataTable t = Tables.Add("BPT_PayCurtAccDetail");
            t.Columns.Add("ID", typeof(int));
            t.Columns.Add("StatusID", typeof(int));
            t.Columns.Add("SheetID", typeof(int));
            t.Columns.Add("SheetTypeID", typeof(int));
            t.Columns.Add("SheetTypeName", typeof(string));
            t.Columns.Add("SheetCode", typeof(string));
            t.Columns.Add("AccDate", typeof(DateTime));
            t.Columns.Add("RelType", typeof(string));
            t.Columns.Add("RelCode", typeof(string));
            t.Columns.Add("RelName", typeof(string));
            t.Columns.Add("DebitAmount", typeof(decimal));
            t.Columns.Add("CreditAmount", typeof(decimal));
            t.Columns.Add("RelAccTypeName", typeof(string));
            t.Columns.Add("RelAccAmount", typeof(decimal));
            t.Columns.Add("AmountSum", typeof(decimal));
            t.Columns.Add("StoCode", typeof(string));
            t.Columns.Add("StoName", typeof(string));
            t.Columns.Add("Quantity", typeof(decimal));
            t.Columns.Add("SheetRemark", typeof(string));
            t.Columns.Add("Remark", typeof(string));
            t.PrimaryKey = new[] { t.Columns["ID"] };
        }
    }
}
