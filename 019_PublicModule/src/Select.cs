/*
 * Describes the pick lists behind the pick-from-table editors and runs them. SelectPopupType names
 * the predefined lists. SelectModulesInfo.Create turns a type into a caption, query parts, shown
 * columns and "Field:Target" return mappings, and SelectDataInfo pairs a list with the
 * BindingSources that receive and supply values. SelectModulesMgr builds the query text by putting
 * the typed text in place of "##" and the looked-up values of the edited rows in place of
 * "#Field". It runs the query through the remoting data access and either takes the single
 * matching row or opens SelectForm so the user can search and pick. The chosen row's fields are
 * then copied into the target row or a Hashtable as the mappings say.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ClientSys;

namespace HX.PublicModule
{
    /// <summary>
    /// The predefined pick lists of the pick-from-table editors. Where the older forms name a list
    /// differently, the older name stands for the same list.
    /// </summary>
    public enum SelectPopupType
    {
        /// <summary>Unit types (FOD_UnitType) → RelTypeID, RelTypeCode, RelTypeName, CSTypeID, UnitTypeID.</summary>
        RelUnitType = 1,
        /// <summary>Related units (FOT_RelatedUnit) of the chosen CSTypeID/UnitTypeID → RelID, RelCode, RelName.</summary>
        SingleDynamic = 2,
        /// <summary>Sub-account types (FAT_RelAccountType) of the chosen RelTypeID → RelAccTypeID, RelAccTypeName, RelAccTypeHelpCode.</summary>
        RelAccountType = 3,
        /// <summary>Bank accounts (FAT_BankAccount) → BankAccID, BankAccCode, BankAccName.</summary>
        银行账户信息 = 4,
        /// <summary>Storages of the login location (FOT_Storage) → StoID, StoCode, StoName.</summary>
        Storage = 5,
        /// <summary>Shop guides (FOT_PosGuide) → GuideUserID, GuideUserCode, GuideUserName.</summary>
        PosGuide = 6,
        /// <summary>Addresses of the chosen RelID (FOT_RelatedUnitAddress) → AddressName.</summary>
        RelAddress = 7,
        /// <summary>Contacts of the chosen RelID (FOT_RelatedUnitContact) → ContactName.</summary>
        RelContact = 8,
        /// <summary>Price types (BD_Dict) → PriceTypeID, PriceHelpCode, PriceCode, PriceName.</summary>
        DictPrice = 9,
        /// <summary>Sale types (BD_SaleType) → SaleTypeID, SaleTypeCode, SaleTypeName.</summary>
        SaleTypeInfo = 10,
        /// <summary>Contract months (BCT_ContractMonth) → MonthID, MonthCode, MonthName.</summary>
        ContractMonth = 11,
        /// <summary>Posted sales orders of the chosen RelID (BDT_SaleOrderSizeSheet) → TransSheetID, TransSheetCode.</summary>
        SheetCode = 12,
        /// <summary>The prices of the line's goods and colour in the sheet's storage → Price.</summary>
        PriceCompetence = 13,
        /// <summary>No list: the typed value is taken as it is.</summary>
        InputBox = 14,

        /// <summary>
        /// Each alias shares the value of the list it names, so Create's switch treats it exactly
        /// as that list.
        /// </summary>
        UnitType = RelUnitType,
        Single = RelUnitType,
        往来单位类型 = RelUnitType,
        单位类型编码窗体 = RelUnitType,
        GDWLXX = RelUnitType,
        往来单位 = SingleDynamic,
        往来单位编码窗体 = SingleDynamic,
        BVTRecOrPay = SingleDynamic,
        往来单位子账户类型 = RelAccountType,
        子账类型编码窗体 = RelAccountType,
        BVT_RelAccType = RelAccountType,
        UnitIsDefaultAddress = RelAddress,
        UnitIsDefaultContact = RelContact
    }

    /// <summary>
    /// A pick list: its caption, the query of its rows (SelectSql + WhereSql + OrderSql), the
    /// columns it shows ("Field:Caption") and the fields a chosen row fills ("Field:Target").
    /// In the query "##" stands for the typed text and "#Field" for the value of Field in the
    /// edited row (or in the row or values the list depends on). A second query (ChangeSql +
    /// ChangeWhereSql, same placeholders) may fetch more fields for the filled row
    /// (ChangeRetFields).
    /// </summary>
    public class SelectModulesInfo
    {
        /// <summary>
        /// Used as the title of the list window and of its error messages.
        /// </summary>
        internal string Caption;
        internal string TableName;
        internal string SelectSql;
        internal string OrderSql;
        /// <summary>
        /// "Field:Caption" pairs; an empty array makes the list show every column of the query.
        /// </summary>
        internal string[] ShowFields;
        /// <summary>
        /// "Field:Target" pairs; a pair without a colon copies the field to the column of the same
        /// name.
        /// </summary>
        internal string[] RetFields;
        internal string ChangeSql;
        internal string ChangeWhereSql;

        /// <summary>The condition of the list query (with "where").</summary>
        public string WhereSql;
        /// <summary>The fields the second query fills ("Field:Target").</summary>
        public string[] ChangeRetFields;

        /// <summary>
        /// Builds a list without a second query; its change parts are empty, so QueryChange returns
        /// null for it.
        /// </summary>
        public SelectModulesInfo(string caption, string tableName, string selectSql, string whereSql, string orderSql,
            string[] showFields, string[] retFields)
            : this(caption, tableName, selectSql, whereSql, orderSql, showFields, retFields, "", "", new string[0])
        {
        }

        public SelectModulesInfo(string caption, string tableName, string selectSql, string whereSql, string orderSql,
            string[] showFields, string[] retFields, string changeSql, string changeWhereSql, string[] changeRetFields)
        {
            Caption = caption;
            TableName = tableName;
            // Null parts become empty, so the query text can be concatenated without checks.
            SelectSql = selectSql ?? "";
            WhereSql = whereSql ?? "";
            OrderSql = orderSql ?? "";
            ShowFields = showFields ?? new string[0];
            RetFields = retFields ?? new string[0];
            ChangeSql = changeSql ?? "";
            ChangeWhereSql = changeWhereSql ?? "";
            ChangeRetFields = changeRetFields ?? new string[0];
        }

        /// <summary>The list of a predefined type; null for InputBox.</summary>
        internal static SelectModulesInfo Create(SelectPopupType type)
        {
            // Each case builds a new instance, so a caller may change WhereSql or ChangeRetFields
            // without affecting other editors.
            switch (type)
            {
                // With nothing typed, each like pattern becomes '%%', which matches any non-null
                // value.
                case SelectPopupType.RelUnitType:
                    return new SelectModulesInfo("选择单位类型", "FOD_UnitType",
                        "select ID, Code, Name, CSTypeID, UnitTypeID from FOD_UnitType",
                        "where (Code like '%##%' or Name like '%##%')", "order by Code",
                        new string[] { "Code:代码", "Name:名称" },
                        new string[] { "ID:RelTypeID", "Code:RelTypeCode", "Name:RelTypeName", "CSTypeID:CSTypeID", "UnitTypeID:UnitTypeID" });
                case SelectPopupType.SingleDynamic:
                    // When no CSTypeID or UnitTypeID is found, the placeholder becomes null and
                    // the "null is null" branch drops that filter. For example, CSTypeID 2 and no
                    // UnitTypeID give (2 is null or CSTypeID = 2) and (null is null or UnitTypeID
                    // = null).
                    return new SelectModulesInfo("选择往来单位", "FOT_RelatedUnit",
                        "select RelID, RelCode, RelName, HelpCode from FOT_RelatedUnit",
                        "where IsDeleted = 0 and (#CSTypeID is null or CSTypeID = #CSTypeID) and (#UnitTypeID is null or UnitTypeID = #UnitTypeID)"
                        + " and (RelCode like '%##%' or RelName like '%##%' or HelpCode like '%##%')", "order by RelCode",
                        new string[] { "RelCode:代码", "RelName:名称" },
                        new string[] { "RelID:RelID", "RelCode:RelCode", "RelName:RelName" });
                case SelectPopupType.RelAccountType:
                    return new SelectModulesInfo("选择子账类型", "FAT_RelAccountType",
                        "select ID, HelpCode, Name, RelTypeID from FAT_RelAccountType",
                        "where (#RelTypeID is null or RelTypeID = #RelTypeID) and (HelpCode like '%##%' or Name like '%##%')", "order by HelpCode",
                        new string[] { "HelpCode:助记码", "Name:类型名称" },
                        new string[] { "ID:RelAccTypeID", "Name:RelAccTypeName", "HelpCode:RelAccTypeHelpCode" });
                case SelectPopupType.银行账户信息:
                    return new SelectModulesInfo("选择银行账户", "FAT_BankAccount",
                        "select BankAccID, BankAccCode, BankAccName from FAT_BankAccount",
                        "where IsDeleted = 0 and (BankAccCode like '%##%' or BankAccName like '%##%')", "order by BankAccCode",
                        new string[] { "BankAccCode:账户编号", "BankAccName:账户名称" },
                        new string[] { "BankAccID:BankAccID", "BankAccCode:BankAccCode", "BankAccName:BankAccName" });
                case SelectPopupType.Storage:
                    // The location goes into the query as a number when the list is created, or as
                    // -1 when User.LocationID does not parse as an integer.
                    return new SelectModulesInfo("选择仓库", "FOT_Storage",
                        "select StoID, StoCode, StoName from FOT_Storage",
                        "where IsDeleted = 0 and IsClosed = 0 and LocID = " + LocationID() + " and (StoCode like '%##%' or StoName like '%##%')", "order by StoCode",
                        new string[] { "StoCode:仓库代码", "StoName:仓库名称" },
                        new string[] { "StoID:StoID", "StoCode:StoCode", "StoName:StoName" });
                case SelectPopupType.PosGuide:
                    return new SelectModulesInfo("选择导购员", "FOT_PosGuide",
                        "select ID, Code, Name from FOT_PosGuide",
                        "where IsDeleted = 0 and Code like '%##%'", "order by Code",
                        new string[] { "Code:代码", "Name:姓名" },
                        new string[] { "ID:GuideUserID", "Code:GuideUserCode", "Name:GuideUserName" });
                case SelectPopupType.RelAddress:
                    // Unlike the unit list, this clause has no null branch, so RelID is compared
                    // directly with whatever #RelID resolves to, including the literal null.
                    return new SelectModulesInfo("选择地址", "FOT_RelatedUnitAddress",
                        "select AddressCode, AddressName, Phone, IsDefault from FOT_RelatedUnitAddress",
                        "where RelID = #RelID and (AddressCode like '%##%' or AddressName like '%##%')", "order by IsDefault desc, AddressCode",
                        new string[] { "AddressCode:代码", "AddressName:地址" },
                        new string[] { "AddressName:AddressName" });
                case SelectPopupType.RelContact:
                    return new SelectModulesInfo("选择联系人", "FOT_RelatedUnitContact",
                        "select ContactCode, ContactName, Tel, IsDefault from FOT_RelatedUnitContact",
                        "where RelID = #RelID and (ContactCode like '%##%' or ContactName like '%##%')", "order by IsDefault desc, ContactCode",
                        new string[] { "ContactCode:代码", "ContactName:联系人", "Tel:电话" },
                        new string[] { "ContactName:ContactName" });
                // Rows with a null TypeID are left out; TypeID is returned as PriceTypeID.
                case SelectPopupType.DictPrice:
                    return new SelectModulesInfo("选择价格类型", "BD_Dict",
                        "select TypeID, Code, Name, HelpCode from BD_Dict",
                        "where TypeID is not null and (HelpCode like '%##%' or Name like '%##%')", "order by TypeID",
                        new string[] { "HelpCode:助记码", "Name:价格类型" },
                        new string[] { "TypeID:PriceTypeID", "HelpCode:PriceHelpCode", "Code:PriceCode", "Name:PriceName" });
                case SelectPopupType.SaleTypeInfo:
                    return new SelectModulesInfo("选择销售类型", "BD_SaleType",
                        "select ID, Code, Name from BD_SaleType",
                        "where (Code like '%##%' or Name like '%##%')", "order by Code",
                        new string[] { "Code:代码", "Name:名称" },
                        new string[] { "ID:SaleTypeID", "Code:SaleTypeCode", "Name:SaleTypeName" });
                case SelectPopupType.ContractMonth:
                    return new SelectModulesInfo("选择合同月", "BCT_ContractMonth",
                        "select MonthID, MonthCode, MonthName from BCT_ContractMonth",
                        "where (MonthCode like '%##%' or MonthName like '%##%')", "order by MonthCode",
                        new string[] { "MonthCode:代码", "MonthName:名称" },
                        new string[] { "MonthID:MonthID", "MonthCode:MonthCode", "MonthName:MonthName" });
                case SelectPopupType.SheetCode:
                    // Lists only the chosen unit's orders with StatusID 1, newest first.
                    return new SelectModulesInfo("选择订单", "BDT_SaleOrderSizeSheet",
                        "select SheetID, SheetCode, SheetDate, Remark from BDT_SaleOrderSizeSheet",
                        "where StatusID = 1 and RelID = #RelID and SheetCode like '%##%'", "order by SheetDate desc",
                        new string[] { "SheetCode:订单编号", "SheetDate:日期", "Remark:备注" },
                        new string[] { "SheetID:TransSheetID", "SheetCode:TransSheetCode" });
                case SelectPopupType.PriceCompetence:
                    // The union turns the six prices of one goods colour into six labelled rows.
                    // Wrapping it as derived table p lets the shared where clause filter on
                    // PriceName. OrderSql is empty, so no ordering is requested.
                    return new SelectModulesInfo("选择价格", "Price",
                        "select * from (select '零售价' PriceName, Price from View_GoodsColorInfo where StoID = #StoID and GoodsGroupID = #GoodsGroupID and ColorID = #ColorID"
                        + " union all select '预设售价1', PresetPrice1 from View_GoodsColorInfo where StoID = #StoID and GoodsGroupID = #GoodsGroupID and ColorID = #ColorID"
                        + " union all select '预设售价2', PresetPrice2 from View_GoodsColorInfo where StoID = #StoID and GoodsGroupID = #GoodsGroupID and ColorID = #ColorID"
                        + " union all select '预设售价3', PresetPrice3 from View_GoodsColorInfo where StoID = #StoID and GoodsGroupID = #GoodsGroupID and ColorID = #ColorID"
                        + " union all select '会员价', VIPPrice from View_GoodsColorInfo where StoID = #StoID and GoodsGroupID = #GoodsGroupID and ColorID = #ColorID"
                        + " union all select '特价', SpecialPrice from View_GoodsColorInfo where StoID = #StoID and GoodsGroupID = #GoodsGroupID and ColorID = #ColorID) p",
                        "where PriceName like '%##%'", "",
                        new string[] { "PriceName:价格类型", "Price:价格" },
                        new string[] { "Price:Price" });
                // InputBox and any other value get no list (null), and Choose answers a null list
                // with null.
                default:
                    return null;
            }
        }

        private static string LocationID()
        {
            int id;
            return int.TryParse(User.LocationID, out id) ? id.ToString(CultureInfo.InvariantCulture) : "-1";
        }
    }

    /// <summary>
    /// What a pick-from-table editor fills: the list (SMI; null for a typed value) and the
    /// BindingSource whose current row takes the chosen fields, with the BindingSource whose
    /// current row supplies further "#Field" values (the sheet header of a line).
    /// </summary>
    public class SelectDataInfo
    {
        /// <summary>The pick list.</summary>
        public SelectModulesInfo SMI;
        /// <summary>
        /// Target: the BindingSource whose current row receives the chosen fields.
        /// </summary>
        internal BindingSource Target;
        /// <summary>
        /// Request: a second BindingSource whose current row supplies further #Field values.
        /// </summary>
        internal BindingSource Request;
        /// <summary>
        /// Extra condition that BuildSql appends to the list's where clause; empty means none.
        /// </summary>
        internal string Condition = "";
        internal bool AllowEmpty;

        /// <summary>
        /// The constructors chain, so each first sets SMI from the type and then its extra member;
        /// a type without a list leaves SMI null.
        /// </summary>
        public SelectDataInfo(SelectPopupType type)
        {
            SMI = SelectModulesInfo.Create(type);
        }

        public SelectDataInfo(SelectPopupType type, BindingSource target)
            : this(type)
        {
            Target = target;
        }

        /// <summary>condition: a further condition of the list ("" for none).</summary>
        public SelectDataInfo(SelectPopupType type, BindingSource target, string condition)
            : this(type, target)
        {
            // A null condition is stored as empty, which BuildSql treats as no condition.
            Condition = condition ?? "";
        }

        public SelectDataInfo(SelectPopupType type, BindingSource target, BindingSource request)
            : this(type, target)
        {
            Request = request;
        }

        /// <summary>allowEmpty: the edit may be cleared.</summary>
        public SelectDataInfo(SelectPopupType type, BindingSource target, bool allowEmpty)
            : this(type, target)
        {
            AllowEmpty = allowEmpty;
        }

        /// <summary>
        /// Takes a list the caller built instead of a predefined type.
        /// </summary>
        public SelectDataInfo(SelectModulesInfo smi)
        {
            SMI = smi;
        }

        public SelectDataInfo(SelectModulesInfo smi, BindingSource target)
            : this(smi)
        {
            Target = target;
        }

        public SelectDataInfo(SelectModulesInfo smi, BindingSource target, BindingSource request)
            : this(smi, target)
        {
            Request = request;
        }

        internal DataRow TargetRow
        {
            // Null when there is no Target or its current item is not a row view, e.g. when its
            // list is empty and Current is null.
            get { return Target == null || !(Target.Current is DataRowView) ? null : ((DataRowView)Target.Current).Row; }
        }

        internal DataRow RequestRow
        {
            get { return Request == null || !(Request.Current is DataRowView) ? null : ((DataRowView)Request.Current).Row; }
        }
    }

    /// <summary>
    /// Runs the pick lists: builds their queries, shows the list and copies the chosen fields.
    /// </summary>
    public static class SelectModulesMgr
    {
        /// <summary>Copies the fields of source into target as retFields says ("Field:Target").</summary>
        public static void SetDataRowView(DataRow target, string[] retFields, DataRow source)
        {
            // A missing argument makes the call do nothing.
            if (target == null || source == null || retFields == null) return;
            foreach (string pair in retFields)
            {
                string[] p = pair.Split(':');
                // "ID:RelTypeID" copies source ID into target RelTypeID, while "AddressName" alone
                // copies to the same name. Spaces around either name are ignored.
                string from = p[0].Trim(), to = (p.Length > 1 ? p[1] : p[0]).Trim();
                // A mapping whose column is absent on either side is skipped, so one list can
                // serve tables that have fewer columns.
                if (!source.Table.Columns.Contains(from) || !target.Table.Columns.Contains(to)) continue;
                SetValue(target, to, source[from]);
            }
        }

        internal static void SetValues(Hashtable target, string[] retFields, DataRow source)
        {
            if (target == null || source == null || retFields == null) return;
            foreach (string pair in retFields)
            {
                string[] p = pair.Split(':');
                string from = p[0].Trim(), to = (p.Length > 1 ? p[1] : p[0]).Trim();
                // Unlike the row version, any target key is accepted and an existing key is
                // overwritten; only the source column must exist.
                if (source.Table.Columns.Contains(from)) target[to] = source[from];
            }
        }

        internal static void SetValue(DataRow row, string column, object value)
        {
            DataColumn c = row.Table.Columns[column];
            // Read-only and expression columns would reject assignment, so they keep their value.
            if (c == null || c.ReadOnly || c.Expression != "") return;
            if (value == null || value == DBNull.Value)
            {
                row[c] = DBNull.Value;
                return;
            }
            // When the types differ, the value is converted with invariant culture, e.g. an Int32
            // ID into an Int64 column or the string "12" into an int. If conversion throws, the
            // value is assigned as it is.
            try { row[c] = c.DataType == value.GetType() ? value : Convert.ChangeType(value, c.DataType, CultureInfo.InvariantCulture); }
            catch (Exception) { row[c] = value; }
        }

        /// <summary>The query of smi with the typed text and the values of lookup filled in.</summary>
        internal static string BuildSql(string select, string where, string order, string condition, string text, Func<string, object> lookup)
        {
            // Example: where "where IsDeleted = 0" and condition "StoID = 3" give "… where
            // IsDeleted = 0 and StoID = 3 order by …". With an empty where, the condition gets its
            // own where.
            string sql = select + " " + where;
            if (!string.IsNullOrEmpty(condition))
                sql += (where.Trim() == "" ? " where " : " and ") + condition;
            sql += " " + order;
            return Fill(sql, text, lookup);
        }

        internal static string Fill(string sql, string text, Func<string, object> lookup)
        {
            // The typed text is first swapped for a control-character marker and put in only after
            // the #Field pass. This way a '#' in the text is never read as a placeholder, and "##"
            // cannot start a #Field match.
            const string typed = "\u0001TYPED\u0001";
            sql = sql.Replace("##", typed);
            // Each #Name (letters, digits, underscore) becomes the literal of lookup(Name); with
            // no lookup every placeholder becomes null.
            sql = Regex.Replace(sql, @"#(\w+)", m => Literal(lookup == null ? null : lookup(m.Groups[1].Value)));
            // Doubling single quotes keeps the typed text inside the quoted like pattern it
            // replaces: typing O'Neil yields '%O''Neil%'.
            string escaped = (text ?? "").Replace("'", "''");
            return sql.Replace(typed, escaped);
        }

        /// <summary>A value as SQL: numbers as they are, text quoted, nothing as null.</summary>
        internal static string Literal(object value)
        {
            // Examples: DBNull gives null, true gives 1, and 12.5m gives 12.5. The string "007"
            // gives 007 unquoted because it parses as a number, while "abc" gives 'abc'.
            if (value == null || value == DBNull.Value) return "null";
            if (value is bool) return (bool)value ? "1" : "0";
            // A fixed yyyy-MM-dd HH:mm:ss form keeps the query independent of the client culture.
            if (value is DateTime) return "'" + ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
            // An enum is excluded here, so its ToString text falls through to the string handling
            // below.
            if (value is IFormattable && !(value is Enum)) return ((IFormattable)value).ToString(null, CultureInfo.InvariantCulture);
            string s = value.ToString();
            decimal d;
            if (s.Trim() != "" && decimal.TryParse(s.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out d)) return s.Trim();
            return "'" + s.Replace("'", "''") + "'";
        }

        /// <summary>The value of field in the first of the rows and value lists that has it.</summary>
        internal static object Lookup(string field, DataRow first, DataRow second, Hashtable values)
        {
            // Tries the rows in order, then the Hashtable, and skips a deleted row because its
            // current values cannot be read. A found field that holds DBNull is still returned, so
            // later sources are not consulted.
            foreach (DataRow r in new DataRow[] { first, second })
            {
                if (r != null && r.RowState != DataRowState.Deleted && r.Table.Columns.Contains(field)) return r[field];
            }
            if (values != null && values.ContainsKey(field)) return values[field];
            // Not found gives null, which Literal writes as null.
            return null;
        }

        internal static DataTable Query(SelectModulesInfo smi, string condition, string text, Func<string, object> lookup)
        {
            string sql = BuildSql(smi.SelectSql, smi.WhereSql, smi.OrderSql, condition, text, lookup);
            // Runs the query through a new remoting data access on the user's host; the result
            // table is named "Select".
            DataSet ds = User.RemotingFactory.CreatePDataAccess().DataSetLoad(User.HostName, "Select", sql);
            return ds.Tables["Select"];
        }

        /// <summary>The row of the second query (ChangeSql) for the filled row; null when there is none.</summary>
        internal static DataRow QueryChange(SelectModulesInfo smi, Func<string, object> lookup)
        {
            // Runs no query when there is no second query or nothing for it to fill.
            if (smi == null || string.IsNullOrEmpty(smi.ChangeSql) || smi.ChangeRetFields == null || smi.ChangeRetFields.Length == 0) return null;
            // The second query has no typed text, so any "##" in it becomes empty.
            string sql = Fill(smi.ChangeSql + " " + smi.ChangeWhereSql, "", lookup);
            DataTable t = User.RemotingFactory.CreatePDataAccess().DataSetLoad(User.HostName, "Change", sql).Tables["Change"];
            // Only the first row is used when the query returns several.
            return t.Rows.Count > 0 ? t.Rows[0] : null;
        }

        /// <summary>
        /// The row chosen for the typed text: the only row the list has for it, else (with
        /// allowList) the row the user picks in the list; null when there is none or the user
        /// cancelled. showList always shows the list.
        /// </summary>
        internal static DataRow Choose(IWin32Window owner, SelectModulesInfo smi, string condition, string text, bool showList, bool allowList, Func<string, object> lookup)
        {
            if (smi == null) return null;
            DataTable rows;
            try
            {
                // A query failure is shown with the list's caption and treated as no choice.
                rows = Query(smi, condition, text, lookup);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, smi.Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            // Example: a typed code that matches exactly one row is returned without a window.
            // Zero or several rows open the list only when allowList is set.
            if (!showList && rows.Rows.Count == 1) return rows.Rows[0];
            if (!showList && !allowList) return null;
            // The rows already fetched seed the list, so it opens without running the query again.
            using (SelectForm f = new SelectForm(smi, condition, lookup, text, rows))
            {
                return f.ShowDialog(owner) == DialogResult.OK ? f.Chosen : null;
            }
        }
    }

    /// <summary>The list a pick-from-table editor opens: a search box over the rows of its query.</summary>
    internal class SelectForm : Form
    {
        private readonly SelectModulesInfo smi;
        private readonly string condition;
        private readonly Func<string, object> lookup;
        private readonly TextBox search = new TextBox();
        private readonly DataGridView grid = new DataGridView();
        /// <summary>
        /// Replaced on each reload; Chosen refers to a row of the table shown when OK is given.
        /// </summary>
        private DataTable rows;

        public DataRow Chosen { get; private set; }

        public SelectForm(SelectModulesInfo smi, string condition, Func<string, object> lookup, string text, DataTable rows)
        {
            this.smi = smi;
            this.condition = condition;
            this.lookup = lookup;
            Text = smi.Caption;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(460, 360);
            MinimizeBox = false;
            ShowInTaskbar = false;
            // KeyPreview lets OnKeyDown see Enter before the focused control does.
            KeyPreview = true;

            Panel top = new Panel { Dock = DockStyle.Top, Height = 30 };
            Label label = new Label { Text = "查找：", AutoSize = true, Location = new Point(8, 8) };
            search.SetBounds(52, 4, 280, 21);
            search.Text = text ?? "";
            Button find = new Button { Text = "查询", Location = new Point(340, 3), Size = new Size(60, 23) };
            find.Click += delegate { Reload(); };
            top.Controls.AddRange(new Control[] { label, search, find });

            Panel bottom = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            Button ok = new Button { Text = "确定", Location = new Point(290, 6), Size = new Size(75, 24) };
            Button cancel = new Button { Text = "取消", Location = new Point(375, 6), Size = new Size(75, 24), DialogResult = DialogResult.Cancel };
            ok.Click += delegate { Accept(); };
            bottom.Controls.AddRange(new Control[] { ok, cancel });
            CancelButton = cancel;

            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.MultiSelect = false;
            grid.RowHeadersVisible = false;
            grid.AutoGenerateColumns = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            foreach (string f in smi.ShowFields)
            {
                string[] p = f.Split(':');
                // Field names are trimmed and captions kept as written; the column's Name is the
                // field.
                grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = p[0].Trim(), HeaderText = p.Length > 1 ? p[1] : p[0], Name = p[0].Trim() });
            }
            // Double-clicking a header (row index -1) does not accept.
            grid.CellDoubleClick += delegate (object s, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0) Accept(); };

            Controls.Add(grid);
            Controls.Add(top);
            Controls.Add(bottom);
            ShowRows(rows);
        }

        private void ShowRows(DataTable t)
        {
            rows = t;
            // A list that names no columns shows every column of its query.
            if (smi.ShowFields.Length == 0)
            {
                grid.AutoGenerateColumns = true;
            }
            grid.DataSource = rows;
        }

        private void Reload()
        {
            try
            {
                // On a failed query the previous rows stay on screen.
                ShowRows(SelectModulesMgr.Query(smi, condition, search.Text, lookup));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, smi.Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void Accept()
        {
            // Without a current data row, e.g. in an empty list, OK does nothing and the dialog
            // stays open.
            if (grid.CurrentRow == null || !(grid.CurrentRow.DataBoundItem is DataRowView)) return;
            Chosen = ((DataRowView)grid.CurrentRow.DataBoundItem).Row;
            DialogResult = DialogResult.OK;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode != Keys.Enter) return;
            e.Handled = true;
            e.SuppressKeyPress = true;
            // Enter in the search box re-runs the query with the new text; anywhere else it
            // accepts the current row.
            if (search.Focused) Reload();
            else Accept();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Focus goes to the grid when there are rows to pick, otherwise to the search box for
            // a new search.
            if (grid.Rows.Count > 0) grid.Focus(); else search.Focus();
        }
    }
}
