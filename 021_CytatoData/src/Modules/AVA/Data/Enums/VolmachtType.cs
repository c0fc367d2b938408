using Wellevel.Framework.Attributes;

namespace Cytato.Data.Modules.AVA.Data.Enums
{
    /// <summary>
    /// Volmacht type.
    /// </summary>
    public enum VolmachtType
    {
        /// <summary>
        /// Algemeen.
        /// </summary>
        Algemeen = 0,

        /// <summary>
        /// Specifiek.
        /// </summary>
        Specifiek = 1
    }
}
