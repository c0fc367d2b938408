/*
 * Filter field names numbered from 1, so the default zero matches no member.
 */
namespace Wellevel.Framework.Attributes.Enum
{
    public enum ImmoFilterFieldname
    {
        Gebouw	= 1,
        AfrekenPeriode = 2,
        Gebouwgroep = 3,
        Eigenaar = 4,
        Leverancier = 5,
        Bankrekening = 6,
    }
}
