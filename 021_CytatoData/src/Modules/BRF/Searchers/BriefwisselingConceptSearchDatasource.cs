/*
 * Lists Briefwisseling records of the current Global.Data.Applicatie that have at least one
 * concept, projected into flat rows whose related fields are already reduced to display text.
 */
using System.Globalization;
using System.Linq;
using Wellevel.Framework.SearchDatasource;
using Cytato.Data.Modules.BRF.Data;
using Cytato.Data.Modules.BRF.Data.Enums;
using Cytato.Data.Modules.NAW.Data;

namespace Cytato.Data.Modules.BRF.Searchers
{
	public sealed class BriefwisselingConceptSearchDatasource : SearchDataSource<Briefwisseling>
	{

		public override IQueryable DataSource()
		{
			// Records with an empty BriefwisselingConceptCollection are skipped. Nummer splits
			// into a prefix and its last five digits: 202400123 gives "2024/00123", 1200045 gives
			// "0012/00045", and 42 gives "0000/00042". A missing BriefType yields Mailing and an
			// empty code, and a missing Gebouw or Dossier yields an empty string.
			return Query.Where(l => l.BriefwisselingGlobal.Applicatie == Global.Data.Applicatie
								&& l.BriefwisselingConceptCollection.Any())
				.Select(l => new
				{
					l.ID,
					l.BriefwisselingGlobal.Datum,
					Nummer = (l.Nummer.ToString(CultureInfo.InvariantCulture).Length > 5 ? ((l.Nummer.ToString(CultureInfo.InvariantCulture).Substring(0, l.Nummer.ToString(CultureInfo.InvariantCulture).Length - 5)).PadLeft(4, '0') + "/" + 
					l.Nummer.ToString(CultureInfo.InvariantCulture).Substring(l.Nummer.ToString(CultureInfo.InvariantCulture).Length - 5, 5)) : "0000/" + (l.Nummer.ToString(CultureInfo.InvariantCulture).Substring(0, l.Nummer.ToString(CultureInfo.InvariantCulture).Length).PadLeft(5, '0'))),
					Type = (l.BriefType != null ? l.BriefType.Soort : BriefSoort.Mailing),
					Brieftype = (l.BriefType != null ? l.BriefType.Code : string.Empty),
					Gebouw = (l.Gebouw != null ? l.Gebouw.Code : string.Empty),
					Dossier = (l.Dossier != null ? l.Dossier.Naam : string.Empty),
					Betreft = l.BetreftN
				});
		}
	}
}
