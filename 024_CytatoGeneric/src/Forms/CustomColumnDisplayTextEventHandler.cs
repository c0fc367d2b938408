/*
 * Form-level handler signature forwarding grid CustomColumnDisplayTextEventArgs for setting
 * display text.
 */
using DevExpress.XtraGrid.Views.Base;

namespace Cytato.Generic.Forms
{
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);
}
