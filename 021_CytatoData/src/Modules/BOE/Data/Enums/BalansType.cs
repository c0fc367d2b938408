using Wellevel.Framework.Attributes;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Settings.Vertalingen;

namespace Cytato.Data.Modules.BOE.Data.Enums
{
    /// <summary>
    /// Het type van de balans.
    /// </summary>
    public enum BalansType
    {
        /// <summary>
        /// Eigenaars balans.
        /// </summary>
        Eigenaar = 0,
    
        /// <summary>
        /// Eigenaars voorschotten balans.
        /// </summary>
        EigenaarVoorschot = 1,

        /// <summary>
        /// Huurders balans.
        /// </summary>
        Huurder = 2,
    
        /// <summary>
        /// Huurders voorschotten balans.
        /// </summary>
        HuurderVoorschot = 3,

        /// <summary>
        /// Derden balans.
        /// </summary>
        Derde = 4,
    
        /// <summary>
        /// Derden voorschotten balans.
        /// </summary>
        DerdeVoorschot = 5,
    
        /// <summary>
        /// Leveranciers balans.
        /// </summary>
        Leverancier = 6
    }
}
