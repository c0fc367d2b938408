using System.ComponentModel;
using Wellevel.Framework.Attributes;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Settings.Vertalingen;

namespace Cytato.Data.Modules.AVA.Data.Enums
{
    /// <summary>
    /// Barcode mode.
    /// </summary>
    public enum StemBarcodeModeType
    {
        /// <summary>
        /// Privatief.
        /// </summary>
        [Description("Per privatief")]
        
        PerPrivatief = 0,

        /// <summary>
        /// Eigenaar.
        /// </summary>
        [Description("Per eigenaar")]
        
        PerEigenaar = 1
    }
}
