/*
 * Handler signature passing the tree node whose data is to be refreshed.
 */
using DevExpress.XtraTreeList.Nodes;

namespace Cytato.Generic.Controls
{
    public delegate void FocusedNodeRefeshDataEventHandler(TreeListNode node);
}
