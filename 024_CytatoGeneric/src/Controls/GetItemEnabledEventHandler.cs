/*
 * Handler signature forwarding checked-combo item args so handlers can decide whether an item is
 * enabled.
 */
using DevExpress.XtraEditors.Controls;

namespace Cytato.Generic.Controls
{
    public delegate void GetItemEnabledEventHandler(object sender, GetCheckedComboBoxItemEnabledEventArgs e);
}
