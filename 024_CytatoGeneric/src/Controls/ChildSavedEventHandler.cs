/*
 * Handler signature notifying that a child was saved, carrying only the sender.
 */
namespace Cytato.Generic.Controls
{
    public delegate void ChildSavedEventHandler(object sender);
}
