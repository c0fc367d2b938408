/*
 * Handler signature forwarding KeyEventArgs from a key press in a grid view.
 */
using System.Windows.Forms;

namespace Cytato.Generic.Controls
{
    public delegate void GridviewKeyDownEventHandler(object sender, KeyEventArgs e);
}
