using System.Collections;
using System.Data;
using System.Windows.Forms;
using ClientSys;

namespace ClientUtility
{
    /// <summary>
    /// Permissions of the signed-in user. A permission code is the sheet number followed by a
    /// three-digit operation ("16010999", "35020005"). The administrator (User.IsSys) holds every
    /// permission; any other user holds those listed for him in FOT_UserPermission.
    /// </summary>
    public static class PermissionManage
    {
        /// <summary>
        /// Whether the user holds permission code; when not and showMessage is set, tells the user.
        /// </summary>
        public static bool Permission(string code, bool showMessage)
        {
            bool granted = User.IsSys || Granted(code);
            if (!granted && showMessage)
            {
                MessageBox.Show("您没有此操作的权限（" + code + "）。", "权限", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return granted;
        }

        private static bool Granted(string code)
        {
            int userID;
            if (User.RemotingFactory == null || !int.TryParse(User.UserID, out userID) || userID < 0) return false;
            DataSet ds = User.RemotingFactory.CreatePDataAccess().LoadDS(User.HostName, "GetUserPermission",
                new ArrayList { "@UserID", "@PermissionCode" }, new ArrayList { userID, code ?? "" });
            return ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0;
        }
    }
}
