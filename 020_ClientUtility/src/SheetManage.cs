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
        /// Creates typeName from the assembly file dll with the constructor that fits args. When
        /// there is no such file (the forms name the framework's "HX.PublicModule.dll", built as
        /// PublicModule.dll), the type is taken from the assemblies already loaded. A form whose
        /// assembly or class is not there, or whose class takes no such arguments, is reported as
        /// not installed and gives null.
        /// </summary>
        public static Form CreateInstance(string dll, string typeName, params object[] args)
        {
            string file = AssemblyFile(dll);
            Type type = null;
            if (!File.Exists(file))
            {
                foreach (Assembly loaded in AppDomain.CurrentDomain.GetAssemblies())
                {
                    type = loaded.GetType(typeName, false, true);
                    if (type != null) break;
                }
            }
            else
            {
                type = Assembly.LoadFrom(file).GetType(typeName, false, true);
            }
            if (type != null)
            {
                try { return (Form)Activator.CreateInstance(type, args); }
                catch (MissingMethodException) { }
            }
            MessageBox.Show(typeName + " 未安装。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return null;
        }

        /// <summary>
        /// The assembly file dll beside the program; the callers write names such as "P001.DLL",
        /// so on a file system that tells case apart the file is found ignoring case.
        /// </summary>
        private static string AssemblyFile(string dll)
        {
            string file = Path.Combine(Application.StartupPath, dll);
            if (File.Exists(file) || !Directory.Exists(Application.StartupPath)) return file;
            foreach (string f in Directory.GetFiles(Application.StartupPath))
                if (string.Equals(Path.GetFileName(f), dll, StringComparison.OrdinalIgnoreCase)) return f;
            return file;
        }

        /// <summary>
        /// Opens sheet sheetNo of the registry with args, as an MDI child of owner when owner is
        /// an MDI container. A sheet whose assembly or class is not there, or whose class takes no
        /// such arguments, is reported as not installed.
        /// </summary>
        public static void Open(string sheetNo, object[] args, Form owner)
        {
            DataRow sheet = User.SheetDataSet == null ? null : User.SheetDataSet.Tables["Sheet"].Rows.Find(sheetNo);
            Form form = null;
            if (sheet != null)
            {
                string file = AssemblyFile(sheet["Assembly"].ToString());
                Type type = File.Exists(file) ? Assembly.LoadFrom(file).GetType(sheet["Class"].ToString(), false, true) : null;
                if (type != null)
                {
                    try { form = (Form)Activator.CreateInstance(type, args); }
                    catch (MissingMethodException) { }
                }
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
