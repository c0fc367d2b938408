/*
 * Callback with only the sender once a popup is closed.
 */
namespace Wellevel.Framework.Lookup
{
    public delegate void PopupClosedEventHandler(object sender);
}
