using System.ComponentModel;
using Wellevel.Framework.Attributes;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Settings.Vertalingen;

namespace Cytato.Data.Modules.AAN.Data.Enums
{   
    /// <summary>
    /// Enum om aan te duiden hoe de rekening gevalideerd is.
    /// </summary>
    public enum ValidatieType
    {
        /// <summary>
        /// Onbekend.
        /// </summary>
        [Description("Nog niet gevalideerd")]
        
        Onbekend = 0,

        /// <summary>
        /// Manueel.
        /// </summary>
        Manueel = 1,

        /// <summary>
        /// Automatisch.
        /// </summary>
        Automatisch = 2
    }
}
