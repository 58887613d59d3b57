using System;
using System.Data;

namespace DevReport
{
    /// <summary>
    /// The tables the horizontal size-matrix reports (R25040_H, R25050_H, R35020_H, R40020_H,
    /// R40140_H) share in their typed datasets, under the names their code and bindings use.
    /// Detail holds the lines of the stored procedure Rpt_Horizontal_nnnnn, one per goods, colour
    /// and size; Group and BBType are filled from Detail's distinct values; Detail_H is the pivot
    /// the report builds (one line per goods and colour, sizes across Quantity1..Quantity20), its
    /// values stored as text because header lines carry captions in the same columns.
    /// </summary>
    internal static class SizeMatrixTables
    {
        /// <summary>The most sizes one size group spreads across (size slots N1..N20).</summary>
        public const int SizeColumns = 20;

        public static DataTable AddTable(DataSet ds, string name, params object[] columns)
        {
            DataTable t = ds.Tables.Add(name);
            AddColumns(t, columns);
            return t;
        }

        /// <summary>Adds name/type pairs: "A", typeof(string), "B", typeof(int), …</summary>
        public static void AddColumns(DataTable t, params object[] columns)
        {
            for (int i = 0; i < columns.Length; i += 2)
                t.Columns.Add((string)columns[i], (Type)columns[i + 1]);
        }

        /// <summary>Columns of BBType: the major categories of the sheet.</summary>
        public static DataTable BBType(DataTable t)
        {
            AddColumns(t, "BBTypeID", typeof(int), "BBTypeName", typeof(string), "BBTypeCode", typeof(string));
            return t;
        }

        /// <summary>Columns of Group: one row per category, brand and size group (GroupClass).</summary>
        public static DataTable Group(DataTable t)
        {
            AddCategory(t);
            return t;
        }

        /// <summary>Columns of Detail: the procedure's lines, with the given extra columns.</summary>
        public static DataTable Detail(DataTable t, params object[] extra)
        {
            AddColumns(t,
                "SheetID", typeof(int), "GoodsCode", typeof(string), "GoodsName", typeof(string),
                "Unit", typeof(string), "Color", typeof(string));
            AddCategory(t);
            AddColumns(t, "GroupClassSizeCode", typeof(string), "ShowOrder", typeof(int),
                "RefSheetCode", typeof(string), "RefSheetTypeID", typeof(int),
                "Quantity", typeof(decimal), "Amount", typeof(decimal), "Price", typeof(decimal));
            AddColumns(t, extra);
            return t;
        }

        /// <summary>Columns of Detail_H: the pivot lines, with the given extra (text) value columns.</summary>
        public static DataTable DetailH(DataTable t, params string[] extraValues)
        {
            AddColumns(t,
                "DetailID", typeof(int), "SheetID", typeof(int), "GoodsCode", typeof(string),
                "GoodsName", typeof(string), "Unit", typeof(string), "Color", typeof(string),
                "IsHeader", typeof(bool), "IsFooter", typeof(bool), "GroupClassSizeCode", typeof(string));
            AddCategory(t);
            t.Columns.Add("Quantity", typeof(string));
            t.Columns.Add("Amount", typeof(string));
            foreach (string name in extraValues) t.Columns.Add(name, typeof(string));
            for (int i = 1; i <= SizeColumns; i++) t.Columns.Add("Quantity" + i, typeof(string));
            t.Columns.Add("ColNum", typeof(int));
            return t;
        }

        private static void AddCategory(DataTable t)
        {
            AddColumns(t,
                "BBTypeID", typeof(int), "BBTypeName", typeof(string), "BBTypeCode", typeof(string),
                "BSTypeID", typeof(int), "BSTypeCode", typeof(string), "BSTypeName", typeof(string),
                "BrandID", typeof(int), "BrandCode", typeof(string), "BrandName", typeof(string),
                "SizeGroupID", typeof(int), "SizeGroupCode", typeof(string), "SizeGroupName", typeof(string),
                "GroupClass", typeof(string));
        }
    }
}
