/*
 * Three rental-unit photo kinds numbered 0 to 2; only Url360 carries a DescriptionAttribute label.
 */
using DevExpress.Xpo;
using System.ComponentModel;

namespace Cytato.Data.Modules.NAW.Data.Enums
{
    public enum HuureenheidFotoType
    {
        Foto,
        Url,
        [Description("Url 360°")]
        Url360
    }
}
