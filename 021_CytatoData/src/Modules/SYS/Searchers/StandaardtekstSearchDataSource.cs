/*
 * Supplies the Standaardtekst search list, restricted to records whose Applicatie equals
 * Global.Data.Applicatie, showing ID, Omschrijving and TitelN.
 */
using System.Linq;
using Wellevel.Framework.SearchDatasource;
using Cytato.Data.Modules.SYS.Data;
namespace Cytato.Data.Modules.SYS.Searchers
{
    public class StandaardtekstSearchDataSource : SearchDataSource<Standaardtekst>
    {
        public override IQueryable DataSource()
        {
            return Query.Where(a => a.Applicatie == Global.Data.Applicatie).Select(r => new {r.ID, r.Omschrijving, r.TitelN});
        }
    }
}
