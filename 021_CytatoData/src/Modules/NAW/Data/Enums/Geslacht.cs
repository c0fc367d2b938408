/*
 * Gender values with one-letter labels in DescriptionAttribute; NietVanToepassing is 0, so an
 * unassigned field defaults to it.
 */
using DevExpress.Xpo;
using System.ComponentModel;

namespace Cytato.Data.Modules.NAW.Data.Enums
{
    public enum Geslacht
    {
        [Description("-")]
        NietVanToepassing,
        [Description("M")]
        Man,
        [Description("V")]
        Vrouw
    }
}
