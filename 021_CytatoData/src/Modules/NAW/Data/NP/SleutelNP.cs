/*
 * Sleutel row in which Selecteer holds a per-row selection flag next to ID, Code and Omschrijving.
 * No behaviour is attached.
 */
using Wellevel.Framework.Attributes;

namespace Cytato.Data.Modules.NAW.Data.NP
{
    /// <summary>
    /// Een sleutel
    /// </summary>
    [ClsGuid("6DCDB9BC-1DF7-45F7-9851-2E0406184136")]
	public class SleutelNP
    {
        public int ID { get; set; }

        public bool Selecteer { get; set; }

        public string Code { get; set; }
        public string Omschrijving { get; set; }
    }
}
