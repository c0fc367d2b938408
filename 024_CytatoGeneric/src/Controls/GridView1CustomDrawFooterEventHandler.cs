/*
 * Handler signature forwarding RowObjectCustomDrawEventArgs for painting the grid footer.
 */
using DevExpress.XtraGrid.Views.Base;

namespace Cytato.Generic.Controls
{
    public delegate void GridView1CustomDrawFooterEventHandler(object sender, RowObjectCustomDrawEventArgs e);
}
