/*
 * Lets a subscriber return the lookup collection, with CancelEventArgs.
 */
using System.Collections;
using System.ComponentModel;
using DevExpress.XtraEditors.Repository;

namespace Wellevel.Framework.Lookup
{
    public delegate ICollection RetrievingLookupListEventHandler(IRepositoryItemExtendedBase sender, CancelEventArgs args);
}
