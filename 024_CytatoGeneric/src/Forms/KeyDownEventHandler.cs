/*
 * Handler signature combining KeyEventArgs with CommandCompletedEventArgs for key presses in a
 * form.
 */
using System.Windows.Forms;

namespace Cytato.Generic.Forms
{
    public delegate void KeyDownEventHandler(object sender, KeyEventArgs e, CommandCompletedEventArgs args);

}
