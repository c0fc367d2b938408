/*
 * Seven states with Dutch labels, numbered New 0 through Donation 6. They are not flags, so a
 * value holds exactly one state, and inserting a member shifts every later number.
 */
using DevExpress.Xpo;
using System.ComponentModel;

namespace Cytato.Data.Modules.NAW.Data.Enums
{
    public enum SalesFileStatus
    {
        [Description("Nieuw")]
        New,
        [Description("Bezig")]
        Busy,
        [Description("Wachten")]
        Waiting,
        [Description("Verkocht")]
        Sold,
        [Description("Afgesloten")]
        Closed,
        [Description("Geannuleerd")]
        Cancelled,
        [Description("Schenking")]
        Donation
    }
}
