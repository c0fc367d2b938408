/*
 * Supplies the SleutelLocatie search query, reducing each record to its ID, Code and Locatie.
 */
using Wellevel.Framework.SearchDatasource;
using DevExpress.Xpo;
using Cytato.Data.Modules.HOP.Data;
using Cytato.Data.Modules.SYS.Data.Enums;
using System.Linq;

namespace Cytato.Data.Modules.HOP.Searchers
{
    public sealed class SleutelLocatieSearchDataSource : SearchDataSource<SleutelLocatie>
    {
        public override IQueryable DataSource()
        {
            XPQuery<SleutelLocatie> customQuery = Query;
            // No Applicatie filter here, so rows from every application come back.
            return customQuery.Select(r => new { r.ID, r.Code, r.Locatie });
        }
    }
}
