/*
 * Supplies the search framework with every OpdrachtOorsprong record, unfiltered, as a row of ID,
 * description and a default flag renamed from IsDefaultValue.
 */
using System.Linq;
using Wellevel.Framework.SearchDatasource;
using Cytato.Data.Modules.HOP.Data;

namespace Cytato.Data.Modules.HOP.Searchers {
    public sealed class OpdrachtOorsprongSearchDataSource : SearchDataSource<OpdrachtOorsprong> {
        public override System.Linq.IQueryable DataSource() {
            return Query.Select(r => new {
                r.ID,
                r.Omschrijving,
                Default = r.IsDefaultValue
            });
        }
    }
}
