/*
 * Returns bool for a double-click, given the GridHitInfo describing what was hit.
 */
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Cytato.Generic.Controls
{
    public delegate bool GridView1DoubleClickBefore(object sender, GridHitInfo hi);
}
