using Wellevel.Framework.Attributes;

namespace Cytato.Data.Modules.AUT.Data.Enums
{
    /// <summary>
    /// Enum om aan te duiden welke type object met welke gerelateerde rechten werd aangevraagd. 
    /// </summary>
    public enum ObjectType
    {
        /// <summary>
        /// Module.
        /// </summary>
        Module = 0,

        /// <summary>
        /// Tabel.
        /// </summary>
        Table = 1,

        /// <summary>
        /// Veld.
        /// </summary>
        Field = 2,

        /// <summary>
        /// Ontwikkelaar functie/rechten.
        /// </summary>
        Knop = 3
    }
}
