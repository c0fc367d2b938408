using System.ComponentModel;
using Wellevel.Framework.Attributes;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Settings.Vertalingen;

namespace Cytato.Data.Modules.BOE.Data.Enums
{
    /// <summary>
    /// Selectie af te drukken sleutels tot sleutelbossen
    /// </summary>
    public enum AfdrukkenSleutelsType
    {
        /// <summary>
        /// Sleutels en sleutelbossen
        /// </summary>
        [Description("Alle")]
        Alle = 0,

        /// <summary>
        /// Enkel sleutels
        /// </summary>
        [Description("Sleutels")]
        Sleutels = 1,

        /// <summary>
        /// Enkel sleutelbossen
        /// </summary>
        [Description("Sleutelbossen")]
        SleutelBossen = 2,
    }
}
