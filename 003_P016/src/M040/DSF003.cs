using System;
using System.Data;

namespace P016.M040
{
    /// <summary>
    /// Data set of the 16041 picker (F003): DTIN holds the open receipt/payment sheets, DTOUT the
    /// open items they can settle, each as its SQL returns them plus three picker columns:
    /// Amount (the amount settled now, entered or filled by 自动核销), Amount1 (the open balance,
    /// SheetAmount less CancelAmount) and IsSelected. The key is sheet type, sheet and line, as
    /// receipt and payment sheets number their SheetIDs separately.
    /// </summary>
    public class DSF003 : DataSet
    {
        public DSF003()
        {
            DataSetName = "DSF003";
            AddTable("DTIN", true);
            AddTable("DTOUT", false);
        }

        private void AddTable(string name, bool withSheetLocID)
        {
            DataTable t = Tables.Add(name);
            t.Columns.Add("SheetID", typeof(int));
            t.Columns.Add("SheetCode", typeof(string));
            t.Columns.Add("AccDate", typeof(DateTime));
            if (withSheetLocID) t.Columns.Add("SheetLocID", typeof(int));
            t.Columns.Add("SheetAmount", typeof(decimal));
            t.Columns.Add("CancelAmount", typeof(decimal));
            t.Columns.Add("LocID", typeof(int));
            t.Columns.Add("DetailID", typeof(int));
            t.Columns.Add("LocName", typeof(string));
            t.Columns.Add("SheetTypeID", typeof(int));
            t.Columns.Add("SheetTypeName", typeof(string));
            t.Columns.Add("Amount", typeof(decimal)).DefaultValue = 0m;
            t.Columns.Add("Amount1", typeof(decimal), "SheetAmount - IsNull(CancelAmount, 0)");
            t.Columns.Add("IsSelected", typeof(bool)).DefaultValue = false;
            t.PrimaryKey = new[] { t.Columns["SheetTypeID"], t.Columns["SheetID"], t.Columns["DetailID"] };
        }
    }
}
