/*
 * Projects each Briefwisseling from the inherited Query into a search row with its date, number,
 * dossier, building, letter type and subject.
 */
#region BriefwisselingSearchDataSource

using System.Linq;
using Wellevel.Framework.SearchDatasource;
using Cytato.Data.Modules.BRF.Data;

namespace Cytato.Data.Modules.BRF.Searchers
{

#region Declaration

public sealed class BriefwisselingSearchDataSource : SearchDataSource<Briefwisseling>

{

#endregion
#region DataSource

    public override IQueryable DataSource() =>
        from r in Query
        select new
        {
            r.ID,
            r.BriefwisselingGlobal.Datum,
            r.Nummer,
            Dossier = r.Dossier.Naam,
            Gebouw = r.Gebouw.Naam,
            TypeBrief = r.BriefType.Omschrijving,
            CommunicatiePerTaal = r.BriefwisselingGlobal.VolgensTaal,
            Betreft = r.BetreftN,
            Frans = r.BetreftF,
            Duits = r.BetreftD,
            Engels = r.BetreftE,
        };

#endregion
}
}

#endregion
