/*
 * Tree operation that collects checked nodes. Each Execute call examines the given node and adds
 * it when it is checked, so nodes are collected in visiting order. Node keeps the
 * last checked node found, and NeedsVisitChildren lets the iterator reach every node.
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
            return true;
        }

        public override void Execute(TreeListNode node)
        {
            if (node != null)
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
