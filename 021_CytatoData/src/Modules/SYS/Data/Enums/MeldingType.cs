/*
 * Two notification kinds; Info is 0 and the default.
 */
namespace Cytato.Data.Modules.SYS.Data.Enums
{
    public enum MeldingType
    {
        Info,
        Warning
    }
}
