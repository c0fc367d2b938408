/*
 * Supplies the search list for Documentgroep records by projecting the base class's Query onto the
 * ID, Naam and Omschrijving columns.
 */
#region Using Directives

using System.Linq;
using System.Linq.Expressions;

using Wellevel.Framework.SearchDatasource;
using Cytato.Data.Modules.DOC.Data;
#endregion

namespace Cytato.Data.Modules.DOC.Searcher
{
    public sealed class DocumentgroepSearchDataSource: SearchDataSource<Documentgroep>
    {
        public override IQueryable DataSource()
        {
            return Query.Select(r => new { r.ID, r.Naam, r.Omschrijving });               
        }

    }
}
