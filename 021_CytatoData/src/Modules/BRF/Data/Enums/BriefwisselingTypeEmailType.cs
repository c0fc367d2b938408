/*
 * Three email choices, Afdruk 0, Email 1 and Nee 2.
 */
namespace Cytato.Data.Modules.BRF.Data.Enums
{
    public enum BriefwisselingTypeEmailType
    {
        Afdruk,
        Email,
        Nee
    }
}
