using System;
using System.Data;

namespace P095.M020
{
    /// <summary>
    /// Data set of 95020 3PL物流收发货确认: the 3PL storages of the location and the sheets of the
    /// three sheet tabs (Sale: sales sheets and returns, Order: purchase receipts and returns,
    /// Out/In: transfers and other issues/receipts), as their unions return them, with the tick
    /// IsSelected.
    /// </summary>
    public class DSF001 : DataSet
    {
        public DSF001()
        {
            DataSetName = "DSF001";

            DataTable storage = Tables.Add("FOT_Storage");
            storage.Columns.Add("StoID", typeof(int));
            storage.Columns.Add("StoCode", typeof(string));
            storage.Columns.Add("StoName", typeof(string));
            storage.PrimaryKey = new[] { storage.Columns["StoID"] };

            AddSheets("Sale", "Rel");
            AddSheets("Order", "Rel");
            AddSheets("Out/In", "Sto");
        }

        /// <summary>A sheet table whose unit is a related unit (prefix "Rel") or a storage ("Sto").</summary>
        private void AddSheets(string name, string unit)
        {
            DataTable t = Tables.Add(name);
            t.Columns.Add("SheetID", typeof(int));
            t.Columns.Add("SheetCode", typeof(string));
            t.Columns.Add("SheetDate", typeof(DateTime));
            t.Columns.Add("SheetLocID", typeof(int));
            t.Columns.Add(unit + "ID", typeof(int));
            t.Columns.Add(unit + "Code", typeof(string));
            t.Columns.Add(unit + "Name", typeof(string));
            t.Columns.Add("LogisticsStatusID", typeof(int));
            t.Columns.Add("Remark", typeof(string));
            t.Columns.Add("SheetTypeID", typeof(int));
            t.Columns.Add("SheetTypeName", typeof(string));
            t.Columns.Add("ConfirmRemark", typeof(string));
            t.Columns.Add("IsSelected", typeof(bool)).DefaultValue = false;
        }
    }
}
