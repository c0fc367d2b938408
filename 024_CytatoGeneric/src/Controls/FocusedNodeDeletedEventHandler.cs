/*
 * Handler signature passing the deleted focused tree node and a search controller.
 */
using DevExpress.XtraTreeList.Nodes;
using Cytato.Generic.Controllers;

namespace Cytato.Generic.Controls
{
    public delegate void FocusedNodeDeletedEventHandler(TreeListNode focusedNode, ISearchController searcher);
}
