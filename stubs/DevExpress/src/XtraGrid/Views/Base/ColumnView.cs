// Stand-in for the DevExpress WinForms suite: DevExpress.XtraGrid.Views.Base.ColumnView — a view of rows and
// columns. It lays its GridColumns out on the grid's DataGridView (one DataGridView column per GridColumn,
// ordered by VisibleIndex), maps row handles to the rows of the grid's currency manager (handle = position),
// and offers the focused row/column, row and cell access, editor and navigation calls of the view.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class ColumnView : BaseView
    {
        GridColumn focusedColumn;
        int lastFocusedHandle = GridControl.InvalidRowHandle;
        CurrencyManager hookedManager;

        protected ColumnView()
        {
            Columns = CreateColumnCollection();
            SortInfo = new GridColumnSortInfoCollection(this);
        }

        internal virtual GridColumnCollection CreateColumnCollection() { return new GridColumnCollection(this); }
        internal virtual GridColumn CreateColumn() { return new GridColumn(); }

        public GridColumnCollection Columns { get; private set; }
        public GridColumnSortInfoCollection SortInfo { get; private set; }

        public event FocusedRowChangedEventHandler FocusedRowChanged;

        internal DataGridView Dgv { get { return IsAttached ? GridControl.Surface : null; } }

        /// <summary>The currency manager of the grid's data (the one its DataGridView is bound to).</summary>
        internal CurrencyManager Manager
        {
            get
            {
                if (!IsAttached || GridControl.DataSource == null) return null;
                BindingContext bc = GridControl.Surface.BindingContext;
                if (bc == null) return null;
                try { return bc[GridControl.DataSource, GridControl.DataMember ?? ""] as CurrencyManager; }
                catch (ArgumentException) { return null; }
            }
        }

        // ---------------------------------------------------------------- rows

        public int RowCount { get { CurrencyManager cm = Manager; return cm == null ? 0 : cm.Count; } }
        public int DataRowCount { get { return RowCount; } }

        public bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < RowCount; }

        /// <summary>True only for NewItemRowHandle (the grid shows no new-item row).</summary>
        public bool IsNewItemRow(int rowHandle) { return rowHandle == GridControl.NewItemRowHandle; }

        /// <summary>The focused row: the position of the grid's currency manager, InvalidRowHandle when there are no rows.</summary>
        public int FocusedRowHandle
        {
            get
            {
                CurrencyManager cm = Manager;
                return cm == null || cm.Count == 0 || cm.Position < 0 ? GridControl.InvalidRowHandle : cm.Position;
            }
            set
            {
                CurrencyManager cm = Manager;
                if (cm == null || value < 0 || value >= cm.Count) return;
                cm.Position = value;
                SetCurrentCell(value, FocusedColumn);
                CheckFocusedRowChanged();
            }
        }

        public bool IsLastRow { get { int n = RowCount; return n > 0 && FocusedRowHandle == n - 1; } }

        public void MoveLast() { FocusedRowHandle = RowCount - 1; }

        /// <summary>The list item (a DataRowView for ADO.NET sources) of a row; null for an invalid handle.</summary>
        public object GetRow(int rowHandle)
        {
            CurrencyManager cm = Manager;
            if (cm == null || rowHandle < 0 || rowHandle >= cm.Count) return null;
            return cm.List[rowHandle];
        }

        public DataRow GetDataRow(int rowHandle) { DataRowView v = GetRow(rowHandle) as DataRowView; return v == null ? null : v.Row; }
        public object GetFocusedRow() { return GetRow(FocusedRowHandle); }
        public DataRow GetFocusedDataRow() { return GetDataRow(FocusedRowHandle); }

        PropertyDescriptor FieldDescriptor(string fieldName)
        {
            CurrencyManager cm = Manager;
            return cm == null || string.IsNullOrEmpty(fieldName) ? null : cm.GetItemProperties().Find(fieldName, true);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            PropertyDescriptor pd = FieldDescriptor(fieldName);
            return row == null || pd == null ? null : pd.GetValue(row);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column) { return column == null ? null : GetRowCellValue(rowHandle, column.FieldName); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(FocusedRowHandle, fieldName); }
        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(FocusedRowHandle, column); }

        /// <summary>Writes a value into a row's field and repaints the grid.</summary>
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            object row = GetRow(rowHandle);
            PropertyDescriptor pd = FieldDescriptor(fieldName);
            if (row == null || pd == null) return;
            pd.SetValue(row, value ?? DBNull.Value);
            Invalidate();
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value) { if (column != null) SetRowCellValue(rowHandle, column.FieldName, value); }

        /// <summary>The rows that have selected cells, else the focused row.</summary>
        public int[] GetSelectedRows()
        {
            DataGridView d = Dgv;
            var rows = new SortedSet<int>();
            if (d != null) foreach (DataGridViewCell c in d.SelectedCells) if (c.RowIndex >= 0) rows.Add(c.RowIndex);
            if (rows.Count == 0 && FocusedRowHandle >= 0) rows.Add(FocusedRowHandle);
            return rows.ToArray();
        }

        public void SelectRow(int rowHandle)
        {
            DataGridView d = Dgv;
            if (d != null && rowHandle >= 0 && rowHandle < d.Rows.Count) d.Rows[rowHandle].Selected = true;
        }

        // ---------------------------------------------------------------- columns and editor

        public GridColumn ColumnByFieldName(string fieldName) { return Columns.ColumnByFieldName(fieldName); }

        /// <summary>The column of the focused cell (the first visible column when no cell is focused).</summary>
        public GridColumn FocusedColumn
        {
            get
            {
                DataGridView d = Dgv;
                if (d != null && d.CurrentCell != null)
                {
                    GridColumn c = d.Columns[d.CurrentCell.ColumnIndex].Tag as GridColumn;
                    if (c != null) return c;
                }
                if (focusedColumn != null && focusedColumn.View == this && focusedColumn.Visible) return focusedColumn;
                return OrderedVisibleColumns().FirstOrDefault();
            }
            set
            {
                focusedColumn = value;
                int row = FocusedRowHandle;
                if (value != null && row >= 0) SetCurrentCell(row, value);
            }
        }

        /// <summary>Moves the DataGridView's current cell; deferred when the grid is in the middle of changing cells.</summary>
        void SetCurrentCell(int row, GridColumn column)
        {
            DataGridView d = Dgv;
            if (d == null || row < 0 || row >= d.Rows.Count) return;
            DataGridViewColumn dc = column != null && column.DgvColumn != null && column.DgvColumn.Visible ? column.DgvColumn : null;
            if (dc == null && d.CurrentCell != null) dc = d.Columns[d.CurrentCell.ColumnIndex];
            if (dc == null) dc = ((NavigatingGrid)d).FirstVisibleColumn();
            if (dc == null || !dc.Visible || !d.Rows[row].Visible) return;
            if (d.CurrentCell != null && d.CurrentCell.RowIndex == row && d.CurrentCell.ColumnIndex == dc.Index) return;
            // moving the focus closes the open editor, posting its value
            if (d.IsCurrentCellInEditMode && !d.EndEdit()) return;
            try { d.CurrentCell = d.Rows[row].Cells[dc.Index]; }
            catch (InvalidOperationException)
            {
                if (d.IsHandleCreated) d.BeginInvoke((MethodInvoker)delegate { if (row < d.Rows.Count && dc.DataGridView == d && dc.Visible) d.CurrentCell = d.Rows[row].Cells[dc.Index]; });
            }
        }

        /// <summary>Ends cell editing, writing the edited value to the row.</summary>
        public void CloseEditor()
        {
            DataGridView d = Dgv;
            if (d != null && d.IsCurrentCellInEditMode) d.EndEdit();
        }

        /// <summary>Writes the edited value to the row while keeping the editor open.</summary>
        public void PostEditor()
        {
            DataGridView d = Dgv;
            if (d != null && d.IsCurrentCellDirty) d.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>Whether the open cell editor shows its popup.</summary>
        internal bool IsPopupOpen { get { DataGridView d = Dgv; return d != null && d.EditingControl is RepositoryEditingHost h && h.PopupOpen; } }

        /// <summary>Closes the editor and ends the edit of the focused row.</summary>
        public void UpdateCurrentRow()
        {
            CloseEditor();
            CurrencyManager cm = Manager;
            if (cm != null && cm.Count > 0) cm.EndCurrentEdit();
        }

        /// <summary>Re-reads the rows from the data source.</summary>
        public void RefreshData()
        {
            CurrencyManager cm = Manager;
            if (cm != null) cm.Refresh();
            Invalidate();
        }

        public void BestFitColumns() { DataGridView d = Dgv; if (d != null) d.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells); }

        /// <summary>The grid does not group rows, so there are no groups to expand.</summary>
        public void ExpandAllGroups() { }

        // ---------------------------------------------------------------- layout on the DataGridView

        /// <summary>The visible columns in display order.</summary>
        internal virtual List<GridColumn> OrderedVisibleColumns()
        {
            return Columns.Cast<GridColumn>().Where(c => c.Visible).Select((c, i) => new { c, i })
                .OrderBy(x => x.c.VisibleIndex).ThenBy(x => x.i).Select(x => x.c).ToList();
        }

        internal int NextVisibleIndex(GridColumn except)
        {
            int max = -1;
            foreach (GridColumn c in Columns) if (c != except && c.Visible) max = Math.Max(max, c.VisibleIndex);
            return max + 1;
        }

        internal bool CanLayout { get { return IsAttached && !IsInitializing && !GridControl.IsInitializing; } }

        internal void OnColumnsChanged() { if (CanLayout) { RebuildColumns(); GridControl.InvalidateAll(); } }

        internal void OnColumnChanged(GridColumn column, bool layout)
        {
            if (!CanLayout) return;
            if (column.DgvColumn == null || column.DgvColumn.DataGridView == null
                || column.DgvColumn.DataPropertyName != column.FieldName || !ReferenceEquals(column.DgvColumn.Item, CellEdit(column))) RebuildColumns();
            else { UpdateDgvColumn(column); if (layout) ApplyOrder(); }
            GridControl.InvalidateAll();
        }

        internal void OnSortChanged() { if (CanLayout) ApplySort(); }

        /// <summary>True when cells may be edited at all (the grid view's OptionsBehavior.Editable).</summary>
        internal virtual bool ViewEditable { get { return true; } }

        /// <summary>Creates one DataGridView column per GridColumn, in display order (the visible columns first).</summary>
        internal void RebuildColumns()
        {
            DataGridView d = Dgv;
            if (d == null) return;
            d.CancelEdit();
            d.Columns.Clear();
            List<GridColumn> order = OrderedVisibleColumns();
            foreach (GridColumn c in order.Concat(Columns.Cast<GridColumn>().Where(x => !order.Contains(x))))
            {
                RepositoryColumn dc = new RepositoryColumn(CellEdit(c));
                dc.DataPropertyName = c.FieldName;
                dc.Name = string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name;
                dc.Tag = c;
                c.DgvColumn = dc;
                d.Columns.Add(dc);
                dc.Visible = order.Contains(c);
                UpdateDgvColumn(c);
            }
            ApplyViewOptions();
        }

        RepositoryItemCheckEdit boolEdit;

        /// <summary>The editor of a column's cells: its ColumnEdit, else a check box for a bool field.</summary>
        RepositoryItem CellEdit(GridColumn c)
        {
            if (c.ColumnEdit != null) return c.ColumnEdit;
            PropertyDescriptor pd = FieldDescriptor(c.FieldName);
            if (pd == null || pd.PropertyType != typeof(bool)) return null;
            return boolEdit ?? (boolEdit = new RepositoryItemCheckEdit());
        }

        internal void UpdateDgvColumn(GridColumn c)
        {
            RepositoryColumn dc = c.DgvColumn;
            if (dc == null) return;
            dc.HeaderText = c.Caption.Length > 0 ? c.Caption : c.FieldName;
            dc.Width = Math.Max(c.Width, dc.MinimumWidth);
            dc.FillWeight = Math.Max(1, c.Width);
            try { dc.ReadOnly = !(ViewEditable && c.CanEdit); } catch (InvalidOperationException) { }
            dc.Resizable = c.OptionsColumn.AllowSize && !c.OptionsColumn.FixedWidth ? DataGridViewTriState.True : DataGridViewTriState.False;
            dc.AutoSizeMode = c.OptionsColumn.FixedWidth ? DataGridViewAutoSizeColumnMode.None : DataGridViewAutoSizeColumnMode.NotSet;
            dc.SortMode = c.OptionsColumn.AllowSort != DevExpress.Utils.DefaultBoolean.False ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
        }

        /// <summary>
        /// Shows the visible columns in display order and hides the others. Display order is the order of the
        /// DataGridView's columns (DisplayIndex is left alone), so a changed order rebuilds the columns.
        /// </summary>
        internal void ApplyOrder()
        {
            DataGridView d = Dgv;
            if (d == null) return;
            List<GridColumn> order = OrderedVisibleColumns();
            List<GridColumn> shown = d.Columns.Cast<DataGridViewColumn>().Select(x => x.Tag as GridColumn).Where(order.Contains).ToList();
            if (!shown.SequenceEqual(order) || Columns.Cast<GridColumn>().Any(c => c.DgvColumn == null || c.DgvColumn.DataGridView != d)) { RebuildColumns(); return; }
            foreach (GridColumn c in Columns) c.DgvColumn.Visible = order.Contains(c);
        }

        /// <summary>Sorts the rows by the first SortInfo entry through the DataGridView (which sorts the bound list).</summary>
        internal void ApplySort()
        {
            DataGridView d = Dgv;
            if (d == null || SortInfo.Count == 0) return;
            GridColumnSortInfo s = SortInfo[0];
            if (s.Column == null || s.Column.DgvColumn == null || s.Column.DgvColumn.DataGridView != d || d.DataSource == null) return;
            if (s.SortOrder == DevExpress.Data.ColumnSortOrder.None) return;
            try { d.Sort(s.Column.DgvColumn, s.SortOrder == DevExpress.Data.ColumnSortOrder.Descending ? ListSortDirection.Descending : ListSortDirection.Ascending); }
            catch (InvalidOperationException) { }
        }

        /// <summary>Applies the view options that change the DataGridView (indicator, headers, editing, widths).</summary>
        internal virtual void ApplyViewOptions() { }

        // ---------------------------------------------------------------- attach / bind / events

        internal override void Attach(GridControl grid)
        {
            DataGridView d = grid.Surface;
            d.CellFormatting += OnCellFormatting;
            d.CurrentCellChanged += OnCurrentCellChanged;
            d.DoubleClick += OnGridDoubleClick;
            d.KeyDown += OnGridKeyDown;
            d.DataError += OnDataError;
            d.RowPostPaint += OnRowPostPaint;
            d.DataBindingComplete += OnDataBindingComplete;
        }

        internal override void Detach()
        {
            DataGridView d = GridControl == null ? null : GridControl.Surface;
            HookManager(null);
            if (d == null) return;
            d.CellFormatting -= OnCellFormatting;
            d.CurrentCellChanged -= OnCurrentCellChanged;
            d.DoubleClick -= OnGridDoubleClick;
            d.KeyDown -= OnGridKeyDown;
            d.DataError -= OnDataError;
            d.RowPostPaint -= OnRowPostPaint;
            d.DataBindingComplete -= OnDataBindingComplete;
        }

        /// <summary>After binding: fills an empty view with the source's fields (AutoPopulateColumns), sorts, follows the currency manager.</summary>
        internal override void OnBound()
        {
            CurrencyManager cm = Manager;
            if (Columns.Count == 0 && AutoPopulate && cm != null)
            {
                foreach (PropertyDescriptor pd in cm.GetItemProperties())
                {
                    GridColumn c = CreateColumn();
                    c.FieldName = pd.Name;
                    c.Caption = pd.DisplayName;
                    Columns.Add(c);
                    c.Visible = true;
                }
            }
            ApplySort();
            HookManager(cm);
            boundFields = Fields(cm);
            CheckFocusedRowChanged();
        }

        /// <summary>The fields of the list the columns were bound against (the DataGridView writes edits through them).</summary>
        string boundFields;

        static string Fields(CurrencyManager cm)
        {
            return cm == null ? "" : string.Join(",", cm.GetItemProperties().Cast<PropertyDescriptor>().Select(p => p.Name));
        }

        internal virtual bool AutoPopulate { get { return true; } }

        void HookManager(CurrencyManager cm)
        {
            if (hookedManager == cm) return;
            if (hookedManager != null) { hookedManager.PositionChanged -= OnPositionChanged; hookedManager.ListChanged -= OnListChanged; }
            hookedManager = cm;
            if (cm != null) { cm.PositionChanged += OnPositionChanged; cm.ListChanged += OnListChanged; }
        }

        void OnDataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            HookManager(Manager);
            CheckFocusedRowChanged();
        }

        void OnPositionChanged(object sender, EventArgs e) { CheckFocusedRowChanged(); }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            // a list whose fields changed (a detail list once its master row is there) is bound anew
            DataGridView d = Dgv;
            if (d != null && d.IsHandleCreated && Fields(hookedManager) != boundFields)
            {
                boundFields = Fields(hookedManager);
                d.BeginInvoke((MethodInvoker)delegate { if (IsAttached) GridControl.Rebind(); });
            }
            OnDataChanged();
            CheckFocusedRowChanged();
        }

        /// <summary>The rows or their values changed (footer summaries are recomputed).</summary>
        internal virtual void OnDataChanged() { }

        /// <summary>Raises FocusedRowChanged when the focused row handle differs from the last one seen.</summary>
        internal void CheckFocusedRowChanged()
        {
            int h = FocusedRowHandle;
            if (h == lastFocusedHandle) return;
            int prev = lastFocusedHandle;
            lastFocusedHandle = h;
            OnFocusedRowChanged(new FocusedRowChangedEventArgs(prev, h));
        }

        internal virtual void OnFocusedRowChanged(FocusedRowChangedEventArgs e) { FocusedRowChanged?.Invoke(this, e); }

        void OnCurrentCellChanged(object sender, EventArgs e)
        {
            DataGridView d = Dgv;
            if (d != null && d.CurrentCell != null) focusedColumn = d.Columns[d.CurrentCell.ColumnIndex].Tag as GridColumn ?? focusedColumn;
            CheckFocusedRowChanged();
        }

        void OnGridDoubleClick(object sender, EventArgs e) { RaiseDoubleClick(e); }
        void OnGridKeyDown(object sender, KeyEventArgs e) { RaiseKeyDown(e); }

        /// <summary>A value the cell could not take (e.g. text in a number field): the cell keeps its editor, no dialog.</summary>
        void OnDataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
            if ((e.Context & DataGridViewDataErrorContexts.Commit) != 0 && Dgv != null && Dgv.IsCurrentCellInEditMode) e.Cancel = true;
        }

        /// <summary>Turns a cell value into its text (repository editor, else DisplayFormat) and lets the view style the cell.</summary>
        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridView d = Dgv;
            if (d == null || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            GridColumn c = d.Columns[e.ColumnIndex].Tag as GridColumn;
            if (c == null) return;
            object value = e.Value;
            string text = null;
            if (c.DgvColumn != null && !c.DgvColumn.IsCheck)
            {
                text = CellText.Get(c.ColumnEdit, c.DisplayFormat, value);
                e.Value = text;
                e.FormattingApplied = true;
            }
            FormatCell(e.RowIndex, c, value, text, e.CellStyle, e);
        }

        /// <summary>Hook of the grid view: raises its cell drawing events and applies their colours to the cell style.</summary>
        internal virtual void FormatCell(int rowHandle, GridColumn column, object value, string text, DataGridViewCellStyle style, DataGridViewCellFormattingEventArgs e) { }

        void OnRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e) { PaintIndicator(e); }

        /// <summary>Hook of the grid view: draws the row indicator text.</summary>
        internal virtual void PaintIndicator(DataGridViewRowPostPaintEventArgs e) { }

        /// <summary>Enter moves to the next column (else to the next row).</summary>
        internal virtual bool EnterMovesNextColumn { get { return false; } }
    }
}
