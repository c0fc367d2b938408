/*
 * Handler signature forwarding CustomSummaryEventArgs for computing custom summary values.
 */
using DevExpress.Data;

namespace Cytato.Generic.Controls
{
    public delegate void CustomSummaryCalculateEventHandler(object sender, CustomSummaryEventArgs e);
}
