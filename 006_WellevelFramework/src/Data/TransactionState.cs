namespace Wellevel.Framework.Data
{
    public enum TransactionState
    {
        Initial = 0,
        Dirty = 1, 
        Saved = 2,
        RolledBack = 3
    }
}
