/*
 * Result that GlobalDTO.GetObject returns on refusal, carrying only a message.
 */
namespace Cytato.Data.Cloud.Models
{
    public class DeniedDTO : GlobalDTO
    {
        public string Message { get; set; }
    }
}
