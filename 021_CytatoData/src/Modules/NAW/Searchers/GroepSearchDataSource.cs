/*
 * Projects each Groep from the inherited Query into a row holding only its ID, Code and
 * Omschrijving, and returns it as an untyped IQueryable for searching.
 */
using Wellevel.Framework.SearchDatasource;
using DevExpress.Xpo;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.NAW.Data.Enums;
using System.Linq;

namespace Cytato.Data.Modules.NAW.Searchers
{
    public class GroepSearchDataSource : SearchDataSource<Groep>
    {
        public override IQueryable DataSource()
        {
            return from groep in Query
                   select new
                   {
                       groep.ID,
                       groep.Code,
                       groep.Omschrijving,
                   };
        }
    }
}
