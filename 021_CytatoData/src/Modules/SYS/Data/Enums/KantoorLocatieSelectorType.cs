/*
 * Two office location kinds with explicit values 0 and 1, so reordering the lines keeps their
 * numbers.
 */
using DevExpress.Xpo;

namespace Cytato.Data.Modules.SYS.Data.Enums
{
    public enum KantoorLocatieSelectorType
    {
        Hoofdkantoor = 0,
        Gebouwkantoor = 1
    }
}
