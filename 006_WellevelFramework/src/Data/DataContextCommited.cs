/*
 * Commit callback with a change reason and a nullable record id.
 */
namespace Wellevel.Framework.Data
{
    public delegate void DataContextCommittedEventHandler(object sender, DataContextChangeReason reason, int? recID);
}
