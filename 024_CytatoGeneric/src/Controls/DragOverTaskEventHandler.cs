/*
 * Handler signature forwarding DragEventArgs while a task is dragged over.
 */
using System.Windows.Forms;

namespace Cytato.Generic.Controls
{
    public delegate void DragOverTaskEventHandler(object sender, DragEventArgs e);
}
