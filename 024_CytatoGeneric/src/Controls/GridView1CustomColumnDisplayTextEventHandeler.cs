/*
 * Handler signature forwarding display-text args together with the GridView raising them.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Cytato.Generic.Controls
{
    public delegate void GridView1CustomColumnDisplayTextEventHandeler(object sender, CustomColumnDisplayTextEventArgs e, GridView grid);
}
