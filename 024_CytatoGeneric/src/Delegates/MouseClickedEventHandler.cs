/*
 * Handler signature forwarding WinForms MouseEventArgs for mouse click notifications.
 */
using System.Windows.Forms;

namespace Cytato.Generic.Delegates
{
    public delegate void MouseClickedEventHandler(object sender, MouseEventArgs e);
}
