using System;
using System.Data;

namespace P010.M040
{
    /// <summary>
    /// Data set of the 10040 picker (F003): DTIN holds the open receipt sheets, DTOUT the open
    /// receivables they can settle, each as its SQL returns them plus the picker columns: Amount
    /// (the amount settled now), Amount1 (the open balance, SheetAmount less CancelAmount) and
    /// IsSelected. The key is sheet type, sheet and line.
    /// </summary>
    public class DSF003 : DataSet
    {
        public DSF003()
        {
            DataSetName = "DSF003";
            AddTable("DTIN");
            AddTable("DTOUT");
        }

        private DataTable AddTable(string name)
        {
            DataTable t = Tables.Add(name);
            t.Columns.Add("SheetID", typeof(int));
            t.Columns.Add("SheetCode", typeof(string));
            t.Columns.Add("AccDate", typeof(DateTime));
            t.Columns.Add("RelID", typeof(int));
            t.Columns.Add("RelName", typeof(string));
            t.Columns.Add("SheetAmount", typeof(decimal));
            t.Columns.Add("CancelAmount", typeof(decimal));
            t.Columns.Add("DetailID", typeof(int));
            t.Columns.Add("SheetTypeID", typeof(int));
            t.Columns.Add("SheetTypeName", typeof(string));
            t.Columns.Add("Amount", typeof(decimal)).DefaultValue = 0m;
            t.Columns.Add("Amount1", typeof(decimal), "SheetAmount - IsNull(CancelAmount, 0)");
            t.Columns.Add("IsSelected", typeof(bool)).DefaultValue = false;
            t.PrimaryKey = new[] { t.Columns["SheetTypeID"], t.Columns["SheetID"], t.Columns["DetailID"] };
            return t;
        }
    }
}
