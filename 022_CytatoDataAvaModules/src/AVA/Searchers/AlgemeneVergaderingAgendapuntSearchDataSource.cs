/*
 * Projects the base class's Query into lookup rows that hold the ID and BetreftN, exposed under
 * the name Betreft.
 */
using Wellevel.Framework.SearchDatasource;
using Cytato.Data.Ava.Modules.AVA.Data;
using System.Linq;
using Cytato.Data.Modules.NAW.Data.Enums;

namespace Cytato.Data.Ava.Modules.AVA.Searchers
{
    public sealed class AlgemeneVergaderingAgendapuntSearchDataSource : SearchDataSource<AlgemeneVergaderingAgendapunt>
    {
        public override IQueryable DataSource()
        {
            return Query.Select(av => new { av.ID, Betreft = av.BetreftN });
        }
    }
}
