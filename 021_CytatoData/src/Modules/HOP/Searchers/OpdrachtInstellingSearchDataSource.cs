/*
 * Supplies the search framework with OpdrachtInstelling records that belong to a building but not
 * to an order. Each is flattened into an anonymous row of recipient, reminder and quotation
 * settings, with the building shown by name.
 */
using System.Linq;
using Wellevel.Framework.SearchDatasource;
using Cytato.Data.Modules.HOP.Data;

namespace Cytato.Data.Modules.HOP.Searchers {
    public class OpdrachtInstellingSearchDataSource : SearchDataSource<OpdrachtInstelling> {
        public override IQueryable DataSource() {
            // The Gebouw check keeps r.Gebouw.Naam from reading a missing building. Rows with an
            // Opdracht are left out, so only building-level settings appear.
            return Query.Where(a => a.Gebouw != null && a.Opdracht == null)
                .Select(r => new {
                    r.ID,
                    Gebouw = r.Gebouw.Naam,
                    r.Kantoor,
                    r.Eigenaar,
                    r.Aanvrager,
                    r.Andere,
                    r.RappelAantalDagen,
                    r.RappelKantoor,
                    r.RappelEigenaar,
                    r.RappelAanvrager,
                    r.RappelAndere,
                    r.BestekKantoor,
                    r.BestekEigenaar,
                    r.BestekAanvrager,
                    r.BestekAndere,
                    r.BestekRappelAantalDagen,
                    r.BestekRappelKantoor,
                    r.BestekRappelEigenaar,
                    r.BestekRappelAanvrager,
                    r.BestekRappelAndere
                });
        }
    }
}
