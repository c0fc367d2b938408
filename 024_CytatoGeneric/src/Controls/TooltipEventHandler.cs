/*
 * Handler signature forwarding tooltip args so handlers can supply the active tooltip object.
 */
using DevExpress.Utils;

namespace Cytato.Generic.Controls
{
    public delegate void TooltipEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);
}
