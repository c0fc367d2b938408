/*
 * Two handler signatures of the same shape: the first takes grid cell-change args, the second
 * vertical-grid ones.
 */
using DevExpress.XtraGrid.Views.Base;

namespace Cytato.Generic.Controls
{
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public delegate void CellValueChangedVGridEventHandler(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e);
}
