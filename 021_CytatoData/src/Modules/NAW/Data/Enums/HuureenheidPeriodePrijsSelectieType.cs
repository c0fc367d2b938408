/*
 * Two price-period selection modes; only the first has a label, and as 0 it is the default.
 */
using DevExpress.Xpo;
using System.ComponentModel;

namespace Cytato.Data.Modules.NAW.Data.Enums
{
    public enum HuureenheidPeriodePrijsSelectieType
    {
        [Description("Enkel zelf in te voeren")]
        EnkelZelfInTeVoeren,
        Alle
    }
}
