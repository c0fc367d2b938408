/*
 * Field kinds of a custom merge field: OmschrijvingN to E at 0 to 3, OpmerkingN to E at 4 to 7,
 * then Bedrag 8, InterneCode 9 and Aantal 10. Only InterneCode has a Description text.
 */
namespace Cytato.Data.Modules.BRF.Data.Enums
{
    using System.ComponentModel;

    public enum BriefwisselingExtraMergeTypeFieldType
    {
        OmschrijvingN,
        OmschrijvingF,
        OmschrijvingD,
        OmschrijvingE,
        OpmerkingN,
        OpmerkingF,
        OpmerkingD,
        OpmerkingE,
        Bedrag,
        [Description("Interne code")]
        InterneCode,
        Aantal
    }
}
