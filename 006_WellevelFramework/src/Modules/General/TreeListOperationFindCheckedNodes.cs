/*
 * Tree operation that collects checked nodes. Each Execute call scans forward from the node after
 * the given one, along visible nodes only, and adds every checked node in order. Node keeps the
 * last checked node found, and once it is set NeedsVisitChildren stops further descent.
 */
#region using

using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;

#endregion

namespace Wellevel.Framework.Modules.General
{
    public class TreeListOperationFindCheckedNodes : TreeListOperation
    {
        private readonly IList<TreeListNode> _treeListNodes = new List<TreeListNode>();

        public TreeListOperationFindCheckedNodes()
        {
            Node = null;
        }

        public TreeListNode Node { get; private set; }

        public override bool NeedsVisitChildren(TreeListNode node)
        {
            return Node == null;
        }

        public override void Execute(TreeListNode node)
        {
            while ((node = node.NextVisibleNode) != null)
                if (node.CheckState == CheckState.Checked)
                {
                    Node = node;
                    _treeListNodes.Add(node);
                }
        }

        public IList<TreeListNode> Nodes()
        {
            return _treeListNodes;
        }
    }
}
