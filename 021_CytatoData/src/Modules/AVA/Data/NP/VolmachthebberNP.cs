/*
 * Plain holder for one Volmachthebber row, carrying a key, Naam, Aandeel, proxy count and share,
 * Totaal text, a Percent and Aanwezig and Geldig flags.
 */
using DevExpress.Xpo;

namespace Cytato.Data.Modules.AVA.Data.NP
{
    [Wellevel.Framework.Attributes.ClsGuid("6DCDB9BC-1DF7-45F7-9851-2E0406184961")]
    public class VolmachthebberNP
    {
        public int VolmachthebberFk { get; set; }
        public string Naam { get; set; }       
        public decimal Aandeel { get; set; }

        [Wellevel.Framework.Attributes.Caption("Aantal volmachten")]
        public short AantalVolmachten { get; set; }
        [Wellevel.Framework.Attributes.Caption("Aandeel volmachten")]
        public decimal AandeelVolmachten { get; set; }

        /// <summary>
        /// Totaal is text while Percent is a decimal; neither is computed from Aandeel or
        /// AandeelVolmachten here.
        /// </summary>
        public string Totaal { get; set; }
        public decimal Percent { get; set; }
        public bool Aanwezig { get; set; }
        public bool Geldig { get; set; }
    }
}
