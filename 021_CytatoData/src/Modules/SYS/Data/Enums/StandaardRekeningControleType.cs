/*
 * Four account check kinds; Alle is 0 and the default.
 */
using DevExpress.Xpo;

namespace Cytato.Data.Modules.SYS.Data.Enums
{
    public enum StandaardRekeningControleType
    {
        Alle,
        Aankoop,
        Financieel,
        Klant
    }
}
