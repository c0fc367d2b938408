/*
 * Reminder print selections by amount sign, with Dutch labels; PositieveBedragen is 0 and
 * therefore the default.
 */
using DevExpress.Xpo;
using System.ComponentModel;

namespace Cytato.Data.Modules.PRO.Data.Enums
{
    public enum RappelSelectieAfdrukken
    {
        [Description("Alleen positieve bedragen")]
        PositieveBedragen,
        [Description("Alleen negatieve bedragen")]
        NegatieveBedragen,
        [Description("Alle bedragen")]
        AlleBedragen
    }
}
