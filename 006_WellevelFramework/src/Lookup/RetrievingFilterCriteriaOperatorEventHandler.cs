/*
 * Lets a subscriber return a CriteriaOperator filter, with CancelEventArgs for cancelling.
 */
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.Repository;

namespace Wellevel.Framework.Lookup
{
    public delegate CriteriaOperator RetrievingFilterCriteriaOperatorEventHandler(IRepositoryItemExtendedBase sender, CancelEventArgs args);
}
