/*
 * Two advance-payment kinds with display labels; Standaard is 0 and the default, and the trailing
 * comma adds no member.
 */
using DevExpress.Xpo;
using System.ComponentModel;

namespace Cytato.Data.Modules.NAW.Data.Enums
{
    public enum HuureenheidSoortVoorschotType
    {
        [Description("% standaard")]
        Standaard,
        [Description("Volledig bedrag")]
        VolledigBedrag,
    }
}
