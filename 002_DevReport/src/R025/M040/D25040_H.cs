using System;
using System.Data;

namespace DevReport.R025.M040
{
    /// <summary>
    /// Data set of R25040_H (调拨发出单): Sheet (the header), Detail (the lines of the procedure, one per goods,
    /// colour and size), BBType, Group and Detail_H (the size matrix the report builds). No relations:
    /// the report filters Detail and Detail_H by GroupClass.
    /// </summary>
    public class D25040_H : DataSet
    {
        public D25040_H()
        {
            DataSetName = "D25040_H";
            SizeMatrixTables.AddTable(this, "Sheet",
                "SheetCode", typeof(string), "SheetDate", typeof(DateTime),
                "SendStorageName", typeof(string), "ReceiveStorageName", typeof(string),
                "Address", typeof(string), "PrintCount", typeof(int), "StatusID", typeof(int),
                "Remark", typeof(string), "Quantity", typeof(decimal), "Amount", typeof(decimal),
                "AuditorName", typeof(string));
            SizeMatrixTables.Detail(Tables.Add("Detail"), "SizeName", typeof(string));
            SizeMatrixTables.BBType(Tables.Add("BBType"));
            SizeMatrixTables.Group(Tables.Add("Group"));
            SizeMatrixTables.DetailH(Tables.Add("Detail_H"), "Price");
        }
    }
}
