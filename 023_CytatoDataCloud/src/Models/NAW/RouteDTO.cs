/*
 * Route with only a description beyond the inherited fields.
 */
namespace Cytato.Data.Cloud.Models.NAW
{
    public class RouteDTO : GlobalDTO
    {
        public string Description { get; set; }
    }
}
