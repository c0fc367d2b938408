/*
 * Transaction kinds, with Undefined as zero and so the default.
 */
namespace Wellevel.Framework.Log
{
    public enum TransactionType
    {
        Undefined = 0,
        Saving = 1,
        Deleting = 2
    }
}
