/*
 * Four task states numbered 0 to 3; Nieuw is the default.
 */
using DevExpress.Xpo;

namespace Cytato.Data.Modules.PRJ.Data.Enums
{
    public enum TaakStatus
    {
        Nieuw,
        Bezig,
        Gepauzeerd,
        Afgewerkt
    }
}
