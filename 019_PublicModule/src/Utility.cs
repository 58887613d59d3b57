using System.Data;
using System.Windows.Forms;
using ClientSys;
using RemotingUtility;

namespace HX.PublicModule
{
    /// <summary>
    /// Saving outside a form's own Save: writes the changed rows of the named tables of a data
    /// set through a data access (P010.M080 saves the confirmed sales orders this way).
    /// </summary>
    public static class Utility
    {
        /// <summary>
        /// Writes the changed rows of tables and accepts them. With ask the user is asked first
        /// (No saves nothing). Returns false when the user said No or the save failed.
        /// </summary>
        public static bool Save(IRDataAccess da, DataSet ds, string[] tables, bool ask)
        {
            if (ds == null || ds.GetChanges() == null) return true;
            if (ask && MessageBox.Show("数据已修改，是否保存？", "保存", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return false;
            if (!da.DataSetSave(User.HostName, ds, tables)) return false;
            foreach (string t in tables) ds.Tables[t].AcceptChanges();
            return true;
        }
    }
}
