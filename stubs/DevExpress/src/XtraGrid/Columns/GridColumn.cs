// Stand-in for the DevExpress WinForms suite: DevExpress.XtraGrid.Columns — the grid column (field, caption,
// visibility and order, width, in-cell repository editor, display format, edit options, footer summary),
// the column collection of a view and the sort descriptions a view applies to its rows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>A column of a grid view: shows the field FieldName of each row under Caption.</summary>
    [ToolboxItem(false), DesignTimeVisible(false)]
    public class GridColumn : Component
    {
        string fieldName = "", caption = "";
        bool visible;
        int visibleIndex = -1, width = 75;
        RepositoryItem columnEdit;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn(this);
            DisplayFormat = new FormatInfo();
            GroupFormat = new FormatInfo();
            SummaryItem = new GridColumnSummaryItem(this);
            AppearanceHeader = new AppearanceObject();
            ImageIndex = -1;
        }

        /// <summary>The DataGridView column that shows this column while its view is on a grid.</summary>
        internal RepositoryColumn DgvColumn { get; set; }

        /// <summary>The view this column belongs to.</summary>
        internal ColumnView View { get; set; }
        public string Name { get; set; } = "";

        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value ?? ""; Changed(true); }
        }

        /// <summary>Header text; the field name when no caption is set.</summary>
        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; Changed(false); }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) return;
                visible = value;
                if (!value) visibleIndex = -1;
                else if (visibleIndex < 0) visibleIndex = View == null ? 0 : View.NextVisibleIndex(this);
                Changed(true);
            }
        }

        /// <summary>Position among the visible columns; a negative index hides the column.</summary>
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                visibleIndex = value < 0 ? -1 : value;
                visible = value >= 0;
                Changed(true);
            }
        }

        public int Width
        {
            get { return width; }
            set { width = value; Changed(false); }
        }

        /// <summary>Editor of the cells of this column (also used for their display text).</summary>
        public RepositoryItem ColumnEdit
        {
            get { return columnEdit; }
            set { columnEdit = value; Changed(true); }
        }

        public OptionsColumn OptionsColumn { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public FormatInfo GroupFormat { get; private set; }
        public GridColumnSummaryItem SummaryItem { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public int ImageIndex { get; set; }

        /// <summary>True when the cells may be edited (view editable, AllowEdit and not ReadOnly).</summary>
        internal bool CanEdit { get { return OptionsColumn.AllowEdit && !OptionsColumn.ReadOnly; } }

        /// <summary>Tells the view a property changed; layout changes rebuild its column order.</summary>
        internal void Changed(bool layout)
        {
            if (View != null) View.OnColumnChanged(this, layout);
        }

        public override string ToString() { return string.IsNullOrEmpty(caption) ? fieldName : caption; }
    }

    /// <summary>Edit, size and sort options of a column.</summary>
    public class OptionsColumn
    {
        readonly GridColumn column;
        bool allowEdit = true, readOnly, allowSize = true, fixedWidth;
        DefaultBoolean allowSort = DefaultBoolean.Default;
        internal OptionsColumn(GridColumn column) { this.column = column; }

        public bool AllowEdit { get { return allowEdit; } set { allowEdit = value; column.Changed(false); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; column.Changed(false); } }
        public bool AllowSize { get { return allowSize; } set { allowSize = value; column.Changed(false); } }
        /// <summary>Sorting by a header click; allowed unless False.</summary>
        public DefaultBoolean AllowSort { get { return allowSort; } set { allowSort = value; column.Changed(false); } }
        public bool FixedWidth { get { return fixedWidth; } set { fixedWidth = value; column.Changed(false); } }
    }

    /// <summary>The columns of a view; indexed by position or by field name.</summary>
    public class GridColumnCollection : CollectionBase, IEnumerable<GridColumn>
    {
        internal GridColumnCollection(ColumnView view) { View = view; }
        internal ColumnView View { get; private set; }

        public GridColumn this[int index] { get { return (GridColumn)List[index]; } }

        /// <summary>The column bound to the field (or, failing that, named) <paramref name="fieldName"/>; null if none.</summary>
        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName) ?? ColumnByName(fieldName); } }

        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (GridColumn c in List) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
            return null;
        }

        GridColumn ColumnByName(string name)
        {
            foreach (GridColumn c in List) if (c.Name == name) return c;
            return null;
        }

        public int Add(GridColumn column) { return List.Add(column); }

        public void AddRange(GridColumn[] columns) { foreach (GridColumn c in columns) Add(c); }

        protected override void OnInsertComplete(int index, object value)
        {
            GridColumn c = (GridColumn)value;
            c.View = View;
            View.OnColumnsChanged();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ((GridColumn)value).View = null;
            View.OnColumnsChanged();
        }

        protected override void OnClearComplete() { View.OnColumnsChanged(); }

        IEnumerator<GridColumn> IEnumerable<GridColumn>.GetEnumerator()
        {
            foreach (GridColumn c in List) yield return c;
        }
    }

    /// <summary>Sorting of a view's rows by one column.</summary>
    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; private set; }
        public ColumnSortOrder SortOrder { get; private set; }
    }

    /// <summary>The sort descriptions of a view, applied in order when the view binds its rows.</summary>
    public class GridColumnSortInfoCollection : CollectionBase
    {
        readonly ColumnView view;
        internal GridColumnSortInfoCollection(ColumnView view) { this.view = view; }
        public GridColumnSortInfo this[int index] { get { return (GridColumnSortInfo)List[index]; } }
        public int Add(GridColumnSortInfo info) { return List.Add(info); }
        public void AddRange(GridColumnSortInfo[] infos) { foreach (GridColumnSortInfo i in infos) List.Add(i); }
        protected override void OnInsertComplete(int index, object value) { view.OnSortChanged(); }
        protected override void OnRemoveComplete(int index, object value) { view.OnSortChanged(); }
    }
}
