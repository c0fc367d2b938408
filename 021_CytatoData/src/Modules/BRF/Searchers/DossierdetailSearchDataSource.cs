/*
 * Projects each Dossierdetail from the inherited Query into a search row of its ID and its parent
 * Dossier's number.
 */
#region DossierdetailSearchDataSource

using System.Linq;
using Wellevel.Framework.SearchDatasource;
using Cytato.Data.Modules.BRF.Data;

namespace Cytato.Data.Modules.BRF.Searchers
{

#region Declaration

public sealed class DossierdetailSearchDataSource : SearchDataSource<Dossierdetail>

{

#endregion
#region DataSource

    public override IQueryable DataSource() =>
        from r in Query
        select new
        {
            r.ID,
            r.Dossier.Nummer,
        };

#endregion
}
}

#endregion
