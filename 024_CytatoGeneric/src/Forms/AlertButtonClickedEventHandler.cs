/*
 * Handler signature forwarding button-click args from an XtraBars alert window.
 */
using DevExpress.XtraBars.Alerter;

namespace Cytato.Generic.Forms
{
    public delegate void AlertButtonClickedEventHandler(object sender, AlertButtonClickEventArgs e);
}
