/*
 * Plain in-memory record of a recently used item, holding its record ID, description, class GUID
 * string and date, with no XPO persistence.
 */
using System;
using Wellevel.Framework.Attributes;

namespace Cytato.Data.Modules.SYS.Data.NP
{
    [ClsGuid("6DCDB9BC-1DF7-45F7-9851-2E0406184144")]

    public class MostRecentUsedNonPersistent
    {
        #region Class Properties
        public int RecID { get; set; }

        public String Omschrijving { get; set; }

        public String ClsGuid { get; set; }

        public DateTime Datum { get; set; }


        #endregion
    }
}
