/*
 * Feeds a search with Bijlage rows belonging to the current Global.Data.Applicatie only.
 */
using System.Linq;
using Wellevel.Framework.SearchDatasource;
using Cytato.Data.Modules.BRF.Data;

namespace Cytato.Data.Modules.BRF.Searchers
{
	public class BijlageSearchDataSource : SearchDataSource<Bijlage>
	{
		public override IQueryable DataSource()
		{
			// Only the ID and the four Omschrijving columns are projected into an anonymous row.
			return this.Query.Where(a => a.Applicatie == Global.Data.Applicatie)
				.Select(a => new { a.ID, a.OmschrijvingN, a.OmschrijvingF, 
													a.OmschrijvingD, a.OmschrijvingE });

		}
	}
}
