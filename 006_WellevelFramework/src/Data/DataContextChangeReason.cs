/*
 * Why a data context changed; two aliases map InsertOrUpdate and Delete.
 */
namespace Wellevel.Framework.Data
{
    public enum DataContextChangeReason
    {
        Saved,
        Deleted,
        InsertOrUpdate = Saved,
        Delete = Deleted
    }
}
