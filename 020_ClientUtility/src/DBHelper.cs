using DBUtil;

namespace ClientUtility
{
    /// <summary>
    /// The database accesses of the franchise link: the local database, the head office's and a
    /// franchisee's. It is the name the forms use for DBUtil's DBHelper, which does the work.
    /// </summary>
    public static class DBHelper
    {
        /// <summary>Whether this client's database is a franchisee's (its head office is another database).</summary>
        public static bool IsParticipate()
        {
            return DBUtil.DBHelper.IsParticipate();
        }

        /// <summary>conn: a connection string; null or empty is the local database.</summary>
        public static IDbAccess GetIDb(string conn = null)
        {
            return DBUtil.DBHelper.GetIDb(conn);
        }

        /// <summary>The database of franchisee relID (FOT_RelatedUnit.DBConn).</summary>
        public static IDbAccess GetParticipateIDb(int relID)
        {
            return DBUtil.DBHelper.GetParticipateIDb(relID);
        }

        public static IDbAccess GetTopIDb()
        {
            return DBUtil.DBHelper.GetTopIDb();
        }

        public static void CloseIDbs(params IDbAccess[] dbs)
        {
            DBUtil.DBHelper.CloseIDbs(dbs);
        }
    }
}
