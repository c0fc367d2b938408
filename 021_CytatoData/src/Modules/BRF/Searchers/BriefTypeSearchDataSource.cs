/*
 * Provides search rows for BriefType records of the current Global.Data.Applicatie.
 */
using System.Linq;
using Wellevel.Framework.SearchDatasource;
using Cytato.Data.Modules.BRF.Data;
using Cytato.Data.Modules.BRF.Data.Enums;

namespace Cytato.Data.Modules.BRF.Searchers
{
	public sealed class BriefTypeSearchDataSource : SearchDataSource<BriefType>
	{
		public override IQueryable DataSource()
		{
			// Types flagged Deleted are filtered out before ID, Code, Omschrijving, Soort and
			// VolgensTaal are projected.
			return Query.Where(l => !l.Deleted && l.Applicatie == Global.Data.Applicatie)
				.Select(r => new
				{
					r.ID,
					r.Code,
					r.Omschrijving,
					r.Soort,
					r.VolgensTaal
				});
		}
	}
}
