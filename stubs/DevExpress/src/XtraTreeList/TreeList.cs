// Stand-in for the DevExpress WinForms suite: DevExpress.XtraTreeList.TreeList — shows the records of its
// DataSource as a tree (a record sits under the record whose KeyFieldName value its ParentFieldName names) on a
// DataGridView: one row per node in tree order, the first column indented with an expand box, rows of collapsed
// nodes hidden. Cells read and write the records; the focused node follows the source's currency manager.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) { OldNode = oldNode; Node = node; }
        public TreeListNode OldNode { get; private set; }
        public TreeListNode Node { get; private set; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(TreeListColumn oldColumn, TreeListColumn column) { OldColumn = oldColumn; Column = column; }
        public TreeListColumn OldColumn { get; private set; }
        public TreeListColumn Column { get; private set; }
    }
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

    /// <summary>Appearances of the tree list (styling only).</summary>
    public class TreeListAppearanceCollection
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
    }

    /// <summary>Behaviour: Editable (cells can be edited), EnterMovesNextColumn; the others only style.</summary>
    public class TreeListOptionsBehavior
    {
        readonly TreeList treeList;
        bool editable = true;
        internal TreeListOptionsBehavior(TreeList treeList) { this.treeList = treeList; }
        public bool Editable { get { return editable; } set { editable = value; treeList.UpdateColumns(); } }
        public bool EnterMovesNextColumn { get; set; }
        public bool AutoChangeParent { get; set; } = true;
        public bool ShowEditorOnMouseUp { get; set; }
    }

    public class TreeList : UserControl, ISupportInitialize
    {
        const int Indent = 16;

        readonly TreeSurface surface;
        BindingContext ownBindingContext;
        object dataSource;
        CurrencyManager hookedManager;
        PropertyDescriptorCollection properties;
        readonly List<TreeListNode> rowNodes = new List<TreeListNode>();
        readonly HashSet<string> expandedKeys = new HashSet<string>();
        TreeListNode focusedNode;
        TreeListColumn focusedColumn;
        bool dirty = true, building, rebuildQueued;
        int initCount;

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            RepositoryItems = new RepositoryItemCollection();
            Appearance = new TreeListAppearanceCollection();
            OptionsBehavior = new TreeListOptionsBehavior(this);
            surface = new TreeSurface(this) { Dock = DockStyle.Fill, VirtualMode = true, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            surface.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Controls.Add(surface);
            surface.CellValueNeeded += Surface_CellValueNeeded;
            surface.CellValuePushed += Surface_CellValuePushed;
            surface.CellFormatting += Surface_CellFormatting;
            surface.CellPainting += Surface_CellPainting;
            surface.CellMouseClick += Surface_CellMouseClick;
            surface.CurrentCellChanged += Surface_CurrentCellChanged;
            surface.DataError += (s, e) => { e.ThrowException = false; if (surface.IsCurrentCellInEditMode) e.Cancel = true; };
            surface.DoubleClick += (s, e) => OnDoubleClick(e);
            surface.KeyDown += (s, e) => OnKeyDown(e);
            surface.BindingContextChanged += (s, e) => MarkDirty();
        }

        public TreeListColumnCollection Columns { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public TreeListAppearanceCollection Appearance { get; private set; }
        public TreeListOptionsBehavior OptionsBehavior { get; private set; }

        /// <summary>Field whose value identifies a record.</summary>
        public string KeyFieldName { get; set; } = "ID";
        /// <summary>Field that holds the key of the record's parent.</summary>
        public string ParentFieldName { get; set; } = "ParentID";

        [AttributeProvider(typeof(IListSource)), DefaultValue(null)]
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; MarkDirty(); }
        }

        /// <summary>The tree list has no binding context of its own: it uses its parent's (the form's).</summary>
        public override BindingContext BindingContext
        {
            get { return ownBindingContext ?? (Parent == null ? null : Parent.BindingContext); }
            set { ownBindingContext = value; OnBindingContextChanged(EventArgs.Empty); }
        }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; if (initCount == 0) MarkDirty(); }

        // ---------------------------------------------------------------- nodes and focus

        /// <summary>The node of the source's current record; null when there are no records.</summary>
        public TreeListNode FocusedNode { get { EnsureBuilt(); return focusedNode; } }

        /// <summary>The column of the focused cell (the first visible column when no cell is focused).</summary>
        public TreeListColumn FocusedColumn
        {
            get
            {
                if (surface.CurrentCell != null)
                {
                    TreeListColumn c = surface.Columns[surface.CurrentCell.ColumnIndex].Tag as TreeListColumn;
                    if (c != null) return c;
                }
                return focusedColumn != null && focusedColumn.Visible ? focusedColumn : OrderedVisibleColumns().FirstOrDefault();
            }
            set
            {
                EnsureBuilt();
                TreeListColumn old = FocusedColumn;
                focusedColumn = value;
                if (value != null && value.DgvColumn != null && value.DgvColumn.Visible && focusedNode != null) SetCurrentCell(focusedNode.RowIndex, value.DgvColumn.Index);
                if (old != FocusedColumn) FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(old, FocusedColumn));
            }
        }

        /// <summary>The record (a DataRowView for ADO.NET sources) of a node.</summary>
        public object GetDataRecordByNode(TreeListNode node)
        {
            CurrencyManager cm = Manager;
            return node == null || cm == null || node.Id < 0 || node.Id >= cm.Count ? null : cm.List[node.Id];
        }

        public void ExpandAll()
        {
            EnsureBuilt();
            foreach (TreeListNode n in rowNodes) n.SetExpanded(true);
            OnExpandedChanged();
        }

        public void MoveFirst() { EnsureBuilt(); TreeListNode n = rowNodes.FirstOrDefault(x => x.IsShown); if (n != null) FocusNode(n, true); }

        public void MoveNext()
        {
            EnsureBuilt();
            if (focusedNode == null) { MoveFirst(); return; }
            TreeListNode n = rowNodes.Skip(focusedNode.RowIndex + 1).FirstOrDefault(x => x.IsShown);
            if (n != null) FocusNode(n, true);
        }

        /// <summary>Ends cell editing, writing the edited value to the record.</summary>
        public void CloseEditor() { if (surface.IsCurrentCellInEditMode) surface.EndEdit(); }

        internal void OnExpandedChanged()
        {
            if (building || dirty) return;
            expandedKeys.Clear();
            foreach (TreeListNode n in rowNodes)
            {
                if (n.Expanded) expandedKeys.Add(KeyText(n.Key));
                if (n != focusedNode) ShowRow(n);
            }
            if (focusedNode != null && !focusedNode.IsShown)
            {
                TreeListNode p = focusedNode.ParentNode;
                while (p != null && !p.IsShown) p = p.ParentNode;
                TreeListNode hidden = focusedNode;
                if (p != null) FocusNode(p, true);
                ShowRow(hidden);
            }
            surface.Invalidate();
        }

        void FocusNode(TreeListNode node, bool moveCell)
        {
            for (TreeListNode p = node.ParentNode; p != null; p = p.ParentNode)
                if (!p.Expanded) p.SetExpanded(true);
            foreach (TreeListNode n in rowNodes) ShowRow(n);
            if (moveCell)
            {
                DataGridViewColumn dc = FocusedColumn != null && FocusedColumn.DgvColumn != null && FocusedColumn.DgvColumn.Visible
                    ? FocusedColumn.DgvColumn : surface.FirstVisibleColumn();
                if (dc != null) SetCurrentCell(node.RowIndex, dc.Index);
            }
            SetFocusedNode(node);
        }

        void ShowRow(TreeListNode n)
        {
            DataGridViewRow row = surface.Rows[n.RowIndex];
            bool shown = n.IsShown;
            if (row.Visible == shown) return;
            try { row.Visible = shown; } catch (InvalidOperationException) { }
        }

        void SetCurrentCell(int row, int col)
        {
            if (surface.CurrentCellAddress == new Point(col, row)) return;
            try { surface.CurrentCell = surface.Rows[row].Cells[col]; }
            catch (InvalidOperationException) { }
        }

        /// <summary>Makes the node focused: the source moves to its record, then FocusedNodeChanged is raised.</summary>
        void SetFocusedNode(TreeListNode node)
        {
            if (node == focusedNode) return;
            TreeListNode old = focusedNode;
            focusedNode = node;
            CurrencyManager cm = Manager;
            if (node != null && cm != null && cm.Position != node.Id && node.Id < cm.Count)
            {
                building = true;
                try { cm.Position = node.Id; } finally { building = false; }
            }
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
        }

        void Surface_CurrentCellChanged(object sender, EventArgs e)
        {
            if (building || surface.CurrentCell == null) return;
            int row = surface.CurrentCell.RowIndex;
            if (row >= 0 && row < rowNodes.Count) SetFocusedNode(rowNodes[row]);
            TreeListColumn c = surface.Columns[surface.CurrentCell.ColumnIndex].Tag as TreeListColumn;
            if (c != null && c != focusedColumn)
            {
                TreeListColumn old = focusedColumn;
                focusedColumn = c;
                FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(old, c));
            }
        }

        // ---------------------------------------------------------------- data

        CurrencyManager Manager
        {
            get
            {
                if (dataSource == null) return null;
                BindingContext bc = BindingContext;
                if (bc == null) return (dataSource as ICurrencyManagerProvider)?.CurrencyManager;
                try { return bc[dataSource] as CurrencyManager; } catch (ArgumentException) { return null; }
            }
        }

        void MarkDirty()
        {
            dirty = true;
            if (initCount > 0 || rebuildQueued || !IsHandleCreated) return;
            rebuildQueued = true;
            BeginInvoke((MethodInvoker)delegate { rebuildQueued = false; EnsureBuilt(); });
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (dirty) MarkDirty();
        }

        void EnsureBuilt() { if (dirty && initCount == 0 && !building) Build(); }

        static string KeyText(object key) { return key == null || key is DBNull ? "" : Convert.ToString(key, CultureInfo.InvariantCulture); }

        /// <summary>Builds the nodes from the records and shows them in tree order.</summary>
        void Build()
        {
            building = true;
            try
            {
                dirty = false;
                CurrencyManager cm = Manager;
                Hook(cm);
                properties = cm == null ? null : cm.GetItemProperties();
                surface.CancelEdit();
                surface.Rows.Clear();
                rowNodes.Clear();
                RebuildColumns();
                focusedNode = null;
                if (cm == null || properties == null) return;
                PropertyDescriptor keyPd = properties.Find(KeyFieldName, true), parentPd = properties.Find(ParentFieldName, true);
                var nodes = new List<TreeListNode>();
                var byKey = new Dictionary<string, TreeListNode>();
                for (int i = 0; i < cm.Count; i++)
                {
                    var n = new TreeListNode(this, i) { Key = keyPd == null ? i : keyPd.GetValue(cm.List[i]) };
                    n.SetExpanded(expandedKeys.Contains(KeyText(n.Key)));
                    nodes.Add(n);
                    byKey[KeyText(n.Key)] = n;
                }
                var roots = new List<TreeListNode>();
                foreach (TreeListNode n in nodes)
                {
                    TreeListNode parent;
                    object pk = parentPd == null ? null : parentPd.GetValue(cm.List[n.Id]);
                    if (byKey.TryGetValue(KeyText(pk), out parent) && parent != n && !IsBelow(parent, n)) n.SetParent(parent);
                    else roots.Add(n);
                }
                foreach (TreeListNode r in roots) AddInOrder(r);
                if (rowNodes.Count > 0) surface.RowCount = rowNodes.Count;
                foreach (TreeListNode n in rowNodes) ShowRow(n);
            }
            finally { building = false; }
            CurrencyManager m = Manager;
            if (m != null && m.Count > 0 && m.Position >= 0 && m.Position < m.Count)
            {
                TreeListNode n = rowNodes.First(x => x.Id == m.Position);
                FocusNode(n, true);
            }
            surface.Invalidate();
        }

        static bool IsBelow(TreeListNode node, TreeListNode ancestor)
        {
            for (TreeListNode p = node.ParentNode; p != null; p = p.ParentNode) if (p == ancestor) return true;
            return false;
        }

        void AddInOrder(TreeListNode n)
        {
            n.RowIndex = rowNodes.Count;
            rowNodes.Add(n);
            foreach (TreeListNode c in n.Children) AddInOrder(c);
        }

        void Hook(CurrencyManager cm)
        {
            if (hookedManager == cm) return;
            if (hookedManager != null) { hookedManager.ListChanged -= Manager_ListChanged; hookedManager.PositionChanged -= Manager_PositionChanged; }
            hookedManager = cm;
            if (cm != null) { cm.ListChanged += Manager_ListChanged; cm.PositionChanged += Manager_PositionChanged; }
        }

        void Manager_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (building) return;
            if (e.ListChangedType == ListChangedType.ItemChanged && !dirty)
            {
                TreeListNode n = rowNodes.FirstOrDefault(x => x.Id == e.NewIndex);
                if (n != null && !HierarchyChanged(n, e.PropertyDescriptor)) { surface.InvalidateRow(n.RowIndex); return; }
            }
            MarkDirty();
        }

        bool HierarchyChanged(TreeListNode n, PropertyDescriptor pd)
        {
            return pd == null || string.Equals(pd.Name, KeyFieldName, StringComparison.OrdinalIgnoreCase) || string.Equals(pd.Name, ParentFieldName, StringComparison.OrdinalIgnoreCase);
        }

        void Manager_PositionChanged(object sender, EventArgs e)
        {
            if (building || dirty) return;
            CurrencyManager cm = (CurrencyManager)sender;
            TreeListNode n = cm.Position < 0 ? null : rowNodes.FirstOrDefault(x => x.Id == cm.Position);
            if (n != null && n != focusedNode) FocusNode(n, true);
        }

        object GetRecord(int row) { CurrencyManager cm = Manager; return cm == null || row < 0 || row >= rowNodes.Count || rowNodes[row].Id >= cm.Count ? null : cm.List[rowNodes[row].Id]; }

        void Surface_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            TreeListColumn c = surface.Columns[e.ColumnIndex].Tag as TreeListColumn;
            object record = GetRecord(e.RowIndex);
            PropertyDescriptor pd = c == null || properties == null ? null : properties.Find(c.FieldName, true);
            e.Value = record == null || pd == null ? null : pd.GetValue(record);
        }

        void Surface_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            TreeListColumn c = surface.Columns[e.ColumnIndex].Tag as TreeListColumn;
            object record = GetRecord(e.RowIndex);
            PropertyDescriptor pd = c == null || properties == null ? null : properties.Find(c.FieldName, true);
            if (record != null && pd != null && !pd.IsReadOnly) pd.SetValue(record, e.Value ?? DBNull.Value);
        }

        void Surface_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            TreeListColumn c = surface.Columns[e.ColumnIndex].Tag as TreeListColumn;
            if (c == null || c.DgvColumn == null || c.DgvColumn.IsCheck) return;
            e.Value = CellText.Get(c.ColumnEdit, c.Format, e.Value);
            e.FormattingApplied = true;
        }

        // ---------------------------------------------------------------- tree column drawing

        bool IsTreeColumn(int columnIndex)
        {
            DataGridViewColumn first = surface.FirstVisibleColumn();
            return first != null && first.Index == columnIndex;
        }

        void Surface_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= rowNodes.Count || !IsTreeColumn(e.ColumnIndex)) return;
            TreeListNode n = rowNodes[e.RowIndex];
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            using (var back = new SolidBrush(selected ? e.CellStyle.SelectionBackColor : e.CellStyle.BackColor)) e.Graphics.FillRectangle(back, e.CellBounds);
            e.Paint(e.ClipBounds, DataGridViewPaintParts.Border);
            int x = e.CellBounds.Left + 2 + n.Level * Indent;
            if (n.HasChildren)
            {
                Rectangle box = new Rectangle(x + 3, e.CellBounds.Top + (e.CellBounds.Height - 9) / 2, 8, 8);
                e.Graphics.FillRectangle(Brushes.White, box);
                e.Graphics.DrawRectangle(Pens.Gray, box);
                e.Graphics.DrawLine(Pens.Black, box.Left + 2, box.Top + 4, box.Right - 2, box.Top + 4);
                if (!n.Expanded) e.Graphics.DrawLine(Pens.Black, box.Left + 4, box.Top + 2, box.Left + 4, box.Bottom - 2);
            }
            Rectangle text = new Rectangle(x + Indent, e.CellBounds.Top, Math.Max(0, e.CellBounds.Right - x - Indent), e.CellBounds.Height);
            Color fore = selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor;
            TextRenderer.DrawText(e.Graphics, Convert.ToString(e.FormattedValue), e.CellStyle.Font, text, fore,
                TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            e.Handled = true;
        }

        void Surface_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= rowNodes.Count || !IsTreeColumn(e.ColumnIndex)) return;
            TreeListNode n = rowNodes[e.RowIndex];
            int x = 2 + n.Level * Indent;
            if (n.HasChildren && e.X >= x && e.X < x + Indent) n.Expanded = !n.Expanded;
        }

        // ---------------------------------------------------------------- columns

        internal int NextVisibleIndex(TreeListColumn except)
        {
            int max = -1;
            foreach (TreeListColumn c in Columns) if (c != except && c.Visible) max = Math.Max(max, c.VisibleIndex);
            return max + 1;
        }

        List<TreeListColumn> OrderedVisibleColumns()
        {
            return Columns.Cast<TreeListColumn>().Where(c => c.Visible).Select((c, i) => new { c, i })
                .OrderBy(x => x.c.VisibleIndex).ThenBy(x => x.i).Select(x => x.c).ToList();
        }

        internal void OnColumnsChanged() { if (initCount == 0 && !dirty) RebuildColumns(); }

        internal void OnColumnChanged(TreeListColumn c, bool layout)
        {
            if (initCount > 0 || dirty) return;
            if (layout || c.DgvColumn == null) RebuildColumns(); else UpdateColumn(c);
        }

        internal void UpdateColumns() { foreach (TreeListColumn c in Columns) UpdateColumn(c); }

        /// <summary>One DataGridView column per TreeListColumn, in display order (the visible columns first).</summary>
        void RebuildColumns()
        {
            surface.CancelEdit();
            surface.Columns.Clear();
            List<TreeListColumn> order = OrderedVisibleColumns();
            foreach (TreeListColumn c in order.Concat(Columns.Cast<TreeListColumn>().Where(x => !order.Contains(x))))
            {
                var dc = new RepositoryColumn(c.ColumnEdit) { Name = string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name, Tag = c };
                PropertyDescriptor pd = properties == null ? null : properties.Find(c.FieldName, true);
                if (pd != null) dc.ValueType = pd.PropertyType;
                c.DgvColumn = dc;
                surface.Columns.Add(dc);
                dc.Visible = order.Contains(c);
                UpdateColumn(c);
            }
        }

        void UpdateColumn(TreeListColumn c)
        {
            RepositoryColumn dc = c.DgvColumn;
            if (dc == null) return;
            dc.HeaderText = c.Caption.Length > 0 ? c.Caption : c.FieldName;
            dc.Width = Math.Max(c.Width, dc.MinimumWidth);
            dc.FillWeight = Math.Max(1, c.Width);
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            dc.ReadOnly = !(OptionsBehavior.Editable && c.OptionsColumn.AllowEdit);
        }

        /// <summary>The DataGridView inside a TreeList.</summary>
        [ToolboxItem(false)]
        class TreeSurface : NavigatingGrid
        {
            readonly TreeList owner;
            public TreeSurface(TreeList owner) { this.owner = owner; }
            protected override bool EnterMovesNextColumn { get { return owner.OptionsBehavior.EnterMovesNextColumn; } }
        }
    }
}
