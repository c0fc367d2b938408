/*
 * Supplies the Balansomschrijving search list as ID, Nummer and the four Naam columns, with no
 * filter applied.
 */
using System.Linq;
using Wellevel.Framework.SearchDatasource;
using Cytato.Data.Modules.SYS.Data;
namespace Cytato.Data.Modules.SYS.Searchers
{
    public class BalansomschrijvingSearchDataSource : SearchDataSource<Balansomschrijving>
    {
        public override IQueryable DataSource()
        {
            return Query.Select(r => new {r.ID, r.Nummer, r.Naam, r.NaamF, r.NaamE, r.NaamD});
        }
    }
}
