/*
 * Supplies building groups for searching, as ID and name rows.
 */
using System.Linq;
using Wellevel.Framework.SearchDatasource;
using Cytato.Data.Modules.NAW.Data;

namespace Cytato.Data.Modules.NAW.Searchers
{
    public class GebouwGroepSearchDataSource : SearchDataSource<GebouwGroep>
    {
        public override IQueryable DataSource()
        {
            // The Applicatie filter comes before the projection, because the anonymous rows no
            // longer carry Applicatie.
            return Query.Where(r => r.Applicatie == Global.Data.Applicatie).Select(r => new { 
                ID = r.ID,
                Naam = r.Naam
            });
        }
    }
}
