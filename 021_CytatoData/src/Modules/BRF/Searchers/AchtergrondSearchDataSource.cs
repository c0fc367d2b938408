/*
 * Turns each Achtergrond from the inherited Query into a flat search row.
 */
#region AchtergrondSearchDataSource



using System.Linq;
using Wellevel.Framework.SearchDatasource;
using Cytato.Data.Modules.BRF.Data;

namespace Cytato.Data.Modules.BRF.Searchers
{

#region Declaration

public class AchtergrondSearchDataSource : SearchDataSource<Achtergrond>
{
#endregion
#region DataSource

    public override System.Linq.IQueryable DataSource() =>
        from r in Query
        select new
        {
            r.ID,
            r.Naam,

            Bestandsnaam = r.Document.OmschrijvingN
        };

#endregion
}
}

#endregion
