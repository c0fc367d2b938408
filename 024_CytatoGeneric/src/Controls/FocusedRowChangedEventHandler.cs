/*
 * Handler signature forwarding vertical-grid FocusedRowChangedEventArgs when the focus changes.
 */
using DevExpress.XtraVerticalGrid.Events;

namespace Cytato.Generic.Controls
{
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
}
