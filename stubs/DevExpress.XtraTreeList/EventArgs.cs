// Stand-in for the DevExpress.XtraTreeList event arguments, handlers and virtual-data exchange objects (not served).
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) : base(node) { OldNode = oldNode; }
        public TreeListNode OldNode { get; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class BeforeExpandEventArgs : NodeEventArgs
    {
        public BeforeExpandEventArgs(TreeListNode node) : base(node) { }
        public bool CanExpand { get; set; } = true;
    }
    public delegate void BeforeExpandEventHandler(object sender, BeforeExpandEventArgs e);

    public class FilterNodeEventArgs : NodeEventArgs
    {
        public FilterNodeEventArgs(TreeListNode node) : base(node) { }
        public bool Handled { get; set; }
    }
    public delegate void FilterNodeEventHandler(object sender, FilterNodeEventArgs e);

    public class GetSelectImageEventArgs : NodeEventArgs
    {
        public GetSelectImageEventArgs(TreeListNode node, int imageIndex) : base(node) { NodeImageIndex = imageIndex; }
        public int NodeImageIndex { get; set; }
    }
    public delegate void GetSelectImageEventHandler(object sender, GetSelectImageEventArgs e);

    public class CustomDrawNodeCellEventArgs : NodeEventArgs
    {
        public CustomDrawNodeCellEventArgs(TreeListNode node, TreeListColumn column, string cellText) : base(node) { Column = column; CellText = cellText; }
        public TreeListColumn Column { get; }
        public string CellText { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);

    public class CustomDrawNodeImagesEventArgs : NodeEventArgs
    {
        public CustomDrawNodeImagesEventArgs(TreeListNode node, Graphics graphics, Point selectImageLocation) : base(node)
        { Graphics = graphics; SelectImageLocation = selectImageLocation; }
        public Graphics Graphics { get; }
        public Point SelectImageLocation { get; }
        public bool Handled { get; set; }
    }
    public delegate void CustomDrawNodeImagesEventHandler(object sender, CustomDrawNodeImagesEventArgs e);

    public class CustomDrawNodeCheckBoxEventArgs : NodeEventArgs
    {
        public CustomDrawNodeCheckBoxEventArgs(TreeListNode node) : base(node) { }
    }
    public delegate void CustomDrawNodeCheckBoxEventHandler(object sender, CustomDrawNodeCheckBoxEventArgs e);

    /// <summary>A virtual-data object hands its child objects through this.</summary>
    public class VirtualTreeGetChildNodesInfo
    {
        public VirtualTreeGetChildNodesInfo(object node) { Node = node; }
        public object Node { get; }
        public IList Children { get; set; }
    }

    /// <summary>A virtual-data object hands the value of one of its cells through this.</summary>
    public class VirtualTreeGetCellValueInfo
    {
        public VirtualTreeGetCellValueInfo(object node, TreeListColumn column) { Node = node; Column = column; }
        public object Node { get; }
        public TreeListColumn Column { get; }
        public object CellData { get; set; }
    }

    /// <summary>A virtual-data object takes an edited cell value through this.</summary>
    public class VirtualTreeSetCellValueInfo
    {
        public VirtualTreeSetCellValueInfo(object node, TreeListColumn column, object oldCellData, object newCellData)
        { Node = node; Column = column; OldCellData = oldCellData; NewCellData = newCellData; }
        public object Node { get; }
        public TreeListColumn Column { get; }
        public object OldCellData { get; }
        public object NewCellData { get; }
        public bool Cancel { get; set; }
    }

    /// <summary>What lies at a point of the tree.</summary>
    public class TreeListHitInfo
    {
        /// <summary>
        /// The hit info holds only the node in this stub, unlike DevExpress, whose hit info also
        /// gives the column and the kind of element under the point.
        /// </summary>
        public TreeListNode Node { get; internal set; }
    }

    public class TreeListViewInfo
    {
        readonly TreeList _treeList;
        internal TreeListViewInfo(TreeList treeList) { _treeList = treeList; }
        /// <summary>The node at a point in the tree's client coordinates.</summary>
        public TreeListHitInfo GetHitTest(Point point) => new TreeListHitInfo { Node = _treeList.NodeAt(point) };
    }

    /// <summary>Runs an operation on every node (descending where the operation asks to).</summary>
    public class TreeListNodesIterator
    {
        readonly TreeList _treeList;
        internal TreeListNodesIterator(TreeList treeList) { _treeList = treeList; }

        public void DoOperation(Nodes.Operations.TreeListOperation operation)
        {
            foreach (var node in _treeList.Nodes) Visit(node, operation);
        }

        static void Visit(TreeListNode node, Nodes.Operations.TreeListOperation operation)
        {
            operation.Execute(node);
            if (operation.NeedsVisitChildren(node) && node.ChildrenLoaded)
                foreach (var child in node.Children.ToArray()) Visit(child, operation);
        }
    }
}
