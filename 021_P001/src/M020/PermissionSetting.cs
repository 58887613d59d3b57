using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace P001.M020
{
    /// <summary>
    /// Grants items by moving them between two lists: the left list holds the candidates
    /// (StartLeftTable) not yet granted, the right list the granted ones (DRResult, rows of
    /// StartRightTable). Rows are ticked (IsSelected) and moved with the buttons, or moved by a
    /// double click; the filter boxes search StrLeftFiled / StrRightFiled. SetTable fills the two
    /// lists, GetTable writes the right list back into StartRightTable (new rows added with the
    /// StrAddMove columns, rows taken off deleted).
    /// </summary>
    public class PermissionSetting : UserControl
    {
        readonly GridControl gcLeft = new GridControl(), gcRight = new GridControl();
        readonly GridView gvLeft = new GridView(), gvRight = new GridView();
        readonly Label lblLeft = new Label(), lblRight = new Label();
        readonly TextBox txtLeft = new TextBox(), txtRight = new TextBox();
        DataTable left, right;
        GridColumn[] gridLeftColumns, gridRightColumns;
        string key;

        public PermissionSetting()
        {
            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, RowCount = 1 };
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            layout.Controls.Add(Side(lblLeft, txtLeft, gcLeft, gvLeft), 0, 0);
            layout.Controls.Add(Buttons(), 1, 0);
            layout.Controls.Add(Side(lblRight, txtRight, gcRight, gvRight), 2, 0);
            Controls.Add(layout);
            txtLeft.TextChanged += (s, e) => ApplyFilter(left, StrLeftFiled, txtLeft.Text);
            txtRight.TextChanged += (s, e) => ApplyFilter(right, StrRightFiled, txtRight.Text);
            gvLeft.DoubleClick += (s, e) => MoveFocused(gvLeft, left, right);
            gvRight.DoubleClick += (s, e) => MoveFocused(gvRight, right, left);
            LeftCaption = "未授权"; RightCaption = "已授权";
        }

        Control Side(Label caption, TextBox filter, GridControl grid, GridView view)
        {
            var panel = new Panel { Dock = DockStyle.Fill };
            caption.Dock = DockStyle.Top; caption.Height = 20; caption.TextAlign = ContentAlignment.MiddleLeft;
            filter.Dock = DockStyle.Top;
            grid.Dock = DockStyle.Fill;
            grid.MainView = view;
            view.OptionsView.ShowGroupPanel = false;
            panel.Controls.Add(grid); panel.Controls.Add(filter); panel.Controls.Add(caption);
            return panel;
        }

        Control Buttons()
        {
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(4, 80, 4, 4) };
            foreach (var b in new[] { ("  >  ", (Action)(() => Move(left, right, false))), ("  >> ", () => Move(left, right, true)), ("  <  ", () => Move(right, left, false)), ("  << ", () => Move(right, left, true)) })
            {
                var btn = new Button { Text = b.Item1, Width = 58, Height = 28 };
                Action act = b.Item2;
                btn.Click += (s, e) => act();
                panel.Controls.Add(btn);
            }
            return panel;
        }

        public string LeftCaption { get { return lblLeft.Text; } set { lblLeft.Text = value; } }

        public string RightCaption { get { return lblRight.Text; } set { lblRight.Text = value; } }

        /// <summary>The candidates.</summary>
        [DefaultValue(null)]
        public DataTable StartLeftTable { get; set; }

        /// <summary>The table of granted rows (all of them; DRResult are the ones shown).</summary>
        [DefaultValue(null)]
        public DataTable StartRightTable { get; set; }

        /// <summary>The granted rows shown on the right.</summary>
        [DefaultValue(null)]
        public DataRow[] DRResult { get; set; }

        /// <summary>The columns copied into StartRightTable for a newly granted row.</summary>
        [DefaultValue(null)]
        public string[] StrAddMove { get; set; }

        /// <summary>The column the left filter box searches.</summary>
        public string StrLeftFiled { get; set; } = "";

        /// <summary>The column the right filter box searches.</summary>
        public string StrRightFiled { get; set; } = "";

        /// <summary>The columns of the left list (besides IsSelected, added when missing).</summary>
        [DefaultValue(null)]
        public DataColumn[] TableLeftColumns { get; set; }

        [DefaultValue(null)]
        public DataColumn[] TableRightColumns { get; set; }

        /// <summary>The grid columns of the left list.</summary>
        [DefaultValue(null)]
        public GridColumn[] GridLeftColumns { get { return gridLeftColumns; } set { gridLeftColumns = value; SetColumns(gvLeft, value); } }

        [DefaultValue(null)]
        public GridColumn[] GridRightColumns { get { return gridRightColumns; } set { gridRightColumns = value; SetColumns(gvRight, value); } }

        static void SetColumns(GridView view, GridColumn[] columns)
        {
            view.Columns.Clear();
            if (columns == null) return;
            foreach (GridColumn c in columns)
            {
                if (c == null) continue;
                if (c.FieldName == "IsSelected" && c.ColumnEdit == null) c.ColumnEdit = new RepositoryItemCheckEdit();
                view.Columns.Add(c);
                c.Visible = true;
            }
        }

        /// <summary>Fills the lists: right, the DRResult rows; left, the StartLeftTable rows whose keyField is not on the right.</summary>
        public void SetTable(string keyField, string[] leftFields, string[] rightFields)
        {
            key = keyField;
            left = NewTable(TableLeftColumns, leftFields, StartLeftTable);
            right = NewTable(TableRightColumns, rightFields, StartRightTable);
            var granted = new HashSet<string>();
            if (DRResult != null)
                foreach (DataRow r in DRResult)
                {
                    if (r.RowState == DataRowState.Deleted || r.RowState == DataRowState.Detached) continue;
                    granted.Add(Convert.ToString(r[keyField]));
                    Copy(r, right);
                }
            if (StartLeftTable != null)
                foreach (DataRow r in StartLeftTable.Rows)
                    if (r.RowState != DataRowState.Deleted && !granted.Contains(Convert.ToString(r[keyField]))) Copy(r, left);
            left.AcceptChanges(); right.AcceptChanges();
            gcLeft.DataSource = left.DefaultView;
            gcRight.DataSource = right.DefaultView;
            ApplyFilter(left, StrLeftFiled, txtLeft.Text);
            ApplyFilter(right, StrRightFiled, txtRight.Text);
        }

        /// <summary>
        /// Writes the right list back: rows of it that DRResult lacks are added to StartRightTable
        /// (the StrAddMove columns, else fields, else every shared column), DRResult rows no
        /// longer on the right are deleted.
        /// </summary>
        public void GetTable(string keyField, string[] fields, string[] more)
        {
            if (right == null || StartRightTable == null) return;
            gvRight.CloseEditor();
            var shown = new HashSet<string>();
            foreach (DataRow r in right.Rows) shown.Add(Convert.ToString(r[keyField]));
            var had = new HashSet<string>();
            if (DRResult != null)
                foreach (DataRow r in DRResult)
                {
                    if (r.RowState == DataRowState.Deleted || r.RowState == DataRowState.Detached) continue;
                    string k = Convert.ToString(r[keyField]);
                    had.Add(k);
                    if (!shown.Contains(k)) r.Delete();
                }
            string[] copy = StrAddMove != null && StrAddMove.Length > 0 ? StrAddMove : fields;
            foreach (DataRow r in right.Rows)
            {
                if (had.Contains(Convert.ToString(r[keyField]))) continue;
                DataRow n = StartRightTable.NewRow();
                if (copy != null && copy.Length > 0)
                {
                    foreach (string c in copy) if (StartRightTable.Columns.Contains(c) && right.Columns.Contains(c)) n[c] = r[c];
                }
                else
                {
                    foreach (DataColumn c in right.Columns) if (StartRightTable.Columns.Contains(c.ColumnName) && c.ColumnName != "IsSelected") n[c.ColumnName] = r[c];
                }
                StartRightTable.Rows.Add(n);
            }
        }

        static DataTable NewTable(DataColumn[] columns, string[] fields, DataTable source)
        {
            var t = new DataTable();
            if (columns != null && columns.Length > 0)
            {
                foreach (DataColumn c in columns) if (c != null && !t.Columns.Contains(c.ColumnName)) t.Columns.Add(c.ColumnName, c.DataType);
            }
            if (fields != null)
                foreach (string f in fields)
                    if (!t.Columns.Contains(f)) t.Columns.Add(f, source != null && source.Columns.Contains(f) ? source.Columns[f].DataType : typeof(string));
            if (!t.Columns.Contains("IsSelected")) t.Columns.Add("IsSelected", typeof(bool));
            t.Columns["IsSelected"].DefaultValue = false;
            return t;
        }

        static void Copy(DataRow from, DataTable to)
        {
            DataRow n = to.NewRow();
            foreach (DataColumn c in to.Columns)
                if (c.ColumnName != "IsSelected" && from.Table.Columns.Contains(c.ColumnName)) n[c] = from[c.ColumnName];
            n["IsSelected"] = false;
            to.Rows.Add(n);
        }

        /// <summary>Moves the ticked rows (all shown rows when all) from one list to the other.</summary>
        void Move(DataTable from, DataTable to, bool all)
        {
            if (from == null || to == null) return;
            gvLeft.CloseEditor(); gvRight.CloseEditor();
            var rows = new List<DataRow>();
            foreach (DataRowView rv in from.DefaultView)
                if (all || (rv["IsSelected"] is bool b && b)) rows.Add(rv.Row);
            foreach (DataRow r in rows) { Copy(r, to); from.Rows.Remove(r); }
        }

        void MoveFocused(GridView view, DataTable from, DataTable to)
        {
            if (from == null || to == null) return;
            DataRow r = view.GetFocusedDataRow();
            if (r == null) return;
            Copy(r, to);
            from.Rows.Remove(r);
        }

        static void ApplyFilter(DataTable t, string field, string text)
        {
            if (t == null) return;
            t.DefaultView.RowFilter = string.IsNullOrEmpty(field) || !t.Columns.Contains(field) || string.IsNullOrEmpty(text)
                ? "" : "Convert([" + field + "], 'System.String') like " + M010.RowFilters.Contains(text.Trim());
        }
    }
}
