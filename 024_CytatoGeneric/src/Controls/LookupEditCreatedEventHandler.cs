/*
 * Handler signature passing the IRepositoryItemExtendedBase lookup editor that was created.
 */
using Wellevel.Framework.Lookup;

namespace Cytato.Generic.Controls
{
    public delegate void LookupEditCreatedEventHandler(IRepositoryItemExtendedBase sender);
}
