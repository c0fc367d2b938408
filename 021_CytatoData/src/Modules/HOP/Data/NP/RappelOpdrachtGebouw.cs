/*
 * Holds one selectable building in a reminder list, with a Mark flag for the user's tick; it is a
 * plain class that XPO does not store.
 */
using DevExpress.Xpo;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Vertalingen.Literals;
using Cytato.Data.Modules.HOP.Data.Enums;
using Cytato.Data.Modules.HOP.Data;
using Cytato.Data.Modules.BRF.Data;
using Wellevel.Framework.Attributes;

namespace Cytato.Data.Modules.HOP.Data.NP
{
    [NonPersistent,ClsGuid("6DCDB9BC-1DF7-45F7-9851-2E0406184118")]
    public class RappelOpdrachtGebouw 
    {
        public bool Mark { get; set; }
        public Gebouw Gebouw { get; set; }
    }
}
