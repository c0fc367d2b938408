using Wellevel.Framework.Attributes;

namespace Cytato.Data.Modules.BOE.Data.Enums
{
    /// <summary>
    /// Afdruktype
    /// </summary>
    public enum AfdrukType
    {
        /// <summary>
        /// Lijst.
        /// </summary>
        Lijst = 0,
    
        /// <summary>
        /// Fiche.
        /// </summary>
        Fiche = 1,
    }
}
