/*
 * Empty subclass that carries only the inherited ID and timestamps.
 */
namespace Cytato.Data.Cloud.Models.SYS
{
    public class CustomApiDataDTO : GlobalDTO
    {
    }
}
