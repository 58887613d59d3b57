using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ClientUtility;

namespace P001.M070
{
    /// <summary>
    /// Imports sheet lines from a text table (.csv, or tab-separated .txt): the file's column
    /// titles are the captions of the import template (column name → caption) or the column
    /// names themselves; the lines come out as a table with the template's column names (columns
    /// the template lacks are left out) through importEvent. The caller closes the window when it
    /// has taken the lines.
    /// </summary>
    public class F001 : Form
    {
        public delegate void ImportEvent(DataTable dt);

        public event ImportEvent importEvent;

        readonly Hashtable captions;
        readonly DataTable staged;
        readonly TextBox txtFile = new TextBox { ReadOnly = true, Dock = DockStyle.Fill };
        readonly DataGridView grid = new DataGridView();
        readonly Label status = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
        readonly Button btnImport = new Button { Text = "导入", Width = 80, Enabled = false };
        DataTable lines;

        public F001(MyHashTable captions) : this(captions, null) { }

        /// <summary>staged: the lines an earlier import left in the import table (shown as a count).</summary>
        public F001(MyHashTable captions, DataTable staged)
        {
            this.captions = captions ?? new MyHashTable();
            this.staged = staged;
            Text = "导入明细";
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
            btnImport.Click += (s, e) => DoImport();
            bottom.Controls.Add(status, 0, 0);
            bottom.Controls.Add(btnImport, 1, 0);
            bottom.Controls.Add(close, 2, 0);

            grid.Dock = DockStyle.Fill; grid.ReadOnly = true; grid.AllowUserToAddRows = false; grid.RowHeadersVisible = false;
            grid.BackgroundColor = SystemColors.Window;
            Controls.Add(grid); Controls.Add(top); Controls.Add(bottom);

            var cols = new System.Collections.Generic.List<string>();
            foreach (DictionaryEntry e in this.captions) cols.Add(Convert.ToString(e.Value));
            cols.Sort(StringComparer.CurrentCulture);
            status.Text = (cols.Count > 0 ? "模板列：" + string.Join("、", cols) : "请选择文件（首行为列标题）")
                + (staged != null && staged.Rows.Count > 0 ? "；上次导入暂存 " + staged.Rows.Count + " 行" : "");
        }

        void Browse()
        {
            using (var d = new OpenFileDialog { Filter = "文本表格 (*.csv;*.txt;*.tsv)|*.csv;*.txt;*.tsv|所有文件 (*.*)|*.*", Title = "选择导入文件" })
            {
                if (d.ShowDialog(this) != DialogResult.OK) return;
                LoadFile(d.FileName);
            }
        }

        /// <summary>Reads a file into ImportTable and shows it.</summary>
        internal void LoadFile(string path)
        {
            try
            {
                lines = Map(ImportFile.Read(path));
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

        /// <summary>Renames the file's columns to the template's column names (by caption or by name); without a template keeps them.</summary>
        DataTable Map(DataTable file)
        {
            if (captions.Count == 0) return file;
            var result = new DataTable("ImportTable");
            var from = new System.Collections.Generic.List<DataColumn>();
            foreach (DataColumn c in file.Columns)
            {
                string name = null;
                foreach (DictionaryEntry e in captions)
                {
                    string key = Convert.ToString(e.Key);
                    if (string.Equals(Convert.ToString(e.Value).Trim(), c.ColumnName, StringComparison.OrdinalIgnoreCase)
                        || string.Equals(key, c.ColumnName, StringComparison.OrdinalIgnoreCase)) { name = key; break; }
                }
                if (name == null || result.Columns.Contains(name)) continue;
                result.Columns.Add(name, typeof(string)).Caption = c.ColumnName;
                from.Add(c);
            }
            foreach (DataRow r in file.Rows)
            {
                DataRow n = result.NewRow();
                for (int i = 0; i < from.Count; i++) n[i] = r[from[i]];
                result.Rows.Add(n);
            }
            return result;
        }

        /// <summary>Sends the lines to the caller.</summary>
        void DoImport()
        {
            if (lines == null || lines.Rows.Count == 0) return;
            importEvent?.Invoke(lines);
        }
    }
}
