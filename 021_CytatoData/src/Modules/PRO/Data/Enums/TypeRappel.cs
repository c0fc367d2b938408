/*
 * Two kinds, Uittreksel 0 and Rappel 1; Uittreksel is the default.
 */
using DevExpress.Xpo;

namespace Cytato.Data.Modules.PRO.Data.Enums
{
    public enum TypeRappel
    {
        Uittreksel,
        Rappel
    }
}
