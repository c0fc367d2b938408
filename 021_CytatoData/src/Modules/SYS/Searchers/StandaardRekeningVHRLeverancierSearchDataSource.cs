/*
 * Search source for StandaardRekeningVHRLeverancier that adds no Where clause and flattens each
 * row into ID plus the Leverancier Naam, KantoorLocatie Benaming and KostAndere.DisplayValue,
 * exposed as Leverancier, Kantoorlocatie and KostAndere.
 */
using DevExpress.Xpo;
using System.Linq;
using Wellevel.Framework.SearchDatasource;
using Wellevel.Framework.Data;
using Cytato.Data.Modules.SYS.Data;
using Cytato.Data.Modules.NAW.Data;
using System.Linq.Expressions;

namespace Cytato.Data.Modules.SYS.Searchers
{
    public class StandaardRekeningVHRLeverancierSearchDataSource : SearchDataSource<StandaardRekeningVHRLeverancier>
    {
        public override IQueryable DataSource()
        {
            return Query.Select(r => new { r.ID, Leverancier = r.Leverancier.Naam, Kantoorlocatie = r.KantoorLocatie.Benaming, KostAndere = r.KostAndere.DisplayValue });
        }
    }
}
