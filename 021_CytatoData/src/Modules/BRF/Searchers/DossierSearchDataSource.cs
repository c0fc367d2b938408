/*
 * Projects each Dossier from the inherited Query into a search row, keeping its own fields as they
 * are.
 */
#region DossierSearchDataSource

using System.Linq;
using Wellevel.Framework.SearchDatasource;
using Cytato.Data.Modules.BRF.Data;
using Cytato.Data.Modules.BRF.Data.Enums;

namespace Cytato.Data.Modules.BRF.Searchers
{

#region Declaration

public sealed class DossierSearchDataSource : SearchDataSource<Dossier>

{

#endregion
#region DataSource

    public override IQueryable DataSource() =>
        from r in Query
        select new
        {
            r.ID,
            r.Nummer,
            r.Naam,
            r.Datum,
            r.Type,
            Gebouw = r.Gebouw.Naam,
            DossierSoort = r.DossierSoort.Omschrijving,
        };

#endregion
}
}

#endregion
