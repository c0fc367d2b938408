/*
 * Supplies banks for searching, projecting each Bankinstantie to its ID, code, name, protocol
 * number and default flag.
 */
using System.Linq;
using Wellevel.Framework.SearchDatasource;
using Cytato.Data.Modules.NAW.Data;

namespace Cytato.Data.Modules.NAW.Searchers
{
    public class BankinstantieSearchDataSource : SearchDataSource<Bankinstantie>
    {
        public override IQueryable DataSource()
        {
            // IsDefaultValue is exposed under the column name Default.
            return Query.Select(r => new
            {
                ID = r.ID,
                Code = r.Code,
                Naam = r.Naam,
                Protocolnummer = r.Protocolnummer,
                Default = r.IsDefaultValue
            });
        }
    }
}
