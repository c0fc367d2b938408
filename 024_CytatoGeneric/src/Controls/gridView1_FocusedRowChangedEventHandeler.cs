/*
 * Handler signature forwarding focused-row change args along with the affected GridView.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Cytato.Generic.Controls
{
    public delegate void gridView1_FocusedRowChangedEventHandeler(object sender, FocusedRowChangedEventArgs e, GridView grid);
}
