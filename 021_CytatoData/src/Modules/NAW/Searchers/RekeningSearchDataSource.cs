/*
 * Supplies accounts to the search framework, limited to one application and projected to plain
 * columns.
 */
using System.Linq;

using DevExpress.Xpo;

using Wellevel.Framework.SearchDatasource;

using Cytato.Data.Modules.NAW.Data;

namespace Cytato.Data.Modules.NAW.Searchers
{
    public class RekeningSearchDataSource : SearchDataSource<Rekening>
    {
        public override IQueryable DataSource()
        {
            // The Where comes before the Select, so only rows whose Applicatie equals
            // Global.Data.Applicatie are projected. The four Omschrijving variants stay separate
            // columns.
            return Query.Where(a => a.Applicatie == Global.Data.Applicatie).Select(a => new
            {
                a.ID,
                a.Nummer,
                a.OmschrijvingN,
                a.Actief,
                a.OmschrijvingF,
                a.OmschrijvingD,
                a.OmschrijvingE,
                a.Centraliseer,
                a.Soort
            });
        }
    }
}
