using System;
using System.Collections;
using System.Data;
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
    public class F001 : ImportForm
    {
        public delegate void ImportEvent(DataTable dt);

        public event ImportEvent importEvent;

        readonly Hashtable captions;

        public F001(MyHashTable captions) : this(captions, null) { }

        /// <summary>staged: the lines an earlier import left in the import table (shown as a count).</summary>
        public F001(Hashtable captions, DataTable staged) : base("导入明细")
        {
            this.captions = captions ?? new MyHashTable();
            var cols = new System.Collections.Generic.List<string>();
            foreach (DictionaryEntry e in this.captions) cols.Add(Convert.ToString(e.Value));
            cols.Sort(StringComparer.CurrentCulture);
            status.Text = (cols.Count > 0 ? "模板列：" + string.Join("、", cols) : "请选择文件（首行为列标题）")
                + (staged != null && staged.Rows.Count > 0 ? "；上次导入暂存 " + staged.Rows.Count + " 行" : "");
        }

        /// <summary>Reads a file into ImportTable.</summary>
        protected override DataTable Read(string path) { return Map(ImportFile.Read(path)); }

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
        protected override void Send(DataTable lines) { importEvent?.Invoke(lines); }
    }
}
