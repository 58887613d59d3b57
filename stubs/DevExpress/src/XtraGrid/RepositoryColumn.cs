// Stand-in for the DevExpress WinForms suite: the DataGridView plumbing behind grid and tree-list cells.
// A RepositoryColumn shows a column's cells with its repository item: the item gives the display text, a
// check item shows a check box, and editing hosts the editor the item creates (RepositoryItem.CreateEditor)
// inside the cell; the editor's EditValue is written back to the row.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// The DataGridView of grids and tree lists. Enter is not taken as a dialog key: it reaches the KeyDown
    /// handlers (the form's key preview, the view's or the cell editor's), and afterwards, unless a handler
    /// moved the focused cell, the grid ends editing and moves to the next column (EnterMovesNextColumn) or row.
    /// While a repository editor is open, Up/Down/Tab leave it for the neighbouring cell and Escape cancels it;
    /// a typed character opens the cell's editor with that character.
    /// </summary>
    [ToolboxItem(false)]
    internal abstract class NavigatingGrid : DataGridView
    {
        bool enterPending;
        Point enterStart;

        protected NavigatingGrid()
        {
            DoubleBuffered = true;
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            MultiSelect = false;
            EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            BackgroundColor = SystemColors.Window;
            BorderStyle = BorderStyle.FixedSingle;
            RowTemplate.Height = 20;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            ColumnHeadersHeight = 22;
            RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            CellMouseClick += OnCheckCellClick;
        }

        protected abstract bool EnterMovesNextColumn { get; }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter && !enterPending && IsHandleCreated)
            {
                enterPending = true;
                enterStart = CurrentCellAddress;
                BeginInvoke((MethodInvoker)AfterEnter);
            }
            else if (IsCurrentCellInEditMode && EditingControl is RepositoryEditingHost host && !host.PopupOpen && EditorKey(keyData)) return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }

        bool EditorKey(Keys keyData)
        {
            Point at = CurrentCellAddress;
            switch (keyData)
            {
                case Keys.Escape: CancelEdit(); return true;
                case Keys.Up: case Keys.Down:
                    if (!EndEdit()) return true;
                    int row = keyData == Keys.Down ? NextVisibleRow(at.Y) : PrevVisibleRow(at.Y);
                    if (row >= 0) CurrentCell = Rows[row].Cells[at.X];
                    return true;
                case Keys.Tab: case Keys.Shift | Keys.Tab:
                    if (!EndEdit()) return true;
                    DataGridViewColumn col = keyData == Keys.Tab ? VisibleColumns().FirstOrDefault(c => c.Index > at.X) : VisibleColumns().LastOrDefault(c => c.Index < at.X);
                    if (col != null) CurrentCell = Rows[at.Y].Cells[col.Index];
                    return true;
            }
            return false;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            RepositoryCell cell = CurrentCell as RepositoryCell;
            if (!char.IsControl(e.KeyChar) && cell != null && !(cell is RepositoryCheckCell) && !cell.ReadOnly && cell.HasItem)
            {
                if (!IsCurrentCellInEditMode) BeginEdit(true);
                RepositoryEditingHost host = EditingControl as RepositoryEditingHost;
                if (host != null && host.TypeFirstChar(e.KeyChar)) { e.Handled = true; return; }
            }
            base.OnKeyPress(e);
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Enter && enterPending) return false;
            return base.ProcessDialogKey(keyData);
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter && enterPending) return true;
            return base.ProcessDataGridViewKey(e);
        }

        void AfterEnter()
        {
            enterPending = false;
            if (CurrentCell == null || CurrentCellAddress != enterStart) return;
            if (IsCurrentCellInEditMode && !EndEdit()) return;
            int row = CurrentCell.RowIndex;
            DataGridViewColumn col = Columns[CurrentCell.ColumnIndex];
            if (EnterMovesNextColumn)
            {
                DataGridViewColumn next = VisibleColumns().FirstOrDefault(c => c.Index > col.Index);
                if (next == null)
                {
                    row = NextVisibleRow(row);
                    next = FirstVisibleColumn();
                }
                if (row >= 0 && next != null) CurrentCell = Rows[row].Cells[next.Index];
            }
            else
            {
                int nextRow = NextVisibleRow(row);
                if (nextRow >= 0) CurrentCell = Rows[nextRow].Cells[col.Index];
            }
        }

        /// <summary>The visible columns in display order (the grids keep their columns in display order).</summary>
        internal IEnumerable<DataGridViewColumn> VisibleColumns()
        {
            return Columns.Cast<DataGridViewColumn>().Where(c => c.Visible);
        }

        internal DataGridViewColumn FirstVisibleColumn() { return VisibleColumns().FirstOrDefault(); }

        int NextVisibleRow(int row)
        {
            for (int r = row + 1; r < Rows.Count; r++) if (Rows[r].Visible) return r;
            return -1;
        }

        int PrevVisibleRow(int row)
        {
            for (int r = row - 1; r >= 0; r--) if (Rows[r].Visible) return r;
            return -1;
        }

        /// <summary>A click on a check cell (clicks on a shown editor go to the editor) starts its editor and toggles it.</summary>
        void OnCheckCellClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            RepositoryCheckCell cell = Rows[e.RowIndex].Cells[e.ColumnIndex] as RepositoryCheckCell;
            if (cell == null || cell.ReadOnly || CurrentCellAddress != new Point(e.ColumnIndex, e.RowIndex)) return;
            if (!IsCurrentCellInEditMode && !BeginEdit(false)) return;
            RepositoryEditingHost host = EditingControl as RepositoryEditingHost;
            if (host != null && host.Editor != null) host.Toggle();
        }
    }

    /// <summary>Display text of a cell value: the repository item's text, else the column's display format.</summary>
    internal static class CellText
    {
        public static string Get(RepositoryItem item, FormatInfo format, object value)
        {
            if (item != null) return item.GetDisplayText(format, value);
            if (value == null || value is DBNull) return "";
            if (format != null && !format.IsEmpty) return format.GetDisplayText(value);
            return Convert.ToString(value);
        }

        /// <summary>Converts an editor value to the type of the cell's field (empty values become DBNull).</summary>
        public static object ToFieldType(object value, Type type)
        {
            if (value == null || value is DBNull) return DBNull.Value;
            if (type == null || type == typeof(object) || type.IsInstanceOfType(value)) return value;
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            if (value is string s && s.Length == 0 && t != typeof(string)) return DBNull.Value;
            try
            {
                if (t == typeof(bool) && value is string bs) return bs == "1" || bs.Equals("true", StringComparison.OrdinalIgnoreCase);
                if (t == typeof(Guid)) return new Guid(Convert.ToString(value));
                return Convert.ChangeType(value, t);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                throw new FormatException(ex.Message, ex);
            }
        }
    }

    /// <summary>A DataGridView column whose cells use a repository item (a check box for check items).</summary>
    internal class RepositoryColumn : DataGridViewColumn
    {
        public RepositoryColumn() : this(null) { }

        public RepositoryColumn(RepositoryItem item)
            : base(item is RepositoryItemCheckEdit ? new RepositoryCheckCell() : new RepositoryCell())
        {
            Item = item;
            MinimumWidth = 5;
        }

        public RepositoryItem Item { get; private set; }
        public bool IsCheck { get { return Item is RepositoryItemCheckEdit; } }

        public override object Clone()
        {
            RepositoryColumn c = (RepositoryColumn)base.Clone();
            c.Item = Item;
            return c;
        }
    }

    /// <summary>A text cell that edits with its column's repository editor (or a plain text box without one).</summary>
    internal class RepositoryCell : DataGridViewTextBoxCell
    {
        RepositoryItem Item { get { RepositoryColumn c = OwningColumn as RepositoryColumn; return c == null ? null : c.Item; } }
        internal bool HasItem { get { return Item != null; } }

        public override Type EditType { get { return Item == null ? base.EditType : typeof(RepositoryEditingHost); } }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            RepositoryEditingHost host = DataGridView.EditingControl as RepositoryEditingHost;
            if (host == null) { base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle); return; }
            host.Show(Item, GetValue(rowIndex), dataGridViewCellStyle);
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            return CellText.ToFieldType(formattedValue, ValueType);
        }
    }

    /// <summary>A cell of a check item: draws a check box for the value; editing uses the item's CheckEdit.</summary>
    internal class RepositoryCheckCell : RepositoryCell
    {
        RepositoryItemCheckEdit Item { get { RepositoryColumn c = OwningColumn as RepositoryColumn; return c == null ? null : c.Item as RepositoryItemCheckEdit; } }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, "", errorText, cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);
            if ((paintParts & DataGridViewPaintParts.ContentForeground) == 0) return;
            CheckState state = Item != null ? Item.GetCheckState(value) : value is bool b && b ? CheckState.Checked : CheckState.Unchecked;
            Rectangle box = new Rectangle(cellBounds.X + (cellBounds.Width - 13) / 2, cellBounds.Y + (cellBounds.Height - 13) / 2, 13, 13);
            ControlPaint.DrawCheckBox(graphics, box, ButtonState.Flat | (state == CheckState.Checked ? ButtonState.Checked : ButtonState.Normal));
        }
    }

    /// <summary>The editing control of repository cells: a panel hosting the editor created from the cell's item.</summary>
    [ToolboxItem(false)]
    internal class RepositoryEditingHost : Panel, IDataGridViewEditingControl
    {
        readonly Dictionary<RepositoryItem, BaseEdit> editors = new Dictionary<RepositoryItem, BaseEdit>();
        BaseEdit editor;
        bool loading, typed;

        public BaseEdit Editor { get { return editor; } }

        /// <summary>Shows the item's editor (created once per item) with the cell's value.</summary>
        public void Show(RepositoryItem item, object value, DataGridViewCellStyle style)
        {
            BaseEdit e;
            if (!editors.TryGetValue(item, out e))
            {
                e = item.CreateEditor();
                e.Dock = DockStyle.Fill;
                e.EditValueChanged += Editor_EditValueChanged;
                editors[item] = e;
            }
            if (editor != e)
            {
                if (editor != null) Controls.Remove(editor);
                editor = e;
                Controls.Add(e);
            }
            loading = true;
            try { e.EditValue = value is DBNull ? null : value; e.IsModified = false; }
            finally { loading = false; }
            typed = false;
            EditingControlValueChanged = false;
            ApplyCellStyleToEditingControl(style);
        }

        void Editor_EditValueChanged(object sender, EventArgs e)
        {
            if (loading || sender != editor) return;
            EditingControlValueChanged = true;
            DataGridView d = EditingControlDataGridView;
            if (d == null) return;
            d.NotifyCurrentCellDirty(true);
            if (d.CurrentCell is RepositoryCheckCell && d.IsCurrentCellInEditMode) d.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        public bool PopupOpen { get { return editor is PopupBaseEdit p && p.IsPopupOpen; } }

        /// <summary>The character that opened the editor replaces its text (once per opening); false when the editor takes no text.</summary>
        public bool TypeFirstChar(char c)
        {
            TextEdit te = editor as TextEdit;
            if (typed || te == null || te.MaskBox.ReadOnly) return false;
            typed = true;
            FocusEditor();
            te.MaskBox.Text = c.ToString();
            te.MaskBox.SelectionStart = 1;
            return true;
        }

        /// <summary>Flips a check item's editor between its checked and unchecked values.</summary>
        public void Toggle()
        {
            RepositoryItemCheckEdit item = editor.Properties as RepositoryItemCheckEdit;
            if (item == null) return;
            bool check = item.GetCheckState(editor.EditValue) != CheckState.Checked;
            editor.EditValue = item.GetValue(check ? CheckState.Checked : CheckState.Unchecked, editor);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            FocusEditor();
        }

        void FocusEditor()
        {
            if (editor == null) return;
            if (!editor.SelectNextControl(null, true, true, true, false)) editor.Focus();
        }

        public DataGridView EditingControlDataGridView { get; set; }
        public int EditingControlRowIndex { get; set; }
        public bool EditingControlValueChanged { get; set; }
        public Cursor EditingPanelCursor { get { return Cursors.Default; } }
        public bool RepositionEditingControlOnValueChange { get { return false; } }

        /// <summary>The editor's value (pending typed text taken first).</summary>
        public object EditingControlFormattedValue
        {
            get { return GetEditingControlFormattedValue(DataGridViewDataErrorContexts.Formatting); }
            set { if (editor != null) editor.EditValue = value; }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            if (editor == null) return null;
            editor.DoValidate();
            return editor.EditValue;
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle style)
        {
            if (style == null) return;
            BackColor = style.BackColor;
            if (editor != null) editor.Font = style.Font;
        }

        /// <summary>The editor keeps every key except those that move between cells or end editing.</summary>
        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Enter: case Keys.Escape: case Keys.Tab: case Keys.Up: case Keys.Down: case Keys.PageUp: case Keys.PageDown:
                    return false;
            }
            return true;
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
            FocusEditor();
            if (selectAll && editor != null) editor.SelectAll();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) foreach (BaseEdit e in editors.Values) e.Dispose();
            base.Dispose(disposing);
        }
    }
}
