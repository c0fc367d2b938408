/*
 * Response kinds; None is 0, so an unset response reads as None.
 */
namespace Cytato.Data.Modules.SYS.Data.Enums
{
    public enum MeldingResponsType
    {
        None,
        Accept,
        Skip
    }
}
