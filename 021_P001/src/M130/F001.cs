using System.Data;
using P001.M070;

namespace P001.M130
{
    /// <summary>
    /// Batch import: reads a text table (.csv, or tab-separated .txt) whose first line holds the
    /// column titles and sends its lines, columns named by those titles, through importEvent. The
    /// sheets staged by an earlier batch (the table given) are counted; FileName is the file name
    /// proposed, _SheetName the sheet type the import is for. The caller closes the window.
    /// </summary>
    public class F001 : ImportForm
    {
        public delegate void ImportEvent(DataTable dt);

        public event ImportEvent importEvent;

        string sheetName = "";

        public F001(DataTable staged) : base("批量导入")
        {
            status.Text = staged != null && staged.Rows.Count > 0 ? "上次批量导入暂存 " + staged.Rows.Count + " 张单据" : "请选择文件（首行为列标题）";
        }

        /// <summary>The sheet type the import is for (shown in the title).</summary>
        public string _SheetName { get { return sheetName; } set { sheetName = value ?? ""; Text = "批量导入 " + sheetName; } }

        /// <summary>The file name proposed when choosing the file.</summary>
        public string FileName { get; set; } = "";

        protected override string ProposedFileName { get { return FileName; } }

        protected override void Send(DataTable lines) { importEvent?.Invoke(lines); }
    }
}
