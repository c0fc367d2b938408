using Wellevel.Framework.Attributes;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Settings.Vertalingen;

namespace Cytato.Data.Modules.BOE.Data.Enums
{
    /// <summary>
    /// Staat bij welk type boekhoudkundige afpunting op welk object gedaan is.
    /// </summary>
    public enum AfpuntingType
    {
        /// <summary>
        /// Provisie globaal.
        /// </summary>
        ProvisieGlobaal = 0,

        /// <summary>
        /// Provisie aankoopfactuur detail.
        /// </summary>
        ProvisieDetail = 1,

        /// <summary>
        /// Aankoopfactuur globaal.
        /// </summary>
        AankoopfactuurGlobaal = 2,

        /// <summary>
        /// Aankoopfactuur detail.
        /// </summary>
        AankoopfactuurDetail = 3,

        /// <summary>
        /// Manuele beweging globaal.
        /// </summary>
        ManueleBewegingGlobaal = 4,

        /// <summary>
        /// Manuele beweging detail.
        /// </summary>
        ManueleBewegingDetail = 5,

        /// <summary>
        /// Financieel globaal.
        /// </summary>
        FinancieelGlobaal = 6,

        /// <summary>
        /// Financieel detail.
        /// </summary>
        FinancieelDetail = 7,

        /// <summary>
        /// Kost globaal.
        /// </summary>
        KostGlobaal = 8,

        /// <summary>
        /// Kost detail.
        /// </summary>
        KostDetail = 9,
    }
}
