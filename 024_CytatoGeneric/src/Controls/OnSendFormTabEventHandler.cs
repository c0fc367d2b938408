/*
 * Handler signature with a flag telling whether tabbing moves forward.
 */
namespace Cytato.Generic.Controls
{
    public delegate void OnSendFormTabEventHandler(object sender, bool forward);
}
