/*
 * Outcomes of a cancel: nothing pending, cancelled, or aborted.
 */
namespace Wellevel.Framework.Data
{
    public enum CancelResult
    {
        NoTransactionPending,
        TransactionCancelled,
        CancellingAborted
    }
}
