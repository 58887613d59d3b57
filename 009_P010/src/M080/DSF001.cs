using System;
using System.Data;

namespace P010.M080
{
    /// <summary>
    /// Data set of 10080 允许发货 (allow shipment): the posted, not yet confirmed sales orders of
    /// the chosen customer as the form's query returns them (the order's columns and the joined
    /// names), plus the tick IsSelected. Saving writes the order's IsConfirm by SheetID.
    /// </summary>
    public class DSF001 : DataSet
    {
        public DSF001()
        {
            DataSetName = "DSF001";
            SaleOrderTable.Add(this);
        }
    }

    /// <summary>The table BDT_SaleOrderSheet of the sales-order confirm forms (10080 and the dialog P010.M030.F003).</summary>
    public static class SaleOrderTable
    {
        public static DataTable Add(DataSet ds)
        {
            DataTable t = ds.Tables.Add("BDT_SaleOrderSheet");
            t.Columns.Add("SheetID", typeof(int));
            t.Columns.Add("SheetCode", typeof(string));
            t.Columns.Add("SheetDate", typeof(DateTime));
            t.Columns.Add("RelID", typeof(int));
            t.Columns.Add("RelName", typeof(string));
            t.Columns.Add("StatusID", typeof(int));
            t.Columns.Add("MakerName", typeof(string));
            t.Columns.Add("AuditorName", typeof(string));
            t.Columns.Add("Quantity", typeof(decimal));
            t.Columns.Add("Amount", typeof(decimal));
            t.Columns.Add("IsConfirm", typeof(bool));
            t.Columns.Add("IsSelected", typeof(bool)).DefaultValue = false;
            t.PrimaryKey = new[] { t.Columns["SheetID"] };
            return t;
        }
    }
}
