using System.ComponentModel;
using Wellevel.Framework.Attributes;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Settings.Vertalingen;

namespace Cytato.Data.Modules.BOE.Data.Enums
{
    /// <summary>
    /// Keuze door gebruiker om prognose aan te maken uit configuratie
    /// </summary>
    public enum AutoCreatiePrognoseType
    {
        /// <summary>
        /// Ophalen uit rekeningstelsel
        /// </summary>
        [Description("Ophalen uit rekeningstelsel")]
        OphalenUitRekeningstelsel = 0,

        /// <summary>
        /// Overnemen van andere budgettering
        /// </summary>
        [Description("Overnemen van andere budgettering")]
        OvernemenVanBudgettering = 1,

        /// <summary>
        /// Ophalen rekeningen en bedragen uit vorige periode
        /// </summary>
        [Description("Ophalen rekeningen en bedragen uit vorige periode")]
        OphalenUitVorigePeriode = 2,
    }
}
