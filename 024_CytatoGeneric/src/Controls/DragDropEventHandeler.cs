/*
 * Handler signature forwarding WinForms DragEventArgs for drop handling.
 */
using System.Windows.Forms;

namespace Cytato.Generic.Controls
{
    public delegate void DragDropEventHandeler(object sender, DragEventArgs e);
}
