/*
 * Four languages numbered 0 to 3; Nederlands is the default.
 */
using DevExpress.Xpo;

namespace Cytato.Data.Modules.NAW.Data.Enums
{
    public enum Taal
    {
        Nederlands,
        Frans,
        Engels,
        Duits
    }
}
