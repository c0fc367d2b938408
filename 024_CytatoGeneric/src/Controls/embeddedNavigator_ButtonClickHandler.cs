/*
 * Handler signature forwarding NavigatorButtonClickEventArgs; setting Handled skips the default
 * action.
 */
using DevExpress.XtraEditors;

namespace Cytato.Generic.Controls
{
    public delegate void embeddedNavigator_ButtonClickHandler(object sender, NavigatorButtonClickEventArgs e);
}
