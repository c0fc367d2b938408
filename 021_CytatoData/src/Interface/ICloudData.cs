using Cytato.Data.Cloud.Enums;
using Cytato.Data.Cloud.Models;

namespace Cytato.Data.Interface
{
    /// <summary>
    /// Interface om objecten naar cloud te zien.
    /// </summary>
    public interface ICloudData
    {
        /// <summary>
        /// Het omzetten van een object naar een DTO.
        /// </summary>
        /// <param name="roleType">Het rol type.</param>
        /// <param name="depth">De diepte.</param>
        /// <returns>Het DTO object.</returns>
        GlobalDTO ConvertToDto(ApiStructType roleType, int depth);
    }
}
