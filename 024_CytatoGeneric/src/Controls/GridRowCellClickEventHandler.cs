/*
 * Handler signature forwarding grid RowCellClickEventArgs for cell clicks.
 */
using DevExpress.XtraGrid.Views.Grid;

namespace Cytato.Generic.Controls
{
    public delegate void GridRowCellClickEventHandler(object sender, RowCellClickEventArgs e);
}
