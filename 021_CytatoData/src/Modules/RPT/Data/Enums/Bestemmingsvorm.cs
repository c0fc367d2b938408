/*
 * Output targets numbered 0 to 5 in declared order; PRINT is the default.
 */
using DevExpress.Xpo;

namespace Cytato.Data.Modules.RPT.Data.Enums
{
    public enum Bestemmingsvorm
    {
        PRINT,
        PDF,
        HTML,
        TXT,
        XML,
        DOC,
    }
}
