/*
 * Handler signature passing CommandCompletedEventArgs when save is clicked.
 */
namespace Cytato.Generic.Forms
{
    public delegate void SaveClickedEventHandler(object sender, CommandCompletedEventArgs e);
}
