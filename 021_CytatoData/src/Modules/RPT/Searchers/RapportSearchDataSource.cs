/*
 * Builds the row set for the report search list. It starts from the framework's base query of
 * reports and keeps only reports whose licence links all belong to the running application. Each
 * remaining report is projected to the flat columns the list shows: the user's initials, the
 * report ID, its reference GUID and name, the description, the first printer, and the preview and
 * active flags.
 */
using System.Linq;
using Wellevel.Framework.SearchDatasource;
using Cytato.Data.Modules.RPT.Data;

namespace Cytato.Data.Modules.RPT.Searchers
{
    public class RapportSearchDataSource : SearchDataSource<Rapport>
    {
        public override IQueryable DataSource()
        {
            // All() is true for an empty set, so a report with no RapportLinks at all also passes
            // the filter. An empty reference GUID becomes "", so the column shows blank instead of
            // zeros.
            var query = Query.Where(l => l.RapportLinks.All(o=>o.Licentie.Applicatie == Global.Data.Applicatie)).Select(
                r => new
                {
                    r.ID,
                    Gebruiker = r.Gebruiker.Initialen,
                    r.RapportID,
                    RapportVerwijzingGuid = r.RapportGuid.Guid == System.Guid.Empty ? "" : r.RapportGuid.Guid.ToString(),
                    RapportVerwijzingOmschrijving = r.RapportGuid.Naam,
                    r.Omschrijving,
                    Printer = r.Printer1,
                    r.Afdrukvoorbeeld,
                    r.Actief
                });

            return query;
        }
    }
}
