using System.ComponentModel;
using Wellevel.Framework.Attributes;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Settings.Vertalingen;

namespace Cytato.Data.Modules.BOE.Data.Enums
{
    /// <summary>
    /// Keuze door gebruiker om sleutels als barcodes of manueel in te geven
    /// </summary>
    public enum AfdrukkenSleutelsSoortType
    {
        /// <summary>
        /// Barcodes
        /// </summary>
        [Description("Barcodes")]
        Barcodes = 0,

        /// <summary>
        /// Lijst van sleutels
        /// </summary>
        [Description("Lijst sleutels")]
        LijstSleutels = 1
    }
}
