/*
 * Lists TechnischeFiche records for searching, showing each one's ID with the code of its linked
 * standard fiche.
 */
using Wellevel.Framework.SearchDatasource;
using Cytato.Data.Modules.NAW.Data;
using System.Linq;

namespace Cytato.Data.Modules.NAW.Searchers
{
    public class TechnischeFicheSearchDataSource : SearchDataSource<TechnischeFiche>
    {
        public override IQueryable DataSource()
        {
            var result = from r in Query
                         select new
                         {
                             r.ID,
                             r.StandaardTechnischeFiche.Code,
                         };

            return result;
        }
    }
}
