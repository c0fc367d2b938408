/*
 * Projects each Land from the inherited Query into a search row of its ID, name and Ic fields,
 * exposing IsDefaultValue under the column name Default.
 */
using Wellevel.Framework.SearchDatasource;
using DevExpress.Xpo;
using Cytato.Data.Modules.NAW.Data;
using System.Linq;

namespace Cytato.Data.Modules.NAW.Searchers
{
    public class LandSearchDataSource : SearchDataSource<Land>
    {
        public override IQueryable DataSource()
        {
            return from r in Query
                   select new
                   {
                       r.ID,
                       r.Naam,
                       r.IcCode,
                       r.IcNummer,
                       Default = r.IsDefaultValue
                   };
        }
    }
}
