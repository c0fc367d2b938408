/*
 * Carries the control being disposed and a Cancel flag that handlers can set.
 */
using System.Windows.Forms;

namespace Cytato.Generic.Delegates.EventArgs
{
    public class ControlDisposingEventArgs
    {
        public Control Control { get; set; }

        public bool Cancel { get; set; }
    }
}
