/*
 * Two addressee kinds, Klant 0 and Leverancier 1.
 */
using DevExpress.Xpo;

namespace Cytato.Data.Modules.RPT.Data.Enums
{
    public enum GeadresseerdeType
    {
        Klant,
        Leverancier
    }
}
