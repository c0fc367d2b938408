using Wellevel.Framework.Attributes;

namespace Cytato.Data.Modules.AVA.Data.Enums
{
    /// <summary>
    /// Aanwezigheidstype.
    /// </summary>
    public enum AanwezigheidsType
    {
        /// <summary>
        /// Eigenaar aanwezig.
        /// </summary>
        Eigenaar = 0,

        /// <summary>
        /// Vertegenwoordigt bij volmacht.
        /// </summary>
        Volmachthebber = 1,
    }
}
