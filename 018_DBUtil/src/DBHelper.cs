using System.Configuration;
using System.Data.Common;

namespace DBUtil
{
    /// <summary>
    /// Hands out database accesses: the local business database (connection string "Business"),
    /// the head office's ("TopBusiness") or any other on the same provider, such as a
    /// franchisee's from FOT_RelatedUnit.DBConn.
    /// </summary>
    public static class DBHelper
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

        public static void CloseIDbs(params IDbAccess[] dbs)
        {
            foreach (IDbAccess db in dbs)
            {
                if (db != null) db.Close();
            }
        }
    }
}
