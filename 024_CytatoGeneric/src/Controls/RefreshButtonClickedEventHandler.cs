/*
 * Handler signature carrying only the sender when refresh is clicked.
 */
namespace Cytato.Generic.Controls
{
    public delegate void RefreshButtonClickedEventHandler(object sender);
}
