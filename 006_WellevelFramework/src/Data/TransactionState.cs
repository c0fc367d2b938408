/*
 * Transaction states with explicit values 0 to 5. Aliases such as New, Changed and Committed share
 * those numbers.
 */
namespace Wellevel.Framework.Data
{
    public enum TransactionState
    {
        Initial = 0,
        Dirty = 1, 
        Saved = 2,
        RolledBack = 3,
        Deleted = 4,
        Statechange = 5,
        Delete = Deleted,
        New = Initial,
        Unchanged = Initial,
        Changed = Dirty,
        Updated = Dirty,
        Saving = Dirty,
        Committed = Saved
    }
}
