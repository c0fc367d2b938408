/*
 * Search source listing Licentie rows whose Applicatie equals Global.Data.Applicatie, projected to
 * an anonymous type so consumers get only ID, Code, Naam and Guid.
 */
using Wellevel.Framework.Data;
using Wellevel.Framework.SearchDatasource;
using DevExpress.Xpo;
using Cytato.Data.Modules.SYS.Data;
using System;
using System.Linq;
using System.Linq.Expressions;

namespace Cytato.Data.Modules.SYS.Searchers
{
    public class LicentieSearchDataSource : SearchDataSource<Licentie>
    {
        public override IQueryable DataSource()
        {
            return Query.Where(a => a.Applicatie == Global.Data.Applicatie).Select(r => new { r.ID, r.Code, r.Naam, r.Guid });
        }
    }
}
