using System;
using System.Collections;
using System.Data;
using ClientSys;

namespace ClientUtility
{
    /// <summary>
    /// System options of the login location: the rows of FOD_Parameter (ParaCode, DefaultValue)
    /// for User.LocationID, held in User.SysOptionDataSet as table "FOD_Parameter".
    /// Options 1001–1004 are the decimal places of quantities, prices, amounts and discounts.
    /// </summary>
    public static class SysOptionManage
    {
        private const string TableName = "FOD_Parameter";

        /// <summary>
        /// The decimal-places options quantity, price, amount, discount, and the default format
        /// letter of the decimal edits (their MaskType).
        /// </summary>
        public static string[] DecimalType = { "1001", "1002", "1003", "1004", "f" };

        /// <summary>
        /// Reads the options of the login location into User.SysOptionDataSet (again after they
        /// were changed).
        /// </summary>
        public static void LoadSysOption()
        {
            int locID;
            int.TryParse(User.LocationID, out locID);
            DataSet loaded = User.RemotingFactory.CreatePDataAccess().LoadDS(User.HostName, "GetSysOption",
                new ArrayList { "@LocID" }, new ArrayList { locID });
            DataTable table = loaded.Tables.Count > 0 ? loaded.Tables[0].Copy() : NewTable();
            table.TableName = TableName;
            DataSet ds = User.SysOptionDataSet;
            if (ds.Tables.Contains(TableName)) ds.Tables.Remove(TableName);
            ds.Tables.Add(table);
        }

        private static DataTable Table
        {
            get
            {
                DataSet ds = User.SysOptionDataSet;
                if (!ds.Tables.Contains(TableName)) ds.Tables.Add(NewTable());
                return ds.Tables[TableName];
            }
        }

        private static DataTable NewTable()
        {
            DataTable table = new DataTable(TableName);
            table.Columns.Add("ParaCode", typeof(string));
            table.Columns.Add("DefaultValue", typeof(string));
            return table;
        }

        private static DataRow Find(string code)
        {
            foreach (DataRow row in Table.Rows)
            {
                if (row.RowState != DataRowState.Deleted && string.Equals(Convert.ToString(row["ParaCode"]).Trim(), code, StringComparison.OrdinalIgnoreCase))
                    return row;
            }
            return null;
        }

        /// <summary>
        /// The value of option code; "" when the option is not set.
        /// </summary>
        public static string GetStringOption(string code)
        {
            DataRow row = Find(code);
            return row == null ? "" : Convert.ToString(row["DefaultValue"]).Trim();
        }

        /// <summary>
        /// Sets option code in memory (the caller writes the database).
        /// </summary>
        public static void SetOption(string code, string value)
        {
            DataRow row = Find(code);
            if (row == null)
            {
                row = Table.NewRow();
                row["ParaCode"] = code;
                Table.Rows.Add(row);
            }
            row["DefaultValue"] = value;
            row.AcceptChanges();
        }

        /// <summary>
        /// Decimal places that option code (1001–1004) sets; 2 when it is not set.
        /// </summary>
        private static int GetDecimals(string code)
        {
            int n;
            return int.TryParse(GetStringOption(code), out n) && n >= 0 && n <= 10 ? n : 2;
        }

        /// <summary>
        /// Composite format of a value with the decimal places of option code: "{0:f2}".
        /// </summary>
        public static string GetSumFormat(string code)
        {
            return GetSumFormat(code, DecimalType[4]);
        }

        /// <summary>
        /// Composite format with the format letter fmt ("f", "n", "N"; "" is "f"): "{0:n2}".
        /// </summary>
        public static string GetSumFormat(string code, string fmt)
        {
            if (string.IsNullOrEmpty(fmt)) fmt = DecimalType[4];
            return "{0:" + fmt + GetDecimals(code) + "}";
        }
    }
}
