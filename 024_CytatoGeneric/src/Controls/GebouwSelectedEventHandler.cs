/*
 * Handler signature passing the Gebouw object that was selected.
 */
using Cytato.Data.Modules.NAW.Data;

namespace Cytato.Generic.Controls
{
    public delegate void GebouwSelectedEventHandler(object sender, Gebouw gebouw);
}
