/*
 * Plain, unsaved holder that pairs a StandaardRappelType with a Mark flag and a KostenRekenen
 * flag.
 */
using Cytato.Data.Modules.PRO.Data;
using Wellevel.Framework.Attributes;

namespace Cytato.Data.Modules.COM.Data.NP
{
    [ClsGuid("6DCDB9BC-1DF7-45F7-9851-2E0406184101")]
    public class RappelTypeNP
    {
        public bool Mark { get; set; }

        public StandaardRappelType StandaardRappelType { get; set; }

        public bool KostenRekenen { get; set; }
    }
}
