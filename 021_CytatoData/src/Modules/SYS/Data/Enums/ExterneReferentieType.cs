/*
 * Three reference kinds; Gebouw is 0 and the default.
 */
namespace Cytato.Data.Modules.SYS.Data.Enums
{
    public enum ExterneReferentieType
    {
        Gebouw,
        Btwtarief,
        Standaardrekening,
    }
}
