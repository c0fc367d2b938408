using System.ComponentModel;
using Wellevel.Framework.Attributes;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Settings.Vertalingen;

namespace Cytato.Data.Modules.BOE.Data.Enums
{
    /// <summary>
    /// Selectie af te drukken sleutels tot sleutelbossen
    /// </summary>
    public enum AfdrukkenSleutelUitleningSelectieType
    {
        /// <summary>
        /// Sleutels in omloop.
        /// </summary>
        [Description("Sleutels in omloop")]
        Omloop = 0,

        /// <summary>
        /// Sleutels te laat terug.
        /// </summary>
        [Description("Sleutels te laat terug")]
        Telaat = 1,

        /// <summary>
        /// Alle.
        /// </summary>
        [Description("Alle")]
        Alle = 2,
    }
}
