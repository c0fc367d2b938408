/*
 * Provides a search data source for BriefTypeCustomMergeField records by projecting the inherited
 * Query down to anonymous rows with only ID and OmschrijvingN.
 */
using System.Linq;
using Cytato.Data.Modules.BRF.Data;
using Wellevel.Framework.SearchDatasource;

namespace Cytato.Data.Modules.BRF.Searchers
{
    public class BriefTypeCustomMergeFieldSearchDataSource : SearchDataSource<BriefTypeCustomMergeField>
    {
        public override IQueryable DataSource()
        {
            return Query.Select(r => new { r.ID, r.OmschrijvingN });
        }
    }

}
