/*
 * Three object modes; All is 0 and the default.
 */
namespace Cytato.Data.Modules.SYS.Data.Enums
{
    public enum MeldingObjectMode
    {
        All,
        New,
        Existing
    }
}
