/*
 * Handler signature forwarding scheduler custom-draw args for drawing day headers.
 */
using DevExpress.XtraScheduler;

namespace Cytato.Generic.Controls
{
    public delegate void CustomDrawDayHeaderEventHandler(object sender, CustomDrawObjectEventArgs e);
}
