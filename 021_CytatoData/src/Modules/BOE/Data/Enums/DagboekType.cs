using Wellevel.Framework.Attributes;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Settings.Vertalingen;

namespace Cytato.Data.Modules.BOE.Data.Enums
{
    /// <summary>
    /// Het type van het dagboek.
    /// </summary>
    public enum DagboekType
    {
        /// <summary>
        /// De contract afrekeningen komen hierin terecht.
        /// </summary>
       Contract = 0,

        /// <summary>
        /// De afrekening van een huurder.
        /// </summary>
        AfrekeningHuurder = 1,
       
        /// <summary>
        /// De afrekening van een eigenaar.
        /// </summary>
        AfrekeningEigenaar = 2,
       
        /// <summary>
        /// Voor budgetten.
        /// </summary>
        Kost = 3,
        
        /// <summary>
        /// Voor financiele bewegingen.
        /// </summary>
        Financieel = 4,

        /// <summary>
        /// Voor manuele bewegingen.
        /// </summary>
        Divers = 5,

        /// <summary>
        /// Voor de verbruik kalm afrekening.
        /// </summary>
        Verbruik = 6
    }
}
