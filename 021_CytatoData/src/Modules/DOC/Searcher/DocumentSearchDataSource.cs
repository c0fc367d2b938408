/*
 * Supplies the search list for Document records, showing each row's ID and its OmschrijvingN value
 * under the column name Omschrijving.
 */
#region Using Directives

using System.Linq;
using System.Linq.Expressions;

using Wellevel.Framework.SearchDatasource;
using Cytato.Data.Modules.DOC.Data;
#endregion

namespace Cytato.Data.Modules.DOC.Searcher
{
    public sealed class DocumentSearchDataSource: SearchDataSource<Document>
    {
        public override IQueryable DataSource()
        {
            return Query.Select(r => new { r.ID, Omschrijving = r.OmschrijvingN });               
        }

    }
}
