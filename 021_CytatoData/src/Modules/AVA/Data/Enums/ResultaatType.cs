using Wellevel.Framework.Attributes;

namespace Cytato.Data.Modules.AVA.Data.Enums
{
    /// <summary>
    /// Resultaattype.
    /// </summary>
    public enum ResultaatType
    {
        /// <summary>
        /// Voor.
        /// </summary>
        Voor = 0,

        /// <summary>
        /// Tegen.
        /// </summary>
        Tegen = 1
    }
}
