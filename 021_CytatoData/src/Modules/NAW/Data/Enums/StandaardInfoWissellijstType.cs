/*
 * Two values, Aankomst 0 and Vertrek 1; Aankomst is the default.
 */
using DevExpress.Xpo;

namespace Cytato.Data.Modules.NAW.Data.Enums
{
    public enum StandaardInfoWissellijstType
    {
        Aankomst,
        Vertrek
    }
}
