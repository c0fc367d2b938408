/*
 * Handler signature forwarding FooterCellCustomDrawEventArgs for painting footer cells.
 */
using DevExpress.XtraGrid.Views.Grid;

namespace Cytato.Generic.Controls
{
    public delegate void GridView1CustomDrawFooterCellEventHandler(object sender, FooterCellCustomDrawEventArgs e);
}
