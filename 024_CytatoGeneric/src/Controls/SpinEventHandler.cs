/*
 * Handler signature forwarding SpinEventArgs from spin editor up and down actions.
 */
using DevExpress.XtraEditors.Controls;

namespace Cytato.Generic.Controls
{
    public delegate void SpinEventHandler(object sender, SpinEventArgs e);
}
