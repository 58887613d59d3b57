/*
 * Builds the content of a lookup popup: a filter box on top, a read-only grid bound to a DataView
 * of the given table, and a count line at the bottom. The constructor settles which columns are
 * shown, applies the starting text once, and only then wires the events. Every change to the
 * filter text rebuilds the view's RowFilter from the base filter plus a text match over the shown
 * columns. A pick goes through Pick or PickAt, which raise Picked with the underlying DataRow.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace P001.M010
{
    /// <summary>
    /// The content of a popup edit's popup: a filter box over a grid of the lookup rows. A double
    /// click (or a single click when asked), or Enter, picks the focused row.
    /// </summary>
    internal class PopupList : Panel
    {
        readonly TextBox filter;
        readonly DataGridView grid;
        readonly Label status;
        readonly DataView view;
        /// <summary>
        /// Kept so that each filter change can combine it again with the typed text.
        /// </summary>
        readonly string baseFilter;
        readonly string[] textColumns;

        public PopupList(DataTable table, string[] columns, string baseFilter, string text, bool singleClick)
        {
            this.baseFilter = baseFilter;
            view = new DataView(table);
            var shown = new List<string>();
            if (columns != null) foreach (string c in columns) if (table.Columns.Contains(c)) shown.Add(c);
            // Fallback when columns is null or names none of the table's columns: every table
            // column is shown. For example, columns {"Code","X"} on a table with only Code shows
            // just Code.
            if (shown.Count == 0) foreach (DataColumn c in table.Columns) shown.Add(c.ColumnName);
            textColumns = shown.ToArray();

            filter = new TextBox { Dock = DockStyle.Top, BorderStyle = BorderStyle.FixedSingle };
            status = new Label { Dock = DockStyle.Bottom, Height = 18, TextAlign = ContentAlignment.MiddleLeft, ForeColor = SystemColors.GrayText };
            grid = new DataGridView
            {
                Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false,
                AutoGenerateColumns = false, RowHeadersVisible = false, BackgroundColor = SystemColors.Window,
                BorderStyle = BorderStyle.None, StandardTab = true
            };
            grid.RowTemplate.Height = 20;
            foreach (string c in shown)
            {
                DataColumn dc = table.Columns[c];
                // AutoGenerateColumns is off, so only these columns appear; the header is the
                // column's Caption when set, else its name.
                grid.Columns.Add(new DataGridViewTextBoxColumn
                {
                    DataPropertyName = c, Name = c, HeaderText = string.IsNullOrEmpty(dc.Caption) ? c : dc.Caption,
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, SortMode = DataGridViewColumnSortMode.Automatic
                });
            }
            grid.DataSource = view;
            // The Fill grid goes in first so that the Top and Bottom controls are docked to their
            // edges and the grid takes the rest.
            Controls.Add(grid);
            Controls.Add(filter);
            Controls.Add(status);

            // The starting text is set and filtered before TextChanged is subscribed, so
            // ApplyFilter runs once here rather than twice.
            filter.Text = text ?? "";
            ApplyFilter();
            filter.TextChanged += (s, e) => ApplyFilter();
            filter.KeyDown += Filter_KeyDown;
            grid.KeyDown += Grid_KeyDown;
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Pick(); };
            // Header clicks have RowIndex -1 and are ignored, so sorting a column never picks a
            // row.
            if (singleClick) grid.CellClick += (s, e) => { if (e.RowIndex >= 0) Pick(); };
            // 120 pixels per shown column with a minimum of 260: 3 columns give 360, 2 give 260.
            Size = new Size(Math.Max(260, shown.Count * 120), 240);
        }

        /// <summary>Raised with the picked row.</summary>
        public event Action<DataRow> Picked;

        /// <summary>The rows the filter leaves.</summary>
        public DataView View { get { return view; } }

        public DataGridView Grid { get { return grid; } }

        public TextBox FilterBox { get { return filter; } }

        void ApplyFilter()
        {
            // If setting the combined expression throws, the base filter is dropped and only the
            // text match is used.
            try { view.RowFilter = RowFilters.And(baseFilter, RowFilters.TextFilter(view.Table, textColumns, filter.Text.Trim())); }
            catch (Exception) { view.RowFilter = RowFilters.TextFilter(view.Table, textColumns, filter.Text.Trim()); }
            status.Text = view.Count + " 条";
        }

        void Filter_KeyDown(object sender, KeyEventArgs e)
        {
            // Down enters the grid only when it has rows; Enter picks when one row is left or a
            // row is current, and SuppressKeyPress keeps the key from reaching the text box.
            if (e.KeyCode == Keys.Down && grid.Rows.Count > 0) { grid.Focus(); e.Handled = true; }
            else if (e.KeyCode == Keys.Enter) { e.Handled = true; e.SuppressKeyPress = true; if (view.Count == 1 || grid.CurrentRow != null) Pick(); }
        }

        void Grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { e.Handled = true; Pick(); }
        }

        /// <summary>Picks the focused row (the only row when the filter leaves one).</summary>
        public void Pick()
        {
            DataRowView rv = null;
            // The grid's current row wins; the single remaining row is the fallback only when
            // there is no current row.
            if (grid.CurrentRow != null) rv = grid.CurrentRow.DataBoundItem as DataRowView;
            if (rv == null && view.Count == 1) rv = view[0];
            if (rv != null) Picked?.Invoke(rv.Row);
        }

        /// <summary>Picks the row at a position of the filtered list.</summary>
        public void PickAt(int index)
        {
            // The index counts rows of the filtered and sorted view; an index out of range does
            // nothing.
            if (index >= 0 && index < view.Count) Picked?.Invoke(view[index].Row);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            filter.Focus();
            // The caret goes to the end so typing extends any text already in the box.
            filter.SelectionStart = filter.Text.Length;
        }
    }
}
