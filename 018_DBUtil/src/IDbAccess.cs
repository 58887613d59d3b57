using System.Collections;
using System.Data;

namespace DBUtil
{
    /// <summary>
    /// Access to one database (the local one, the head office's or a franchisee's). With
    /// IsKeepConnect the connection stays open between calls until DBHelper.CloseIDbs; a
    /// transaction keeps it open from BeginTrans to Commit or Rollback. Errors are thrown.
    /// </summary>
    public interface IDbAccess
    {
        bool IsKeepConnect { get; set; }

        DataTable GetDataTable(string sql);

        /// <summary>
        /// First column of the first row as text; "" when there is no row or it is null, unless
        /// throwIfEmpty.
        /// </summary>
        string GetFirstColumnString(string sql, bool throwIfEmpty = false);

        int ExecuteSql(string sql);

        void BeginTrans();

        void Commit();

        void Rollback();

        /// <summary>
        /// Inserts one row: column name → value.
        /// </summary>
        bool AddData(string tableName, Hashtable row);

        /// <summary>
        /// Updates the rows that extraWhere (" and Col='x'") selects, or inserts the row when
        /// there is none.
        /// </summary>
        bool UpdateOrAdd(string tableName, Hashtable row, string extraWhere);

        void Close();

        /// <summary>The open connection (null before the first call and after Close); closing it ends the access's connection.</summary>
        System.Data.Common.DbConnection conn { get; }
    }
}
