// Stand-in for DevExpress.XtraTreeList.Nodes.TreeListNode and TreeListNodes (not served): a node of the tree — its
// data record (a virtual-data object, a bound row, or the values given to AppendNode), check state, children
// (read from the data on first use) and the TreeView node that shows it.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        List<TreeListNode> _children;
        CheckState _checkState;
        bool _visible = true, _expanded;

        internal TreeListNode(TreeList treeList, TreeListNode parent, object data, object[] values)
        {
            TreeList = treeList;
            ParentNode = parent;
            Data = data;
            Values = values;
        }

        public TreeList TreeList { get; }
        public TreeListNode ParentNode { get; }
        public object Tag { get; set; }
        public int Level => ParentNode == null ? 0 : ParentNode.Level + 1;
        internal object Data { get; }
        internal object[] Values { get; }
        internal TreeNode TreeNode { get; set; }

        /// <summary>The children, read from the data the first time they are needed.</summary>
        internal List<TreeListNode> Children => _children ?? (_children = TreeList.LoadChildren(this));
        internal bool ChildrenLoaded => _children != null;
        internal void ResetChildren(List<TreeListNode> children) => _children = children;

        public TreeListNodes Nodes => new TreeListNodes(Children);
        public bool HasChildren => Children.Count > 0;

        public bool Expanded
        {
            get => TreeNode?.IsExpanded ?? _expanded;
            set
            {
                _expanded = value;
                if (value) TreeList.EnsureShown(this);
                if (TreeNode == null) return;
                if (value) TreeNode.Expand(); else TreeNode.Collapse();
            }
        }

        public void ExpandAll()
        {
            Expanded = true;
            foreach (var child in Children) child.ExpandAll();
        }

        public CheckState CheckState
        {
            get => _checkState;
            set { _checkState = value; TreeList.ShowCheckState(this); }
        }

        /// <summary>Hidden nodes (filtered out) are not shown.</summary>
        public bool Visible
        {
            get => _visible;
            set { if (_visible == value) return; _visible = value; TreeList.OnNodeVisibilityChanged(this); }
        }

        public bool Selected
        {
            get => TreeList.FocusedNode == this;
            set { if (value) TreeList.FocusedNode = this; }
        }

        /// <summary>The node shown below this one (null at the end).</summary>
        public TreeListNode NextVisibleNode => TreeNode?.NextVisibleNode?.Tag as TreeListNode;

        /// <summary>The value of a column (a column, its field name or its index).</summary>
        public object GetValue(object column) => TreeList.GetNodeValue(this, column);
        public string GetDisplayText(object column) => GetValue(column)?.ToString() ?? "";
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        readonly List<TreeListNode> _nodes;

        internal TreeListNodes(List<TreeListNode> nodes) { _nodes = nodes; }

        public int Count => _nodes.Count;
        public TreeListNode this[int index] => _nodes[index];
        public TreeListNode FirstNode => _nodes.FirstOrDefault();
        public TreeListNode LastNode => _nodes.LastOrDefault();

        public IEnumerator<TreeListNode> GetEnumerator() => _nodes.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

namespace DevExpress.XtraTreeList.Nodes.Operations
{
    /// <summary>An operation run on each node by TreeList.NodesIterator.</summary>
    public abstract class TreeListOperation
    {
        public abstract void Execute(TreeListNode node);
        public virtual bool NeedsVisitChildren(TreeListNode node) => true;
    }
}
