using System.ComponentModel;
using Wellevel.Framework.Attributes;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Settings.Vertalingen;

namespace Cytato.Data.Modules.AVA.Data.Enums
{
    /// <summary>
    /// Stemgedrag stemresultaat.
    /// </summary>
    public enum StemgedragStemresultaatType
    {
        /// <summary>
        /// Met detail.
        /// </summary>
        [Description("Met detail voor-stemmers")]
        
        MetDetail = 0,

        /// <summary>
        /// Zonder detail.
        /// </summary>
        [Description("Zonder detail voor-stemmers")]
        
        ZonderDetail = 1
    }
}
