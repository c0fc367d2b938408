/*
 * Two print layouts, DocumentenApartAfdrukken 0 and SamenAfdrukken 1, each with a Description
 * text.
 */
namespace Cytato.Data.Modules.BRF.Data.Enums
{
    using System.ComponentModel;

    public enum BriefwisselingTypeAfdrukType
    {
        [Description("Documenten apart afdrukken")]
        DocumentenApartAfdrukken,
        [Description("In één document afdrukken")]
        SamenAfdrukken
    }
}
