/*
 * Callback receiving the lookup item after it has been filtered.
 */
using DevExpress.XtraEditors.Repository;

namespace Wellevel.Framework.Lookup
{
    public delegate void FilteredEventHandler(IRepositoryItemExtendedBase sender);
}
