/*
 * Handler signature forwarding DragEventArgs when a drag enters a control.
 */
using System.Windows.Forms;

namespace Cytato.Generic.Controls
{
    public delegate void DragEnterEventHandeler(object sender, DragEventArgs e);
}
