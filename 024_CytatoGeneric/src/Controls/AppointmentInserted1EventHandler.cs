/*
 * Handler signature passing the sender and an ICustomXPObject after insertion.
 */
using Wellevel.Framework.Data;

namespace Cytato.Generic.Controls
{
    public delegate void AppointmentInserted1EventHandler(object sender, ICustomXPObject iCustomXpObject);
}
