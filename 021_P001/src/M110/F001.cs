/*
 * Dialog that renumbers the rows of a BindingSource. The user ticks sort fields and reorders them,
 * and OK sorts the non-deleted rows by those fields and writes 1, 2, 3 … into the order column. A
 * names list is kept in step with the CheckedListBox items, so each caption keeps its field name
 * at the same index through moves. Renumber reads the ticked names in their on-screen order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace P001.M110
{
    /// <summary>
    /// Renumbers the rows of a list: the rows of the BindingSource are sorted by the fields ticked
    /// (in the order listed; fields → captions given), ascending or descending, and their order
    /// field is set to 1, 2, 3 … in that order.
    /// </summary>
    public class F001 : Form
    {
        readonly BindingSource source;
        readonly string orderField;
        readonly CheckedListBox fields = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
        readonly CheckBox descending = new CheckBox { Text = "降序", AutoSize = true };
        readonly List<string> names = new List<string>();

        public F001(BindingSource source, Hashtable fieldCaptions, string orderField)
        {
            this.source = source;
            this.orderField = orderField;
            Text = "重置条目序号";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false; MaximizeBox = false; ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(320, 280);

            var entries = new List<KeyValuePair<string, string>>();
            if (fieldCaptions != null)
                foreach (DictionaryEntry e in fieldCaptions) entries.Add(new KeyValuePair<string, string>(Convert.ToString(e.Key), Convert.ToString(e.Value)));
            // A Hashtable yields its entries in no fixed order, so they are sorted by field name
            // to give a repeatable starting list.
            entries.Sort((a, b) => string.CompareOrdinal(a.Key, b.Key));
            // names[i] is the field behind fields.Items[i], so every move must change both lists
            // at the same index.
            foreach (var e in entries) { names.Add(e.Key); fields.Items.Add(e.Value, false); }

            var group = new GroupBox { Text = "排序字段（按列出的顺序）", Dock = DockStyle.Fill, Padding = new Padding(6) };
            var side = new FlowLayoutPanel { Dock = DockStyle.Right, Width = 70, FlowDirection = FlowDirection.TopDown };
            var up = new Button { Text = "上移", Width = 60 };
            var down = new Button { Text = "下移", Width = 60 };
            up.Click += (s, e) => MoveItem(-1);
            down.Click += (s, e) => MoveItem(1);
            side.Controls.Add(up); side.Controls.Add(down); side.Controls.Add(descending);
            group.Controls.Add(fields); group.Controls.Add(side);

            var bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Width = 75 };
            var ok = new Button { Text = "确定", Width = 75 };
            ok.Click += (s, e) => { Renumber(); DialogResult = DialogResult.OK; };
            bottom.Controls.Add(cancel); bottom.Controls.Add(ok);
            Controls.Add(group); Controls.Add(bottom);
            AcceptButton = ok; CancelButton = cancel;
        }

        void MoveItem(int step)
        {
            int i = fields.SelectedIndex, j = i + step;
            // Nothing moves when no item is selected or the move would pass either end, e.g.
            // moving up from index 0.
            if (i < 0 || j < 0 || j >= fields.Items.Count) return;
            object item = fields.Items[i]; bool check = fields.GetItemChecked(i); string name = names[i];
            fields.Items.RemoveAt(i); names.RemoveAt(i);
            fields.Items.Insert(j, item); names.Insert(j, name);
            // The reinserted item comes back unticked, so its previous tick is restored.
            fields.SetItemChecked(j, check);
            fields.SelectedIndex = j;
        }

        /// <summary>Sorts the rows by the ticked fields and numbers them.</summary>
        void Renumber()
        {
            if (source == null || string.IsNullOrEmpty(orderField)) return;
            // Commits a pending edit so the row being edited is sorted and numbered with its
            // current values.
            source.EndEdit();
            var keys = new List<string>();
            for (int i = 0; i < fields.Items.Count; i++) if (fields.GetItemChecked(i)) keys.Add(names[i]);
            var rows = new List<DataRowView>();
            foreach (object o in source.List) if (o is DataRowView rv && rv.Row.RowState != DataRowState.Deleted) rows.Add(rv);
            // With no live rows or no order column nothing is renumbered, though OK still closes
            // the dialog.
            if (rows.Count == 0 || !rows[0].Row.Table.Columns.Contains(orderField)) return;
            var position = new Dictionary<DataRowView, int>();
            // Original positions break ties because List.Sort is not stable. Equal rows keep their
            // current relative order even when descending is ticked, since the sign applies only
            // to field comparisons.
            for (int i = 0; i < rows.Count; i++) position[rows[i]] = i;
            int sign = descending.Checked ? -1 : 1;
            rows.Sort((a, b) =>
            {
                foreach (string k in keys)
                {
                    // A ticked field missing from the table is skipped rather than compared.
                    if (!a.Row.Table.Columns.Contains(k)) continue;
                    int c = Compare(a[k], b[k]);
                    if (c != 0) return sign * c;
                }
                return position[a].CompareTo(position[b]);
            });
            DataRow[] ordered = new DataRow[rows.Count];
            for (int i = 0; i < rows.Count; i++) ordered[i] = rows[i].Row;
            // Only changed values are written. For example, rows sorted B(1), A(2), C(2) by an
            // ascending key get 1, 2, 3, and a row whose order field already reads its number is
            // left untouched and not marked modified.
            for (int i = 0; i < ordered.Length; i++)
                if (!Equals(Convert.ToString(ordered[i][orderField]), (i + 1).ToString())) ordered[i][orderField] = i + 1;
            source.ResetBindings(false);
        }

        static int Compare(object a, object b)
        {
            bool na = a == null || a is DBNull, nb = b == null || b is DBNull;
            // Null and DBNull sort before any value and equal each other, so descending order puts
            // them last.
            if (na || nb) return na == nb ? 0 : na ? -1 : 1;
            if (a is IComparable ca && a.GetType() == b.GetType()) return ca.CompareTo(b);
            // Values of different types fall back to comparing their text, e.g. 10 and "9" compare
            // as "10" before "9".
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
        }
    }
}
