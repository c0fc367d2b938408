/*
 * Rekening row in which Selecteer holds a per-row selection flag next to ID, Nr and Omschrijving.
 * No behaviour is attached.
 */
using Wellevel.Framework.Attributes;

namespace Cytato.Data.Modules.NAW.Data.NP
{
    /// <summary>
    /// Een rekening
    /// </summary>
    [ClsGuid("6DCDB9BC-1DF7-45F7-9851-2E0406184134")]
	public class RekeningNP
    {
        public int ID { get; set; }

        public bool Selecteer { get; set; }

        public string Nr { get; set; }
        public string Omschrijving { get; set; }
    }
}
