/*
 * Supplies the search list for DocumentgroepToegang rows, showing each row's ID plus the Code and
 * Omschrijving of its AccountType.
 */
#region Using Directives

using System.Linq;
using System.Linq.Expressions;

using Wellevel.Framework.SearchDatasource;
using Cytato.Data.Modules.DOC.Data;
#endregion

namespace Cytato.Data.Modules.DOC.Searcher
{
    public sealed class DocumentgroepToegangSearchDataSource: SearchDataSource<DocumentgroepToegang>
    {
        public override IQueryable DataSource()
        {
            return Query.Select(r => new { r.ID, r.AccountType.Code, r.AccountType.Omschrijving });               
        }

    }
}
