/*
 * Supplies the BtwTarief search list as ID, Code, Tarief and Actief, unfiltered, so inactive rates
 * appear too.
 */
using System.Linq;
using Wellevel.Framework.SearchDatasource;
using Cytato.Data.Modules.SYS.Data;
namespace Cytato.Data.Modules.SYS.Searchers
{
    public class BtwTariefSearchDataSource : SearchDataSource<BtwTarief>
    {
        public override IQueryable DataSource()
        {
            return Query.Select(r => new {r.ID, r.Code, r.Tarief, r.Actief});
        }
    }
}
