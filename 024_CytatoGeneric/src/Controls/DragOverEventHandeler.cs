/*
 * Handler signature forwarding DragEventArgs while a drag moves over a control.
 */
using System.Windows.Forms;

namespace Cytato.Generic.Controls
{
    public delegate void DragOverEventHandeler(object sender, DragEventArgs e);
}
