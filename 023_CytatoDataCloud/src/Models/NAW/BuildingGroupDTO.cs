/*
 * Building group holding only a name beyond the inherited fields.
 */
namespace Cytato.Data.Cloud.Models.NAW
{
    public class BuildingGroupDTO : GlobalDTO
    {
        public string Name { get; set; }
    }
}
