/*
 * Handler signature passing CommandCompletedEventArgs when delete is clicked in a form.
 */
namespace Cytato.Generic.Forms
{
    public delegate void DeleteClickedEventHandler(object sender, CommandCompletedEventArgs e);
}
