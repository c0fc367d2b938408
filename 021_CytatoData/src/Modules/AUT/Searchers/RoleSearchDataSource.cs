/*
 * Supplies the role search list by projecting each Role from the base Query into an anonymous row
 * with ID, name, abbreviation, the three flags and the change date.
 */
using System.Linq;
using Wellevel.Framework.SearchDatasource;

namespace Cytato.Data.Modules.AUT.Searchers
{
    public sealed class RoleSearchDataSource : SearchDataSource<Data.Role>
    {
        public override IQueryable DataSource()
        {
            // Because the result is an anonymous type, consumers can only bind to these columns by
            // name.
            return from r in Query 
                   select new
                              {
                                  r.ID,
                                  r.Naam,
                                  r.Afkorting,
                                  r.IsAdmin,
                                  r.IsUserAdmin,
                                  r.IsGebouwAfhankelijk,
                                  r.WijzigingsDatum
                              };
        }
    }
}
