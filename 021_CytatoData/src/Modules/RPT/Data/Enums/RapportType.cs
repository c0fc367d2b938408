/*
 * Report kinds; Undefined is 0, so an unset value reads as Undefined.
 */
namespace Cytato.Data.Modules.RPT.Data.Enums
{
    public enum RapportType
    {
        Undefined,
        BaseReport,
        CustomReport,
        UserReport
    }
}
