/*
 * Detail states with Dutch labels, numbered New 0 to Cancelled 3; not flags, so a value holds one
 * state, and New is the default.
 */
using DevExpress.Xpo;
using System.ComponentModel;

namespace Cytato.Data.Modules.NAW.Data.Enums
{
    public enum SalesFileDetailStatus
    {
        [Description("Nieuw")]
        New,
        [Description("Bezig")]
        Busy,
        [Description("Afgewerkt")]
        Finished,
        [Description("Geannuleerd")]
        Cancelled        
    }
}
