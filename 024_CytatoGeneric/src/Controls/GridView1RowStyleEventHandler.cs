/*
 * Handler signature forwarding RowStyleEventArgs and the GridView for styling rows.
 */
using DevExpress.XtraGrid.Views.Grid;

namespace Cytato.Generic.Controls
{
    public delegate void GridView1RowStyleEventHandler(object sender, RowStyleEventArgs e, GridView grid);
}
