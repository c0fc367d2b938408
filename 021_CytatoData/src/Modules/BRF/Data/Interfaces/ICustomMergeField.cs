/*
 * Shape of a custom merge field: an Id, an Order, four description texts suffixed N, F, D and E,
 * and a field kind taken from BriefwisselingExtraMergeTypeFieldType.
 */
namespace Cytato.Data.Modules.BRF.Data.Interfaces
{
    using Enums;

    public interface ICustomMergeField
    {
        int Id { get; set; }
        int Order { get; set; }
        string DescriptionN { get; set; }
        string DescriptionF { get; set; }
        string DescriptionD { get; set; }
        string DescriptionE { get; set; }
        BriefwisselingExtraMergeTypeFieldType Type { get; set; }
    }
}
