/*
 * Handler signature passing the new ICustomXPObject so the new row can be initialised.
 */
using Wellevel.Framework.Data;

namespace Cytato.Generic.Controls
{
    public delegate void InitNewRowEventHandler(object sender, ICustomXPObject iCustomXpObject);
}
