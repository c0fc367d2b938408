namespace Cytato.Data.Modules.BRF.Data.MergeFields.UpdateFields.Interfaces
{
    /// <summary>
    /// Merge fields that a record hands back (CustomXPObject.GetMergeUpdateFields) to refresh a merged
    /// letter; every public property is copied onto the merge data by name.
    /// </summary>
    public interface IMergeUpdateFields
    {
    }
}
