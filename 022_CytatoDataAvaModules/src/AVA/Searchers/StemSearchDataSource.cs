/*
 * Projects the base class's Query of Stem records into rows of ID and Eigenaar for the searcher.
 */
using Wellevel.Framework.SearchDatasource;
using Cytato.Data.Ava.Modules.AVA.Data;
using System.Linq;

namespace Cytato.Data.Ava.Modules.AVA.Searchers
{
    public sealed class StemSearchDataSource : SearchDataSource<Stem>
    {
        public override IQueryable DataSource()
        {
            return Query.Select(av => new { av.ID, av.Eigenaar });
        }
    }
}
