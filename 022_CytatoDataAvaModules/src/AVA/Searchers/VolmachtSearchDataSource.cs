/*
 * Projects the base class's Query of Volmacht records into rows of ID and Volmachthebber for the
 * searcher.
 */
using Wellevel.Framework.SearchDatasource;
using Cytato.Data.Ava.Modules.AVA.Data;
using System.Linq;

namespace Cytato.Data.Ava.Modules.AVA.Searchers
{
    public sealed class VolmachtSearchDataSource : SearchDataSource<Volmacht>
    {
        public override IQueryable DataSource()
        {
            return Query.Select(v => new { v.ID, v.Volmachthebber });
        }
    }
}
