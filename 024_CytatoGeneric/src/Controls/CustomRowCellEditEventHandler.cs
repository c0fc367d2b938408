/*
 * Handler signature forwarding grid CustomRowCellEdit args so a per-cell editor can be chosen.
 */
using DevExpress.XtraGrid.Views.Grid;

namespace Cytato.Generic.Controls
{
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);
}
