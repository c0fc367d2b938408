/*
 * Flattens each BriefwisselingDetail from the inherited Query into a search row, pulling date,
 * number, dossier, building and subject from its parent Briefwisseling.
 */
#region BriefwisselingDetailSearchDataSource

using System.Linq;
using Wellevel.Framework.SearchDatasource;
using Cytato.Data.Modules.BRF.Data;
using Cytato.Data.Modules.BRF.Data.Enums;

namespace Cytato.Data.Modules.BRF.Searchers
{

#region Declaration

public sealed class BriefwisselingDetailSearchDataSource : SearchDataSource<BriefwisselingDetail>

{

#endregion
#region DataSource

    public override IQueryable DataSource() =>
        from r in Query
        select new
        {
            r.ID,
            r.Briefwisseling.BriefwisselingGlobal.Datum,
            r.Briefwisseling.Nummer,
            Dossier = r.Briefwisseling.Dossier.Naam,
            Gebouw = r.Briefwisseling.Gebouw.Naam,
            Document = r.WijzeCommunicatie,
            Betreft = r.Briefwisseling.BetreftN,
            Naam = r.Klant != null ? r.Klant.Naam : r.Leverancier.Naam,
        };

#endregion
}
}

#endregion
