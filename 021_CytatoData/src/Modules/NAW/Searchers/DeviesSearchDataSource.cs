/*
 * Supplies currencies for searching as rows of ID, code, Koers, Afrond and default flag.
 */
using System.Linq;
using Wellevel.Framework.SearchDatasource;
using Cytato.Data.Modules.NAW.Data;

namespace Cytato.Data.Modules.NAW.Searchers
{
    public class DeviesSearchDataSource : SearchDataSource<Devies>
    {
        public override IQueryable DataSource()
        {
            // Only these five columns reach the search list; other Devies properties are left out.
            return Query.Select(r => new
            {
                ID = r.ID,
                Code = r.Code, 
                Koers = r.Koers,
                Afrond = r.Afrond,
                Default = r.IsDefaultValue
            });
        }
    }
}
