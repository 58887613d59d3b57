using System;
using System.Data;

namespace P016.M060
{
    /// <summary>
    /// Data set of 16060 机构往来明细 (inter-branch ledger): the rows the procedure Search_16060
    /// returns. StatusID is the reconcile mark (0/1) the form toggles and saves back to the
    /// database table BP_LocationRelat by ID; the location names and the running balance AmountSum
    /// are computed by the procedure and are not saved.
    /// </summary>
    public class DSF001 : DataSet
    {
        public DSF001()
        {
            DataSetName = "DSF001";

            DataTable t = Tables.Add("BP_LocationRelat");
            t.Columns.Add("ID", typeof(int));
            t.Columns.Add("SheetTypeID", typeof(int));
            t.Columns.Add("SheetTypeName", typeof(string));
            t.Columns.Add("SheetID", typeof(int));
            t.Columns.Add("SheetCode", typeof(string));
            t.Columns.Add("AccDate", typeof(DateTime));
            t.Columns.Add("RelatType", typeof(string));
            t.Columns.Add("SendLocName", typeof(string));
            t.Columns.Add("RelaLocName", typeof(string));
            t.Columns.Add("ReceiveLocName", typeof(string));
            t.Columns.Add("DebitAmount", typeof(decimal));
            t.Columns.Add("CreditAmount", typeof(decimal));
            t.Columns.Add("AmountSum", typeof(decimal));
            t.Columns.Add("Remark", typeof(string));
            t.Columns.Add("StatusID", typeof(int));
            t.PrimaryKey = new[] { t.Columns["ID"] };
        }
    }
}
