/*
 * Seven tree node kinds, with Empty first at value 0 and CopyMail last at 6.
 */
namespace Cytato.Data.Modules.BRF.Data.Enums
{
    public enum BriefwisselingTreeType
    {
        Empty,
        Afdruk,
        OngeldigEmail,
        Email,
        Aangetekend,
        Fax,
        CopyMail
    }
}
