/*
 * Handler signature forwarding grid row-cell custom-draw args for painting cells.
 */
using DevExpress.XtraGrid.Views.Base;

namespace Cytato.Generic.Controls
{
    public delegate void CustomDrawCellEventHandler(object sender, RowCellCustomDrawEventArgs e);
}
