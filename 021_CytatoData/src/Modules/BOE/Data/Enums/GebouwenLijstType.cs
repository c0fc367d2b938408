/*
 * Three building-list variants, each with a Description text; BIV alone also carries an
 * ApplicatieFilter naming Syndic.
 */
namespace Cytato.Data.Modules.BOE.Data.Enums
{
    using System.ComponentModel;

    using Attributes;

    public enum GebouwenLijstType
    {
        [Description("Beperkte gegevens")]
        Beperkt,
        [Description("Uitgebreide gegevens")]
        Uitgebreid,
        [Description("BIV"), ApplicatieFilter(SYS.Data.Enums.Applicatie.Syndic)]
        BIV
    }
}
