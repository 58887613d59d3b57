// Stand-in for the DevExpress WinForms suite: DevExpress.XtraTreeList.Nodes.TreeListNode — one record of a
// tree list, placed under the record whose key its parent field names; it can be expanded and collapsed.
using System.Collections.Generic;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        bool expanded;

        internal TreeListNode(TreeList treeList, int id) { TreeList = treeList; Id = id; }

        internal void SetParent(TreeListNode parent)
        {
            ParentNode = parent;
            parent.Children.Add(this);
        }

        internal TreeList TreeList { get; private set; }
        /// <summary>Index of the node's record in the data source list.</summary>
        internal int Id { get; private set; }
        internal TreeListNode ParentNode { get; private set; }
        internal int Level { get { return ParentNode == null ? 0 : ParentNode.Level + 1; } }
        internal bool HasChildren { get { return Children.Count > 0; } }
        internal List<TreeListNode> Children { get; } = new List<TreeListNode>();
        internal object Key { get; set; }
        internal int RowIndex { get; set; }

        internal bool Expanded
        {
            get { return expanded; }
            set { if (expanded == value) return; expanded = value; TreeList.OnExpandedChanged(); }
        }

        /// <summary>Expands this node and every node below it.</summary>
        public void ExpandAll()
        {
            SetExpandedDeep(this);
            TreeList.OnExpandedChanged();
        }

        static void SetExpandedDeep(TreeListNode n)
        {
            n.expanded = true;
            foreach (TreeListNode c in n.Children) SetExpandedDeep(c);
        }

        internal void SetExpanded(bool value) { expanded = value; }

        /// <summary>True when every node above this one is expanded (so its row is shown).</summary>
        internal bool IsShown { get { for (TreeListNode p = ParentNode; p != null; p = p.ParentNode) if (!p.expanded) return false; return true; } }
    }
}
