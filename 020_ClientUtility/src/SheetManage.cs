using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ClientSys;

namespace ClientUtility
{
    /// <summary>
    /// Opens forms by assembly file (beside the program) and class name, and sheets by their
    /// number in the sheet registry User.SheetDataSet (SheetsDef.xml).
    /// </summary>
    public static class SheetManage
    {
        /// <summary>
        /// Creates typeName from the assembly file dll with the constructor that fits args.
        /// </summary>
        public static Form CreateInstance(string dll, string typeName, object[] args)
        {
            Assembly assembly = Assembly.LoadFrom(Path.Combine(Application.StartupPath, dll));
            Type type = assembly.GetType(typeName, true, true);
            return (Form)Activator.CreateInstance(type, args);
        }

        /// <summary>
        /// Opens sheet sheetNo of the registry with args, as an MDI child of owner when owner is
        /// an MDI container. A sheet whose assembly or class is not there is reported as not
        /// installed.
        /// </summary>
        public static void Open(string sheetNo, object[] args, Form owner)
        {
            DataRow sheet = User.SheetDataSet == null ? null : User.SheetDataSet.Tables["Sheet"].Rows.Find(sheetNo);
            Form form = null;
            if (sheet != null)
            {
                string file = Path.Combine(Application.StartupPath, sheet["Assembly"].ToString());
                Type type = File.Exists(file) ? Assembly.LoadFrom(file).GetType(sheet["Class"].ToString(), false, true) : null;
                if (type != null) form = (Form)Activator.CreateInstance(type, args);
            }
            if (form == null)
            {
                MessageBox.Show("单据 " + sheetNo + (sheet == null ? "" : " " + sheet["SheetName"]) + " 未安装。", "提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (owner != null && owner.IsMdiContainer) form.MdiParent = owner;
            form.Show();
        }
    }
}
