/*
 * LookupDefinition turns a popup kind into a query of one lookup table, the columns it shows with
 * their captions, and optional filters on the login location or on the customer/supplier type.
 * Resolve chooses the kind from the names of the picked and local fields, and falls back on the
 * popup type. Load runs the query with the caller's condition added and sets the column captions.
 * OwnFilter gives the definition's own DataView filter. RowFilters builds DataView filter text:
 * quoted literals, LIKE patterns that match anywhere, an OR over text columns, and an AND that
 * joins filters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using ClientSys;

namespace P001.M010
{
    /// <summary>
    /// The list a popup edit shows: a query of a lookup table, the columns shown with their
    /// captions and a filter on the login location where the table is per location.
    /// </summary>
    internal class LookupDefinition
    {
        public string Title;
        public string TableName;
        public string Sql;
        public string[] Columns;
        public string[] Captions;
        /// <summary>Column that must equal the login location (null: every row).</summary>
        public string LocationColumn;
        /// <summary>Row filter of the DataView that this lookup adds (customers, suppliers).</summary>
        public string RowFilter;

        /// <summary>
        /// The constructor is private, so instances come only from ForKind; LocationColumn and
        /// RowFilter are set afterwards or through an object initializer.
        /// </summary>
        LookupDefinition(string title, string table, string sql, string[] columns, string[] captions)
        {
            Title = title; TableName = table; Sql = sql; Columns = columns; Captions = captions;
        }

        /// <summary>The lookup of a kind (the low byte of PopupType); null for none.</summary>
        public static LookupDefinition ForKind(int kind)
        {
            // Kinds 1 to 12 each build a fresh definition; any other kind, 0 included, reaches the
            // final return null.
            switch (kind)
            {
                case 1:
                    return new LookupDefinition("机构", "FOT_Location",
                        "select LocID, LocCode, LocName from FOT_Location where IsDeleted = 0",
                        new[] { "LocCode", "LocName" }, new[] { "机构编码", "机构名称" });
                case 2:
                case 3:
                case 4:
                    var rel = new LookupDefinition(kind == 3 ? "客户" : kind == 4 ? "供应商" : "往来单位", "FOT_RelatedUnit",
                        "select RelID, RelCode, RelName, HelpCode, CSTypeID from FOT_RelatedUnit where IsDeleted = 0",
                        new[] { "RelCode", "RelName", "HelpCode" }, new[] { "编码", "名称", "助记码" });
                    // CSTypeID: 1 customer, 2 supplier, 3 both.
                    if (kind == 3) rel.RowFilter = "CSTypeID <> 2";
                    if (kind == 4) rel.RowFilter = "CSTypeID <> 1";
                    // Kind 2 sets no RowFilter, so every related unit is listed whatever its
                    // CSTypeID.
                    return rel;
                case 5:
                    return new LookupDefinition("银行账户", "FAT_BankAccount",
                        "select BankAccID, BankAccCode, BankAccName from FAT_BankAccount where IsDeleted = 0",
                        new[] { "BankAccCode", "BankAccName" }, new[] { "账户编码", "账户名称" });
                case 6:
                    // The storage and department queries also select LocID so that OwnFilter can
                    // narrow their rows to the login location.
                    return new LookupDefinition("仓库", "FOT_Storage",
                        "select StoID, StoCode, StoName, LocID from FOT_Storage where IsDeleted = 0",
                        new[] { "StoCode", "StoName" }, new[] { "仓库编码", "仓库名称" }) { LocationColumn = "LocID" };
                case 7:
                    return new LookupDefinition("部门", "FOT_Depart",
                        "select DepartID, DepartCode, DepartName, LocID from FOT_Depart where IsDeleted = 0",
                        new[] { "DepartCode", "DepartName" }, new[] { "部门编码", "部门名称" }) { LocationColumn = "LocID" };
                case 8:
                    return new LookupDefinition("职员", "FOT_User",
                        "select UserID, UserCode, UserName from FOT_User where IsDeleted = 0",
                        new[] { "UserCode", "UserName" }, new[] { "职员编码", "职员名称" });
                case 9:
                    return new LookupDefinition("品牌", "FGD_Brand",
                        "select ID, Code, Name from FGD_Brand where IsDeleted = 0",
                        new[] { "Code", "Name" }, new[] { "编码", "名称" });
                case 10:
                    return new LookupDefinition("销售类型", "BD_SaleType",
                        "select ID, Code, Name from BD_SaleType where IsDeleted = 0",
                        new[] { "Code", "Name" }, new[] { "编码", "名称" });
                case 11:
                    return new LookupDefinition("合同月", "BCT_ContractMonth",
                        "Select MonthID,MonthCode,MonthName from BCT_ContractMonth where IsDeleted = 0",
                        new[] { "MonthCode", "MonthName" }, new[] { "编码", "名称" });
                case 12:
                    return new LookupDefinition("单位类型", "FOD_UnitType",
                        "select ID, Code, Name, CSTypeID, UnitTypeID from FOD_UnitType where IsDeleted = 0",
                        new[] { "Code", "Name" }, new[] { "编码", "名称" });
            }
            return null;
        }

        /// <summary>
        /// The lookup of a popup edit: the picked fields name the table when they are specific
        /// (LocID, BankAccID, RelID, StoID …; a related unit is narrowed to customers or suppliers
        /// by the type), then the caller's fields (SaleTypeID, RelTypeID), then the type.
        /// </summary>
        public static LookupDefinition Resolve(PopupType type, Fields[] fields)
        {
            // Only the low 8 bits name the kind, and the higher bits act as flags; for example, a
            // type value of 0x103 gives kind 3.
            int kind = (int)type & 0xFF;
            // Both sets ignore case, so a field named "locid" matches "LocID".
            var popup = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var local = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            if (fields != null)
                foreach (Fields f in fields)
                {
                    if (f == null) continue;
                    if (!string.IsNullOrEmpty(f.PopupField)) popup.Add(f.PopupField);
                    if (!string.IsNullOrEmpty(f.LocalField)) local.Add(f.LocalField);
                }
            // The first matching group wins, and the picked fields are checked before the local
            // fields. For example, a PopupField of RelCode with type kind 4 gives 4 (suppliers),
            // while the same field with type kind 1 gives 2.
            int byFields = 0;
            if (Any(popup, "LocID", "LocCode", "LocName")) byFields = 1;
            else if (Any(popup, "BankAccID", "BankAccCode", "BankAccName")) byFields = 5;
            else if (Any(popup, "RelID", "RelCode", "RelName", "HelpCode")) byFields = kind == 3 || kind == 4 ? kind : 2;
            else if (Any(popup, "StoID", "StoCode", "StoName")) byFields = 6;
            else if (Any(popup, "DepartID", "DepartCode", "DepartName")) byFields = 7;
            else if (Any(popup, "UserID", "UserCode", "UserName")) byFields = 8;
            else if (Any(popup, "MonthID", "MonthCode", "MonthName")) byFields = 11;
            else if (Any(local, "SaleTypeID", "SaleTypeCode", "SaleTypeName")) byFields = 10;
            else if (Any(local, "RelTypeID", "RelTypeCode", "RelTypeName")) byFields = 12;
            // Brand (kind 9) can only be reached through the type, because no field group maps to
            // it.
            return ForKind(byFields != 0 ? byFields : kind);
        }

        static bool Any(HashSet<string> set, params string[] names)
        {
            foreach (string n in names) if (set.Contains(n)) return true;
            return false;
        }

        /// <summary>Loads the rows (whereString, the caller's SQL condition, narrows them).</summary>
        public DataTable Load(string whereString)
        {
            string sql = Sql;
            // Each Sql ends in a where clause, so the condition is joined with "and" inside
            // parentheses; for example, "LocID = 3" gives "... where IsDeleted = 0 and (LocID =
            // 3)". A condition that is empty or only whitespace is ignored.
            if (!string.IsNullOrEmpty(whereString) && whereString.Trim().Length > 0) sql += " and (" + whereString + ")";
            DataSet ds = User.RemotingFactory.CreatePDataAccess().DataSetLoad(User.HostName, TableName, sql);
            // A load that returns no table yields an empty table named after the lookup.
            DataTable table = ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable(TableName);
            // Captions are paired with columns by index; surplus entries and columns missing from
            // the result are skipped.
            for (int i = 0; i < Columns.Length && i < Captions.Length; i++)
                if (table.Columns.Contains(Columns[i])) table.Columns[Columns[i]].Caption = Captions[i];
            return table;
        }

        /// <summary>The row filter of the lookup's own conditions (login location, customers, suppliers).</summary>
        public string OwnFilter(DataTable table)
        {
            var parts = new List<string>();
            if (!string.IsNullOrEmpty(RowFilter)) parts.Add(RowFilter);
            // The location term is added only when the table has the column and LocationID parses
            // to a positive number; otherwise rows of every location stay visible.
            if (LocationColumn != null && table.Columns.Contains(LocationColumn))
            {
                int loc;
                if (int.TryParse(User.LocationID, out loc) && loc > 0) parts.Add(LocationColumn + " = " + loc);
            }
            // The result is an empty string when there are no terms; for a storage lookup at
            // location 5 it is "LocID = 5".
            return string.Join(" and ", parts);
        }
    }

    /// <summary>Row filters of the popup lists.</summary>
    internal static class RowFilters
    {
        /// <summary>A text literal for a DataView row filter.</summary>
        public static string Quote(string s) { return "'" + (s ?? "").Replace("'", "''") + "'"; }

        /// <summary>A LIKE pattern that finds the text anywhere.</summary>
        public static string Contains(string text)
        {
            // The pattern is wrapped in % on both sides, so the text may appear anywhere in the
            // value.
            var sb = new StringBuilder("'%");
            foreach (char c in text ?? "")
            {
                // Wildcard and bracket characters are enclosed in brackets so they match
                // literally, and a quote is doubled; for example, the text 5% becomes '%5[%]%'.
                if (c == '*' || c == '%' || c == '[' || c == ']') sb.Append('[').Append(c).Append(']');
                else if (c == '\'') sb.Append("''");
                else sb.Append(c);
            }
            return sb.Append("%'").ToString();
        }

        /// <summary>Rows where one of the text columns contains text.</summary>
        public static string TextFilter(DataTable table, IEnumerable<string> columns, string text)
        {
            // Empty text gives no filter, and the list stays unfiltered by text.
            if (string.IsNullOrEmpty(text)) return "";
            var parts = new List<string>();
            foreach (string c in columns)
                if (table.Columns.Contains(c))
                    parts.Add("Convert([" + c.Replace("]", "\\]") + "], 'System.String') like " + Contains(text));
            // Columns absent from the table are skipped, and if none remain the filter is empty.
            return parts.Count == 0 ? "" : "(" + string.Join(" or ", parts) + ")";
        }

        public static string And(params string[] filters)
        {
            var parts = new List<string>();
            // Blank filters are dropped and each remaining one is parenthesized so its inner "or"
            // stays grouped; for example, And("A", "", "B or C") gives "(A) and (B or C)".
            foreach (string f in filters) if (!string.IsNullOrEmpty(f) && f.Trim().Length > 0) parts.Add("(" + f + ")");
            return string.Join(" and ", parts);
        }
    }
}
