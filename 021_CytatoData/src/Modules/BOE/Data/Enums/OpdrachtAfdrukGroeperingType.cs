/*
 * Print grouping per Gebouw (0) or per Leverancier (1), each with a Description text.
 */
namespace Cytato.Data.Modules.BOE.Data.Enums
{
    using System.ComponentModel;

    public enum OpdrachtAfdrukGroeperingType
    {
        [Description("Per gebouw")]
        Gebouw,
        [Description("Per leverancier")]
        Leverancier
    }
}
