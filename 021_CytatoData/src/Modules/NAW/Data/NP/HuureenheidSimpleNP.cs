/*
 * Minimal non-persistent record of a Huureenheid, carrying only ID, Gebouw and Naam. It has no XPO
 * base class and no session.
 */
using Wellevel.Framework.Attributes;
using DevExpress.Xpo;

namespace Cytato.Data.Modules.NAW.Data.NP
{
    /// <summary>
    /// Een (hoofd)huureenheid
    /// </summary>
    [NonPersistent]
    [ClsGuid("6DCDB9BC-1DF7-45F7-9851-2E0406184129")]
	public class HuureenheidSimpleNP
    {
        public int ID { get; set; }

        public string Gebouw { get; set; }

        public string Naam { get; set; }
    }
}
