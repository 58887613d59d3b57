using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using P001.M070;

namespace P001.M130
{
    /// <summary>
    /// Batch import: reads a text table (.csv, or tab-separated .txt) whose first line holds the
    /// column titles and sends its lines, columns named by those titles, through importEvent. The
    /// sheets staged by an earlier batch (the table given) are counted; FileName is the file name
    /// proposed, _SheetName the sheet type the import is for. The caller closes the window.
    /// </summary>
    public class F001 : Form
    {
        public delegate void ImportEvent(DataTable dt);

        public event ImportEvent importEvent;

        readonly DataTable staged;
        readonly TextBox txtFile = new TextBox { ReadOnly = true, Dock = DockStyle.Fill };
        readonly DataGridView grid = new DataGridView();
        readonly Label status = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
        readonly Button btnImport = new Button { Text = "导入", Width = 80, Enabled = false };
        DataTable lines;
        string sheetName = "";

        public F001(DataTable staged)
        {
            this.staged = staged;
            Text = "批量导入";
            Size = new Size(760, 480);
            StartPosition = FormStartPosition.CenterScreen;

            var top = new TableLayoutPanel { Dock = DockStyle.Top, Height = 32, ColumnCount = 3 };
            top.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            top.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            top.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            top.Controls.Add(new Label { Text = "文件", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 0);
            top.Controls.Add(txtFile, 1, 0);
            var browse = new Button { Text = "选择文件…", Width = 90 };
            browse.Click += (s, e) => Browse();
            top.Controls.Add(browse, 2, 0);

            var bottom = new TableLayoutPanel { Dock = DockStyle.Bottom, Height = 36, ColumnCount = 3 };
            bottom.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            bottom.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            bottom.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            var close = new Button { Text = "关闭", Width = 80 };
            close.Click += (s, e) => Close();
            btnImport.Click += (s, e) => { if (lines != null && lines.Rows.Count > 0) importEvent?.Invoke(lines); };
            bottom.Controls.Add(status, 0, 0);
            bottom.Controls.Add(btnImport, 1, 0);
            bottom.Controls.Add(close, 2, 0);

            grid.Dock = DockStyle.Fill; grid.ReadOnly = true; grid.AllowUserToAddRows = false; grid.RowHeadersVisible = false;
            grid.BackgroundColor = SystemColors.Window;
            Controls.Add(grid); Controls.Add(top); Controls.Add(bottom);
            status.Text = staged != null && staged.Rows.Count > 0 ? "上次批量导入暂存 " + staged.Rows.Count + " 张单据" : "请选择文件（首行为列标题）";
        }

        /// <summary>The sheet type the import is for (shown in the title).</summary>
        public string _SheetName { get { return sheetName; } set { sheetName = value ?? ""; Text = "批量导入 " + sheetName; } }

        /// <summary>The file name proposed when choosing the file.</summary>
        public string FileName { get; set; } = "";

        void Browse()
        {
            using (var d = new OpenFileDialog { Filter = "文本表格 (*.csv;*.txt;*.tsv)|*.csv;*.txt;*.tsv|所有文件 (*.*)|*.*", Title = "选择导入文件" })
            {
                if (!string.IsNullOrEmpty(FileName)) d.FileName = Path.GetFileNameWithoutExtension(FileName) + ".csv";
                if (d.ShowDialog(this) != DialogResult.OK) return;
                LoadFile(d.FileName);
            }
        }

        /// <summary>Reads a file and shows its lines.</summary>
        internal void LoadFile(string path)
        {
            try
            {
                lines = ImportFile.Read(path);
                txtFile.Text = path;
                grid.DataSource = lines;
                btnImport.Enabled = lines.Rows.Count > 0 && lines.Columns.Count > 0;
                status.Text = "读取 " + lines.Rows.Count + " 行，" + lines.Columns.Count + " 列";
            }
            catch (Exception ex)
            {
                lines = null;
                grid.DataSource = null;
                btnImport.Enabled = false;
                MessageBox.Show(this, "读取文件失败：" + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
