/*
 * Handler signature carrying only the sender when print is clicked.
 */
namespace Cytato.Generic.Forms
{
    public delegate void PrintClickedEventHandler(object sender);
}
