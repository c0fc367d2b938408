/*
 * Callback receiving the lookup item whose edit value changed.
 */
using DevExpress.XtraEditors.Repository;

namespace Wellevel.Framework.Lookup
{
    public delegate void EditValueChangedEventHandler(IRepositoryItemExtendedBase sender);
}
