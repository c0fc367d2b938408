namespace Wellevel.Framework.BusinessObjects.Enum
{
    public enum ObjectProcessingExceptionReason
    {
        CancelNonVerbose,
        RecordIsProtected,
        InvalidData,
        RecordsCannotBeDeleted
    }
}
