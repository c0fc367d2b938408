using System.ComponentModel;
using Wellevel.Framework.Attributes;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Settings.Vertalingen;

namespace Cytato.Data.Modules.BOE.Data.Enums
{
    /// <summary>
    /// De bestek selectie type.
    /// </summary>
    public enum BestekSelectieToegewezenType
    {
        /// <summary>
        /// Alle.
        /// </summary>
        [Description("Alle")]
        Alle = 0, //Alle bestekken
        /// <summary>
        /// Enkel toegewezen.
        /// </summary>
        [Description("Enkel toegewezen")]
        Toegewezen = 1,
        /// <summary>
        /// Enkel niet toegewezen.
        /// </summary>
        [Description("Enkel NIET toegewezen")]
        NietToegewezen = 2
    }
}
