/*
 * Reasons an object operation failed or was cancelled. The last three names are aliases, so
 * SaveFailed equals InvalidData.
 */
namespace Wellevel.Framework.BusinessObjects.Enum
{
    public enum ObjectProcessingExceptionReason
    {
        CancelNonVerbose,
        RecordIsProtected,
        InvalidData,
        RecordsCannotBeDeleted,
        DuplicateRecord,
        DefaultValueAlreadyExist,
        invalidvaluereason = InvalidData,
        SaveFailed = InvalidData,
        CancelOperationException = CancelNonVerbose
    }
}
