using Wellevel.Framework.Attributes;

namespace Cytato.Data.Modules.AVA.Data.Enums
{
    /// <summary>
    /// Groeperingtype.
    /// </summary>
    public enum GroeperingType
    {
        /// <summary>
        /// Eigenaar.
        /// </summary>
        Eigenaar = 0,

        /// <summary>
        /// Privatief.
        /// </summary>
        Privatief = 1
    }
}
