/*
 * Three account kinds numbered 0 to 2; Actief is the default.
 */
using DevExpress.Xpo;

namespace Cytato.Data.Modules.NAW.Data.Enums
{
    public enum RekeningSoort
    {
        Actief,
        Passief,
        Resultaat
    }
}
