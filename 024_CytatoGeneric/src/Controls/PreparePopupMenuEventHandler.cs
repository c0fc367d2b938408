/*
 * Handler signature forwarding scheduler PopupMenuShowingEventArgs so the menu can be adjusted.
 */
using DevExpress.XtraScheduler;

namespace Cytato.Generic.Controls
{
    public delegate void PreparePopupMenuEventHandler(object sender, PopupMenuShowingEventArgs e);
}
