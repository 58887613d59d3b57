// Stand-in for the DevExpress WinForms suite: DevExpress.XtraTreeList.Columns — the tree list column (field,
// caption, visibility and order, width, in-cell repository editor, display format, edit options) and the
// column collection of a tree list.
using System;
using System.Collections;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;

namespace DevExpress.XtraTreeList.Columns
{
    [ToolboxItem(false), DesignTimeVisible(false)]
    public class TreeListColumn : Component
    {
        string fieldName = "", caption = "";
        bool visible;
        int visibleIndex = -1, width = 75;
        RepositoryItem columnEdit;

        public TreeListColumn()
        {
            OptionsColumn = new TreeListOptionsColumn(this);
            Format = new FormatInfo();
        }

        internal TreeList TreeList { get; set; }
        internal RepositoryColumn DgvColumn { get; set; }

        public string Name { get; set; } = "";
        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Changed(true); } }
        public string Caption { get { return caption; } set { caption = value ?? ""; Changed(false); } }
        public int Width { get { return width; } set { width = value; Changed(false); } }
        public RepositoryItem ColumnEdit { get { return columnEdit; } set { columnEdit = value; Changed(true); } }
        /// <summary>Display format of the cells.</summary>
        public FormatInfo Format { get; private set; }
        public TreeListOptionsColumn OptionsColumn { get; private set; }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (!value) visibleIndex = -1;
                else if (visibleIndex < 0) visibleIndex = TreeList == null ? 0 : TreeList.NextVisibleIndex(this);
                Changed(true);
            }
        }

        /// <summary>Position among the visible columns; a negative index hides the column.</summary>
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value < 0 ? -1 : value; visible = value >= 0; Changed(true); }
        }

        internal void Changed(bool layout) { if (TreeList != null) TreeList.OnColumnChanged(this, layout); }

        public override string ToString() { return caption.Length > 0 ? caption : fieldName; }
    }

    /// <summary>Edit options of a tree list column.</summary>
    public class TreeListOptionsColumn
    {
        readonly TreeListColumn column;
        bool allowEdit = true;
        internal TreeListOptionsColumn(TreeListColumn column) { this.column = column; }
        public bool AllowEdit { get { return allowEdit; } set { allowEdit = value; column.Changed(false); } }
    }

    /// <summary>The columns of a tree list, indexed by position or field name.</summary>
    public class TreeListColumnCollection : CollectionBase
    {
        readonly TreeList treeList;
        internal TreeListColumnCollection(TreeList treeList) { this.treeList = treeList; }

        public TreeListColumn this[string fieldName]
        {
            get
            {
                foreach (TreeListColumn c in List) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
                foreach (TreeListColumn c in List) if (c.Name == fieldName) return c;
                return null;
            }
        }

        public void AddRange(TreeListColumn[] columns) { foreach (TreeListColumn c in columns) List.Add(c); }
        protected override void OnInsertComplete(int index, object value) { ((TreeListColumn)value).TreeList = treeList; treeList.OnColumnsChanged(); }
        protected override void OnRemoveComplete(int index, object value) { ((TreeListColumn)value).TreeList = null; treeList.OnColumnsChanged(); }
        protected override void OnClearComplete() { treeList.OnColumnsChanged(); }
    }
}
