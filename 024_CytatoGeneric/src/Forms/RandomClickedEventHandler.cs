/*
 * Handler signature carrying only the sender when the random button is clicked.
 */
namespace Cytato.Generic.Forms
{
    public delegate void RandomClickedEventHandler(object sender);
}
