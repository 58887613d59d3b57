using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace P001.M010
{
    /// <summary>
    /// A lookup edit: its popup lists the rows of a lookup (locations, related units, bank
    /// accounts … as PopupTypeStyle and FieldsList say) under a filter box; text typed into the
    /// edit filters them. Picking a row fills ValueList and the FieldsList fields of the current
    /// row of DataSource (or of the grid row the edit works in), then the edit value becomes the
    /// picked value of DataMember; QueryResultValue and EditValueChanged are raised and the focus
    /// goes to NextControl.
    /// </summary>
    public class PopupContainerEditBase : PopupContainerEdit
    {
        DataRow picked;
        bool hasPending, typedText, popupOpen, opening;
        object pendingValue, lastAccepted;
        string openFilter = "", resolvedText;
        BindingSource syncedSource;

        public PopupContainerEditBase()
        {
            QueryResultValue += OwnQueryResultValue;
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupContainerEditBase(); }

        internal RepositoryItemPopupContainerEditBase Item { get { return (RepositoryItemPopupContainerEditBase)base.Properties; } }

        /// <summary>The caller's rows whose current row takes the picked fields.</summary>
        [DefaultValue(null)]
        public object DataSource { get { return Item.DataSource; } set { Item.DataSource = value; SyncSource(); } }

        public string DataMember { get { return Item.DataMember; } set { Item.DataMember = value; SyncSource(); } }

        public string FilterString { get { return Item.FilterString; } set { Item.FilterString = value; } }

        public string WhereString { get { return Item.WhereString; } set { Item.WhereString = value; } }

        [DefaultValue(null)]
        public Fields[] FieldsList { get { return Item.FieldsList; } set { Item.FieldsList = value; } }

        public PopupType PopupTypeStyle { get { return Item.PopupTypeStyle; } set { Item.PopupTypeStyle = value; } }

        [DefaultValue(null)]
        public DataSet InitDataSet { get { return Item.InitDataset; } set { Item.InitDataset = value; } }

        public Hashtable ValueList { get { return Item.ValueList; } set { Item.ValueList = value; } }

        /// <summary>The control that gets the focus after a row is picked.</summary>
        [DefaultValue(null)]
        public Control NextControl { get { return Item.NextControl; } set { Item.NextControl = value; } }

        // ------------------------------------------------------------------ popup

        public override void ShowPopup()
        {
            openFilter = typedText ? (Text ?? "").Trim() : "";
            opening = true;
            try { base.ShowPopup(); } finally { opening = false; }
        }

        protected override Control CreatePopupContent()
        {
            popupOpen = true;
            picked = null;
            var item = Item;
            DataTable table = null;
            string[] columns = null;
            string filter = item.FilterString;
            string error = null;
            try
            {
                if (item.InitDataset != null && item.InitDataset.Tables.Count > 0)
                {
                    table = item.InitDataset.Tables[0];
                }
                else
                {
                    LookupDefinition def = LookupDefinition.Resolve(item.PopupTypeStyle, item.FieldsList);
                    if (def != null)
                    {
                        table = def.Load(item.WhereString);
                        columns = def.Columns;
                        filter = RowFilters.And(def.OwnFilter(table), item.FilterString);
                    }
                }
            }
            catch (Exception ex) { error = ex.Message; }
            if (table == null)
            {
                var msg = new Label { Text = error ?? "没有可选的数据。", Size = new Size(Math.Max(Width, 240), 60), ForeColor = error == null ? SystemColors.GrayText : Color.Firebrick };
                return msg;
            }
            bool singleClick = (item.PopupTypeStyle & PopupType.鼠标选择) != 0;
            var list = new PopupList(table, columns, filter, openFilter, singleClick);
            list.Width = Math.Max(list.Width, Width);
            if ((item.PopupTypeStyle & PopupType.PopupMax) != 0) list.Size = new Size(list.Width * 2, list.Height * 2);
            list.Picked += row => Pick(row);
            return list;
        }

        protected override Size GetPopupSize(Control content) { return content.Size; }

        protected override void ReleasePopupContent(Control content)
        {
            popupOpen = false;
            content.Dispose();
        }

        protected override void OnPopupShown(Control content)
        {
            base.OnPopupShown(content);
            var list = content as PopupList;
            // Typed text that leaves one row picks it at once.
            if (list != null && openFilter.Length > 0 && list.View.Count == 1) list.PickAt(0);
        }

        /// <summary>Picks a row: closes the popup taking it, then moves on to NextControl.</summary>
        void Pick(DataRow row)
        {
            picked = row;
            ClosePopup();
            Control next = Item.NextControl;
            if (next != null && next.CanFocus) next.Focus();
        }

        /// <summary>Fills ValueList and the caller's row from the picked row, then raises QueryResultValue with the picked value.</summary>
        protected override void AcceptPopupValue()
        {
            DataRow row = picked;
            picked = null;
            if (row != null)
            {
                pendingValue = ApplyRow(row);
                hasPending = true;
            }
            try { base.AcceptPopupValue(); }
            finally { hasPending = false; pendingValue = null; }
        }

        void OwnQueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            if (hasPending) e.Value = pendingValue;
        }

        /// <summary>Writes the picked row's fields; returns the value the edit takes.</summary>
        object ApplyRow(DataRow row)
        {
            var item = Item;
            Hashtable values = item.ValueList;
            values.Clear();
            Fields[] fields = item.FieldsList;
            bool hasFields = false;
            if (fields != null)
                foreach (Fields f in fields)
                {
                    if (f == null || string.IsNullOrEmpty(f.LocalField)) continue;
                    hasFields = true;
                    values[f.LocalField] = row.Table.Columns.Contains(f.PopupField ?? "") ? row[f.PopupField] : DBNull.Value;
                }
            if (!hasFields)
                foreach (DataColumn c in row.Table.Columns) values[c.ColumnName] = row[c];

            DataRowView target = TargetRow(out bool inGrid, out string cellField);
            if (target != null && hasFields)
            {
                foreach (Fields f in fields)
                {
                    if (f == null || string.IsNullOrEmpty(f.LocalField) || !target.Row.Table.Columns.Contains(f.LocalField)) continue;
                    DataColumn col = target.Row.Table.Columns[f.LocalField];
                    if (col.ReadOnly || col.Expression.Length > 0) continue;
                    object v = values[f.LocalField];
                    try { target[f.LocalField] = v ?? DBNull.Value; }
                    catch (ArgumentException) { }
                    catch (FormatException) { }
                    catch (InvalidCastException) { }
                }
                if (!inGrid) try { target.EndEdit(); } catch (Exception) { }
            }

            // in a grid the value goes to the edited cell's own field
            if (inGrid && cellField != null && values.ContainsKey(cellField)) return values[cellField];
            string key = item.DisplayMember;
            if (string.IsNullOrEmpty(key)) key = item.DataMember;
            if (!string.IsNullOrEmpty(key))
            {
                if (values.ContainsKey(key)) return values[key];
                if (row.Table.Columns.Contains(key)) return row[key];
            }
            LookupDefinition def = LookupDefinition.Resolve(item.PopupTypeStyle, fields);
            if (def != null && item.InitDataset == null)
            {
                string shown = def.Columns.Length > 1 ? def.Columns[1] : def.Columns[0];
                if (row.Table.Columns.Contains(shown)) return row[shown];
            }
            return row.Table.Columns.Count > 1 ? row[1] : row[0];
        }

        /// <summary>The caller's row to fill: the current row of DataSource, else the grid row the edit works in (cellField: the field of the grid cell edited).</summary>
        DataRowView TargetRow(out bool inGrid, out string cellField)
        {
            DataGridView grid = null;
            for (Control c = Parent; c != null; c = c.Parent) if (c is DataGridView g) { grid = g; break; }
            inGrid = grid != null;
            cellField = grid != null && grid.CurrentCell != null ? grid.CurrentCell.OwningColumn.DataPropertyName : null;
            object ds = Item.DataSource;
            if (ds is BindingSource bs) return bs.Current as DataRowView;
            if (ds != null)
            {
                BindingContext bc = BindingContext ?? (FindForm() != null ? FindForm().BindingContext : null);
                if (bc != null)
                {
                    try { return bc[ds].Current as DataRowView; }
                    catch (Exception) { }
                }
            }
            if (grid != null && grid.CurrentRow != null) return grid.CurrentRow.DataBoundItem as DataRowView;
            return null;
        }

        /// <summary>
        /// A text given from outside (set, neither typed nor picked) is looked up once: the row of the
        /// lookup whose DisplayMember field holds it fills ValueList as a pick would.
        /// </summary>
        protected void ResolveGivenText()
        {
            var item = Item;
            string given = (Text ?? "").Trim();
            if (typedText || item.ValueList.Count > 0 || given.Length == 0 || given == resolvedText || item.InitDataset != null) return;
            resolvedText = given;
            LookupDefinition def = LookupDefinition.Resolve(item.PopupTypeStyle, item.FieldsList);
            Fields shown = item.FieldsList == null ? null : Array.Find(item.FieldsList, f => f != null && f.LocalField == item.DisplayMember);
            if (def == null || shown == null) return;
            foreach (DataRow row in def.Load(item.WhereString).Rows)
                if (row.Table.Columns.Contains(shown.PopupField) && row[shown.PopupField].ToString() == given) { ApplyRow(row); return; }
        }

        // ------------------------------------------------------------------ typing

        /// <summary>An emptied edit has no value, as an unchosen one.</summary>
        protected override object ParseText(string text) { return string.IsNullOrEmpty(text) ? null : base.ParseText(text); }

        protected override void OnEditValueChanged()
        {
            if (IsTyping)
            {
                typedText = true;
                Item.ValueList.Clear();
            }
            else
            {
                typedText = false;
                lastAccepted = EditValue;
            }
            base.OnEditValueChanged();
        }

        /// <summary>Enter on typed text opens the list filtered by it (one match is picked at once).</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && e.Modifiers == Keys.None && typedText && !popupOpen && Properties.Enabled && !Properties.ReadOnly)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                ShowPopup();
                return;
            }
            base.OnKeyDown(e);
        }

        /// <summary>With Rollback (and not IsQuery), typed text that was not picked goes back to the last value.</summary>
        public override bool DoValidate()
        {
            bool ok = base.DoValidate();
            var item = Item;
            if (!opening && !popupOpen && typedText && item.Rollback && !item.IsQuery)
            {
                object back = lastAccepted;
                SetEditValue(back, false);
                typedText = false;
            }
            return ok;
        }

        // ------------------------------------------------------------------ showing the caller's row

        /// <summary>A stand-alone edit on a BindingSource shows DataMember of its current row.</summary>
        void SyncSource()
        {
            BindingSource bs = Item.DataSource as BindingSource;
            if (syncedSource != bs)
            {
                if (syncedSource != null) { syncedSource.CurrentChanged -= Source_Changed; syncedSource.CurrentItemChanged -= Source_Changed; }
                syncedSource = bs;
                if (bs != null) { bs.CurrentChanged += Source_Changed; bs.CurrentItemChanged += Source_Changed; }
            }
            Source_Changed(this, EventArgs.Empty);
        }

        void Source_Changed(object sender, EventArgs e)
        {
            if (syncedSource == null || string.IsNullOrEmpty(Item.DataMember) || IsTyping || popupOpen) return;
            for (Control c = Parent; c != null; c = c.Parent) if (c is DataGridView) return;
            DataRowView rv = syncedSource.Current as DataRowView;
            if (rv == null || !rv.Row.Table.Columns.Contains(Item.DataMember)) return;
            object v = rv[Item.DataMember];
            EditValue = v is DBNull ? null : v;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && syncedSource != null)
            {
                syncedSource.CurrentChanged -= Source_Changed;
                syncedSource.CurrentItemChanged -= Source_Changed;
                syncedSource = null;
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// A lookup edit used as a query condition: it shows the picked value of DisplayMember (the
    /// typed text stays as typed); ValueList holds the picked row's fields.
    /// </summary>
    public class PopupContainerEditSearchBase : PopupContainerEditBase
    {
        /// <summary>The field whose picked value the edit shows.</summary>
        public string DisplayMember { get { return Item.DisplayMember ?? ""; } set { Item.DisplayMember = value; } }

        /// <summary>The edit is a query condition: typed text stays as typed.</summary>
        public bool IsQuery { get { return Item.IsQuery; } set { Item.IsQuery = value; } }

        /// <summary>The picked row's fields; a code given to the edit is looked up first.</summary>
        public new Hashtable ValueList { get { ResolveGivenText(); return base.ValueList; } set { base.ValueList = value; } }
    }
}
