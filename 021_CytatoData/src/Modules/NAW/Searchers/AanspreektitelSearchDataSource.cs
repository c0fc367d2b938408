/*
 * Supplies salutations for searching, projecting each Aanspreektitel to its ID, title, default
 * flag and default greeting.
 */
using System.Linq;
using Wellevel.Framework.SearchDatasource;
using DevExpress.Xpo;
using Cytato.Data.Modules.NAW.Data;

namespace Cytato.Data.Modules.NAW.Searchers
{
    public class AanspreektitelSearchDataSource : SearchDataSource<Aanspreektitel>
    {
        public override IQueryable DataSource()
        {
            // The projection stays an IQueryable, so later filtering and sorting still run in the
            // query.
            return Query.Select(r => new
            {
                ID = r.ID, Titel = r.Titel, Default = r.IsDefaultValue, DefaultValueAanhef = r.DefaultValueAanhef
            });
        }
    }
}
