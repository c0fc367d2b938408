/*
 * Two origin kinds, Cloud 0 and Lokaal 1.
 */
namespace Cytato.Data.Modules.SYS.Data.Enums
{
    public enum MeldingOorsprong
    {
        Cloud,
        Lokaal,
    }
}
