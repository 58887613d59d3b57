using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace P001.M070
{
    /// <summary>
    /// The window of the line import (M070) and the batch import (M130): a file is chosen, its
    /// lines are read and shown, and 导入 hands them to Send. The caller closes the window.
    /// </summary>
    public abstract class ImportForm : Form
    {
        protected readonly Label status = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
        readonly TextBox txtFile = new TextBox { ReadOnly = true, Dock = DockStyle.Fill };
        readonly DataGridView grid = new DataGridView();
        readonly Button btnImport = new Button { Text = "导入", Width = 80, Enabled = false };
        DataTable lines;

        protected ImportForm(string title)
        {
            Text = title;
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
            btnImport.Click += (s, e) => { if (lines != null && lines.Rows.Count > 0) Send(lines); };
            bottom.Controls.Add(status, 0, 0);
            bottom.Controls.Add(btnImport, 1, 0);
            bottom.Controls.Add(close, 2, 0);

            grid.Dock = DockStyle.Fill; grid.ReadOnly = true; grid.AllowUserToAddRows = false; grid.RowHeadersVisible = false;
            grid.BackgroundColor = SystemColors.Window;
            Controls.Add(grid); Controls.Add(top); Controls.Add(bottom);
        }

        /// <summary>Hands the lines read on to the caller.</summary>
        protected abstract void Send(DataTable lines);

        /// <summary>The lines of the file at path (first line the column titles).</summary>
        protected virtual DataTable Read(string path) { return ImportFile.Read(path); }

        /// <summary>The file name proposed when choosing the file.</summary>
        protected virtual string ProposedFileName { get { return ""; } }

        void Browse()
        {
            using (var d = new OpenFileDialog { Filter = "文本表格 (*.csv;*.txt;*.tsv)|*.csv;*.txt;*.tsv|所有文件 (*.*)|*.*", Title = "选择导入文件" })
            {
                if (!string.IsNullOrEmpty(ProposedFileName)) d.FileName = Path.GetFileNameWithoutExtension(ProposedFileName) + ".csv";
                if (d.ShowDialog(this) != DialogResult.OK) return;
                LoadFile(d.FileName);
            }
        }

        /// <summary>Reads a file and shows its lines under their captions.</summary>
        internal void LoadFile(string path)
        {
            try
            {
                lines = Read(path);
                txtFile.Text = path;
                grid.DataSource = lines;
                foreach (DataGridViewColumn c in grid.Columns) c.HeaderText = lines.Columns[c.DataPropertyName].Caption;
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
