/*
 * Two sort orders, VolgensNummer 0 and VolgensNaam 1, each with a Description text.
 */
using System.ComponentModel;

namespace Cytato.Data.Modules.BOE.Data.Enums
{
    public enum KlantLeverancierSortingType
    {
        [Description("Volgens nummer")]
        VolgensNummer,
        [Description("Volgens naam")]
        VolgensNaam
    }
}
