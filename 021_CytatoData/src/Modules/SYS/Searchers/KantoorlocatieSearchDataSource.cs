/*
 * Search source listing KantoorLocatie rows whose Licentie has the current Global.Data.Applicatie,
 * projected to an anonymous type with only ID, Naam, Benaming and Hoofdkantoor.
 */
using Wellevel.Framework.Data;
using Wellevel.Framework.SearchDatasource;
using DevExpress.Xpo;
using Cytato.Data.Modules.SYS.Data;
using System.Linq;
using System.Linq.Expressions;

namespace Cytato.Data.Modules.SYS.Searchers
{
    public class KantoorlocatieSearchDataSource : SearchDataSource<KantoorLocatie>
    {
        public override IQueryable DataSource()
        {
            return Query.Where(a => a.Licentie.Applicatie == Global.Data.Applicatie).Select(r => new { r.ID, r.Naam, r.Benaming, r.Hoofdkantoor });
        }
    }
}
