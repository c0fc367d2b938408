/*
 * Two handler signatures with the same vertical-grid GetCustomRowCellEdit arguments, letting a
 * handler assign a cell editor.
 */
using DevExpress.XtraVerticalGrid.Events;

namespace Cytato.Generic.Controls
{
    public delegate void CustomRecordCellEditEventHandler(object sender, GetCustomRowCellEditEventArgs e);
    public delegate void CustomRecordCellEditForEditingEventHandler(object sender, GetCustomRowCellEditEventArgs e);
}
