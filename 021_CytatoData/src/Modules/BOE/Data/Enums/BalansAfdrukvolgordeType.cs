using Wellevel.Framework.Attributes;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Settings.Vertalingen;

namespace Cytato.Data.Modules.BOE.Data.Enums
{
    /// <summary>
    /// De afdrukvolgorde op de balans.
    /// </summary>
    public enum BalansAfdrukvolgordeType
    {
        /// <summary>
        /// Op nummer.
        /// </summary>
        Nummer = 0,

        /// <summary>
        /// Op naam.
        /// </summary>
        Naam = 1,
    }
}
