/*
 * Callback carrying transaction log text from a sender.
 */
namespace Wellevel.Framework.Data
{
    public delegate void TransactionLogChangedEventHandler(object sender, string transactionlog);
}
