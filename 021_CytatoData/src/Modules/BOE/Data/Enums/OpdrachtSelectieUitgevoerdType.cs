/*
 * Three-way selection on the uitgevoerd state, Alle 0, Uitgevoerde 1 and NietUitgevoerde 2, each
 * with a Description text.
 */
namespace Cytato.Data.Modules.BOE.Data.Enums
{
    using System.ComponentModel;

    public enum OpdrachtSelectieUitgevoerdType
    {
        [Description("Alle")]
        Alle,
        [Description("Enkel uitgevoerde")]
        Uitgevoerde,
        [Description("Enkel NIET uitgevoerde")]
        NietUitgevoerde
    }
}
