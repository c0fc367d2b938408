/*
 * Handler signature carrying only the sender when cancel is clicked.
 */
namespace Cytato.Generic.Forms
{
    public delegate void CancelClickedEventHandler(object sender);
}
