/*
 * Holds two logic helpers. One tells whether every mandatory technical fiche of a building has at
 * least some data. The other offers to copy a client's changed address to its communication
 * address.
 */
using System.Linq;
using Wellevel.Framework.BusinessObjects;
using Cytato.Data.Modules.NAW.Data;

namespace Cytato.BusinessLogic.Modules.NAW.Logic
{
    public class TechnischeFicheLogic : LogicBase
    {
        public bool ControleVerplichteTechnischeFicheIngevuld(Gebouw gebouw)
        {
            var result = true;
            var technischeFicheVerplicht = gebouw.GebouwTechnischeFicheCollection.Where(a => a.StandaardTechnischeFiche.Verplicht).ToList();

            foreach (var technischeFiche in technischeFicheVerplicht)
            {
                // A fiche counts as empty only when it has no supplier, all three dates are
                // DateTime.MinValue, Aantal is 0 and Opmerking is null or empty. Any one filled
                // field makes it count as filled, and a building with no mandatory fiches yields
                // true.
                if (technischeFiche.Leverancier == null && technischeFiche.VervalDatum == System.DateTime.MinValue && 
                    technischeFiche.AanvraagDatum == System.DateTime.MinValue && technischeFiche.Datum == System.DateTime.MinValue && 
                    technischeFiche.Aantal == 0 && string.IsNullOrEmpty(technischeFiche.Opmerking))
                        result = false;
            }
            return result;
        }
    }

    public class KlantLogic : LogicBase
    {
        public void Adresgegevens(Klant klant)
        {
            if (klant == null || klant.IsNewRecord) return;

            if (klant.PropertyChanged("Adres") || klant.PropertyChanged("Gemeente"))
            {
                // Gemeente is compared by ID with null-safe access, so two null communes count as
                // equal. When the user answers Yes, both the address and the commune are copied.
                if (klant.Adres != klant.CommunicatieAdres || klant.Gemeente?.ID != klant.CommunicatieGemeente?.ID)
                {
                    var message = string.Format(Vertalingen.Literals.Resources.KlantLogic_Adresgegevens_, klant.Naam);
                    if (Wellevel.Framework.UI.MessageBox.ShowYesNo(message) == System.Windows.Forms.DialogResult.Yes)
                    {
                        klant.CommunicatieAdres = klant.Adres;
                        klant.CommunicatieGemeente = klant.Gemeente;
                    }
                }
            }
        }
    }
}
