/*
 * Handler signature forwarding RowCellStyleEventArgs for styling individual grid cells.
 */
using DevExpress.XtraGrid.Views.Grid;

namespace Cytato.Generic.Controls
{
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);
}
