/*
 * Handler signature carrying only the sender after a popup is shown.
 */
namespace Cytato.Generic.Controls
{
    public delegate void AfterShowPopupEventHandler(object sender);
}
