/*
 * Callback passing a TransactionState value to subscribers.
 */
namespace Wellevel.Framework.Data
{
    public delegate void TransactionStateChangedEventHandler(object sender, TransactionState transactionstate);
}
