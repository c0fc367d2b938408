/*
 * Handler signature forwarding scheduler custom-draw args for drawing backgrounds.
 */
using DevExpress.XtraScheduler;

namespace Cytato.Generic.Controls
{
    public delegate void CustomDrawBackgroundEventHandler(object sender, CustomDrawObjectEventArgs e);
}
