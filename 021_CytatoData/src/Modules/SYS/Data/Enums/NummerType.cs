/*
 * Numbering kinds with explicit values 1 to 3; no member is 0, so default(NummerType) matches none
 * of them.
 */
using DevExpress.Xpo;

namespace Cytato.Data.Modules.SYS.Data.Enums
{
    public enum NummerType
    {
        Volgnummer = 1,
        DocType = 2,
        NaamEnDocType = 3
    }
}
