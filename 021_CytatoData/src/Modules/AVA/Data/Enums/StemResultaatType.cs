using Wellevel.Framework.Attributes;

namespace Cytato.Data.Modules.AVA.Data.Enums
{
    /// <summary>
    /// Stem resultaattype.
    /// </summary>
    public enum StemResultaatType
    {
        /// <summary>
        /// Geldig.
        /// </summary>
        Geldig = 0,

        /// <summary>
        /// Ongeldig.
        /// </summary>
        Ongeldig = 1,

        /// <summary>
        /// Blanco.
        /// </summary>
        Blanco = 2
    }
}
