/*
 * Progress icons; None is 0, so an unset value reads as None.
 */
using DevExpress.Xpo;

namespace Cytato.Data.Modules.RPT.Data.Enums
{
    public enum ProgressMessageIcon
    {
        None,
        Checked,
        Info,
        Error
    }
}
