/*
 * Two handler signatures reusing cell-changed argument types, first for the grid and then for the
 * vertical grid.
 */
using DevExpress.XtraGrid.Views.Base;

namespace Cytato.Generic.Controls
{
    public delegate void CellValueChangingEventHandler(object sender, CellValueChangedEventArgs e);
    public delegate void CellValueChangingVGridEventHandler(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e);
}
