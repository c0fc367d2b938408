/*
 * Five ways of communicating, from Afdruk 0 through OngeldigEmail 4.
 */
namespace Cytato.Data.Modules.BRF.Data.Enums
{
    public enum WijzeCommunicatie
    {
        Afdruk,
        Email,
        Fax,
        Aangetekend,
        OngeldigEmail
    }
}
