using System;
using System.Data;

namespace DevReport.R040.M020
{
    /// <summary>
    /// Data set of R40020_H (采购入库单) and its subreport R40020_H_Detail: Master (the header),
    /// Sheet (the sheet totals), Detail (the lines of the procedure, one per goods, colour and
    /// size), BBType, Group and Detail_H (the size matrix the report builds). No relations: the
    /// report filters Detail and Detail_H by GroupClass.
    /// </summary>
    public class D40020_H : DataSet
    {
        public D40020_H()
        {
            DataSetName = "D40020_H";
            SizeMatrixTables.AddTable(this, "Master",
                "RelCode", typeof(string), "SheetCode", typeof(string), "RelName", typeof(string),
                "SheetDate", typeof(DateTime), "Address", typeof(string), "MakerName", typeof(string),
                "SaleTypeName", typeof(string), "PrintCount", typeof(int), "StatusID", typeof(int),
                "Remark", typeof(string), "Quantity", typeof(decimal), "Amount", typeof(decimal),
                "AuditorName", typeof(string), "SAPSheetCode", typeof(string));
            SizeMatrixTables.AddTable(this, "Sheet", "Quantity", typeof(decimal), "Amount", typeof(decimal));
            SizeMatrixTables.Detail(Tables.Add("Detail"), "SizeCode", typeof(string), "DiscPrice", typeof(decimal),
                "Discount", typeof(decimal), "StoCode", typeof(string), "StoName", typeof(string));
            SizeMatrixTables.BBType(Tables.Add("BBType"));
            SizeMatrixTables.Group(Tables.Add("Group"));
            SizeMatrixTables.DetailH(Tables.Add("Detail_H"), "DiscPrice", "Price", "Discount");
        }
    }
}
