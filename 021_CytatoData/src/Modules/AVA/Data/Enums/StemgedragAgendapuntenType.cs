using System.ComponentModel;
using Wellevel.Framework.Attributes;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Settings.Vertalingen;

namespace Cytato.Data.Modules.AVA.Data.Enums
{
    /// <summary>
    /// Stemgedrag agendapunten.
    /// </summary>
    public enum StemgedragAgendapuntenType
    {
        /// <summary>
        /// Alle.
        /// </summary>
        [Description("Alle agendapunten")]
        
        Alle = 0,

        /// <summary>
        /// Excl. unaniem voor.
        /// </summary>
        [Description("Excl. unaniem voor")]
        UnaniemVoor = 1,
    }
}
