/*
 * Handler signature carrying only the sender when the focused node data changes.
 */
namespace Cytato.Generic.Controls
{
    public delegate void FocusedNodeDataChangedEventHandler(object sender);
}
