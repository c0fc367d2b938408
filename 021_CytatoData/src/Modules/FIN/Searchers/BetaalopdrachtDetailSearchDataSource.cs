/*
 * Projects each row of the inherited BetaalopdrachtDetail Query down to its ID alone, so the
 * search result carries no other columns.
 */
namespace Cytato.Data.Modules.FIN.Searchers
{
    using System.Linq;
    using Wellevel.Framework.SearchDatasource;
    using DevExpress.Xpo;
    using DevExpress.Xpo.DB;
    using Cytato.Data.Modules.FIN.Data;

    public class BetaalopdrachtDetailSearchDataSource : SearchDataSource<BetaalopdrachtDetail>
    {
        public override System.Linq.IQueryable DataSource()
        {
            return

                from r in this.Query
                select new { ID = r.ID };
        }
    }
}
