/*
 * Projects each DossierSoort from the inherited Query into a search row with its ID, code and two
 * descriptions, Omschrijving and OmschrijvingF, as separate columns.
 */
#region DossierSoortSearchDataSource

using System.Linq;
using Wellevel.Framework.SearchDatasource;
using Cytato.Data.Modules.BRF.Data;

namespace Cytato.Data.Modules.BRF.Searchers
{

#region Declaration

public sealed class DossierSoortSearchDataSource : SearchDataSource<DossierSoort>

{

#endregion
#region DataSource

    public override IQueryable DataSource() =>
        from r in Query
        select new
        {
            r.ID,
            r.Code,
            r.Omschrijving,
            r.OmschrijvingF,
        };

#endregion
}
}

#endregion
