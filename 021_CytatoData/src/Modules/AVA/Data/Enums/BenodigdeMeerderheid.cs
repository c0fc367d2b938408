using System.ComponentModel;
using Wellevel.Framework.Attributes;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Settings.Vertalingen;

namespace Cytato.Data.Modules.AVA.Data.Enums
{
    /// <summary>
    /// Benodigde meerderheid.
    /// </summary>
    public enum BenodigdeMeerderheid
    {
        /// <summary>
        /// Geen.
        /// </summary>
        Geen = 0,

        /// <summary>
        /// Helft.
        /// </summary>
        [Description("1/2 + 1 stem")]
        
        Helft = 1,

        /// <summary>
        /// Driekwart.
        /// </summary>
        [Description("3/4")]
        
        Drievierde = 2,

        /// <summary>
        /// Viervijfde.
        /// </summary>
        [Description("4/5")]
        
        Viervijfde = 3,

        /// <summary>
        /// Unaniem.
        /// </summary>
        Unanimiteit = 4,

        /// <summary>
        /// Tweederde.
        /// </summary>
        [Description("2/3")]
        
        Tweederde = 5
    }
}
