/*
 * Handler signature forwarding grid PopupMenuShowingEventArgs before a grid menu is shown.
 */
using DevExpress.XtraGrid.Views.Grid;

namespace Cytato.Generic.Controls
{
    public delegate void ShowGridMenuEventHandler(object sender, PopupMenuShowingEventArgs e);
}
