/*
 * Handler signature passing ControlDisposingEventArgs while a control is being disposed.
 */
using Cytato.Generic.Delegates.EventArgs;

namespace Cytato.Generic.Delegates
{
    public delegate void ControlDisposingEventHandler(object sender, ControlDisposingEventArgs eventArgs);
}
