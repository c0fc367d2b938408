/*
 * Handler signature forwarding grid CustomColumnDisplayText args so handlers can set the display
 * text.
 */
using DevExpress.XtraGrid.Views.Base;

namespace Cytato.Generic.Controls
{
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);
}
