using System.Configuration;
using System.Data.Common;

namespace DBUtil
{
    /// <summary>
    /// Hands out database accesses: the local business database (connection string "Business"),
    /// the head office's ("TopBusiness") or any other on the same provider, such as a
    /// franchisee's from FOT_RelatedUnit.DBConn. The forms reach it as ClientUtility.DBHelper
    /// (the same class under the name they use), so it is visible to ClientUtility (and the
    /// tests) only: a form importing both namespaces then sees one DBHelper.
    /// </summary>
    internal static class DBHelper
    {
        private static ConnectionStringSettings Local
        {
            get { return ConfigurationManager.ConnectionStrings["Business"]; }
        }

        /// <summary>
        /// conn: a connection string; null or empty is the local database.
        /// </summary>
        public static IDbAccess GetIDb(string conn = null)
        {
            return new DbAccess(DbProviderFactories.GetFactory(Local.ProviderName),
                string.IsNullOrEmpty(conn) ? Local.ConnectionString : conn);
        }

        public static IDbAccess GetTopIDb()
        {
            return GetIDb(ConfigurationManager.ConnectionStrings["TopBusiness"].ConnectionString);
        }

        /// <summary>
        /// Whether this client's database is a franchisee's: its head office ("TopBusiness") is
        /// another database than the local one.
        /// </summary>
        public static bool IsParticipate()
        {
            ConnectionStringSettings top = ConfigurationManager.ConnectionStrings["TopBusiness"];
            return top != null && !string.IsNullOrEmpty(top.ConnectionString)
                && !string.Equals(Normalize(top.ConnectionString), Normalize(Local.ConnectionString), System.StringComparison.OrdinalIgnoreCase);
        }

        private static string Normalize(string conn)
        {
            return conn.Replace(" ", "").TrimEnd(';');
        }

        /// <summary>The database of franchisee relID: the connection string FOT_RelatedUnit.DBConn.</summary>
        public static IDbAccess GetParticipateIDb(int relID)
        {
            string conn = GetIDb(null).GetFirstColumnString("select DBConn from FOT_RelatedUnit where RelID=" + relID);
            if (string.IsNullOrEmpty(conn)) throw new System.InvalidOperationException("往来单位 " + relID + " 没有加盟商数据库连接。");
            return GetIDb(conn);
        }

        public static void CloseIDbs(params IDbAccess[] dbs)
        {
            foreach (IDbAccess db in dbs)
            {
                if (db != null) db.Close();
            }
        }
    }
}
