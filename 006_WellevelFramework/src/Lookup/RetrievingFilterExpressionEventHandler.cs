/*
 * Lets a subscriber return a LINQ Expression filter, with CancelEventArgs.
 */
using System.ComponentModel;
using System.Linq.Expressions;
using DevExpress.XtraEditors.Repository;

namespace Wellevel.Framework.Lookup
{
    public delegate Expression RetrievingFilterExpressionEventHandler(IRepositoryItemExtendedBase sender, CancelEventArgs args);
}
