namespace Cytato.Data.Cloud.Interfaces
{
    /// <summary>
    /// Marks a type that takes part in the record-to-DTO mapping (stored records and the DTOs made from them).
    /// </summary>
    public interface ICloudMap
    {
    }
}
