/*
 * Supplies municipalities for searching as ID, postcode, name and linked country name.
 */
using Wellevel.Framework.SearchDatasource;
using System.Linq;
using Cytato.Data.Modules.NAW.Data;

namespace Cytato.Data.Modules.NAW.Searchers
{
    public class GemeenteSearchDataSource : SearchDataSource<Gemeente>
    {
        public override IQueryable DataSource()
        {
            // Land is reduced to its Naam inside the query.
            return Query.Select(r => new { ID = r.ID, Postcode = r.Postcode, Naam = r.Naam, Land = r.Land.Naam });
        }
    }
}
