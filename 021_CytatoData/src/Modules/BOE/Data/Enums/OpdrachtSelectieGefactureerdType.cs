/*
 * Three-way selection on the gefactureerd state, Alle 0, Gefactureerde 1 and NietGefactureerde 2,
 * each with a Description text.
 */
namespace Cytato.Data.Modules.BOE.Data.Enums
{
    using System.ComponentModel;

    public enum OpdrachtSelectieGefactureerdType
    {
        [Description("Alle")]
        Alle,
        [Description("Enkel gefactureerde")]
        Gefactureerde,
        [Description("Enkel NIET gefactureerde")]
        NietGefactureerde
    }
}
