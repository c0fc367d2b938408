using System.ComponentModel;
using Wellevel.Framework.Attributes;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Settings.Vertalingen;

namespace Cytato.Data.Modules.AVA.Data.Enums
{
    /// <summary>
    /// Afdrukvolgorde.
    /// </summary>
    public enum AfdrukVolgordeType
    {
        /// <summary>
        /// Alfabetisch.
        /// </summary>
        [Description("Alfabetisch")]
        
        Alfabetisch = 0,

        /// <summary>
        /// Privatief.
        /// </summary>
        [Description("Privatief")]
        
        Privatief = 1
    }
}
