using System;
using System.Data;

namespace DevReport.R035.M020
{
    /// <summary>
    /// Data set of R35020_H (销售单) and its subreport R35020_H_Detail, completing the fragment
    /// D35020_H.Designer.cs (its row-change event classes and delegates): Master (the header),
    /// Sheet (the sheet totals the report binds), Detail (the lines of the procedure, one per
    /// goods, colour and size), BBType, Group and Detail_H (the size matrix the report builds). No
    /// relations: the report filters Detail and Detail_H by GroupClass. The tables hand out the
    /// fragment's row types, so a row of Master is a MasterRow and so on.
    /// </summary>
    public partial class D35020_H : DataSet
    {
        public D35020_H()
        {
            DataSetName = "D35020_H";
            SizeMatrixTables.AddColumns(Add(new RowTable<MasterRow>("Master", b => new MasterRow(b))),
                "RelCode", typeof(string), "SheetCode", typeof(string), "RelName", typeof(string),
                "SheetDate", typeof(DateTime), "Address", typeof(string), "MakerName", typeof(string),
                "SaleTypeName", typeof(string), "PrintCount", typeof(int), "StatusID", typeof(int),
                "Remark", typeof(string), "Quantity", typeof(decimal), "Amount", typeof(decimal),
                "AuditorName", typeof(string));
            SizeMatrixTables.AddTable(this, "Sheet", "Quantity", typeof(decimal), "Amount", typeof(decimal));

            SizeMatrixTables.Detail(Add(new RowTable<DetailRow>("Detail", b => new DetailRow(b))),
                "SizeCode", typeof(string), "DiscPrice", typeof(decimal), "Discount", typeof(decimal),
                "RetailAmount", typeof(decimal), "StoCode", typeof(string), "StoName", typeof(string));
            SizeMatrixTables.BBType(Add(new RowTable<BBTypeRow>("BBType", b => new BBTypeRow(b))));
            SizeMatrixTables.Group(Add(new RowTable<GroupRow>("Group", b => new GroupRow(b))));
            SizeMatrixTables.DetailH(Add(new RowTable<Detail_HRow>("Detail_H", b => new Detail_HRow(b))),
                "DiscPrice", "Price", "Discount", "RetailAmount");
        }

        private DataTable Add(DataTable t)
        {
            Tables.Add(t);
            return t;
        }

        /// <summary>A table whose rows are of the given row type.</summary>
        private sealed class RowTable<TRow> : DataTable where TRow : DataRow
        {
            private readonly Func<DataRowBuilder, TRow> create;
            public RowTable(string name, Func<DataRowBuilder, TRow> create) : base(name) { this.create = create; }
            protected override Type GetRowType() { return typeof(TRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return create(builder); }
            protected override DataTable CreateInstance() { return new RowTable<TRow>("", create); }
        }

        public class MasterRow : DataRow { internal MasterRow(DataRowBuilder rb) : base(rb) { } }
        public class DetailRow : DataRow { internal DetailRow(DataRowBuilder rb) : base(rb) { } }
        public class BBTypeRow : DataRow { internal BBTypeRow(DataRowBuilder rb) : base(rb) { } }
        public class GroupRow : DataRow { internal GroupRow(DataRowBuilder rb) : base(rb) { } }
        public class Detail_HRow : DataRow { internal Detail_HRow(DataRowBuilder rb) : base(rb) { } }

        public partial class BBTypeRowChangeEvent
        {
            private BBTypeRow eventRow;
            private DataRowAction eventAction;
            public BBTypeRowChangeEvent(BBTypeRow row, DataRowAction action) { eventRow = row; eventAction = action; }
        }

        public class DetailRowChangeEvent : EventArgs
        {
            public DetailRowChangeEvent(DetailRow row, DataRowAction action) { Row = row; Action = action; }
            public DetailRow Row { get; private set; }
            public DataRowAction Action { get; private set; }
        }

        public class MasterRowChangeEvent : EventArgs
        {
            public MasterRowChangeEvent(MasterRow row, DataRowAction action) { Row = row; Action = action; }
            public MasterRow Row { get; private set; }
            public DataRowAction Action { get; private set; }
        }
    }
}
