/*
 * Handler signature passing CommandCompletedEventArgs when insert is clicked.
 */
using Cytato.Generic.Forms;

namespace Cytato.Generic.Controls
{
    public delegate void InsertClickedEventHandler(object sender, CommandCompletedEventArgs args);
}
