/*
 * Feeds a search list with Media rows whose Applicatie flags contain every bit of
 * Global.Data.Applicatie. Each row is projected to ID, name and activation flag.
 */
using System.Linq;
using Wellevel.Framework.SearchDatasource;
using Cytato.Data.Modules.EXP.Data;

namespace Cytato.Data.Modules.EXP.Searchers
{
    public sealed class MediaSearchDataSource : SearchDataSource<Media>
    {
        public override IQueryable DataSource()
        {
            // The AND-then-compare test needs all current bits set. Flags 6 pass for current value
            // 2 (6 & 2 = 2) but fail for current value 8.
            return from r in Query
                   where (r.Applicatie &
                          Global.Data.Applicatie) ==
                          Global.Data.Applicatie
                   select new
                   {
                       r.ID,
                       r.Naam,
                       r.Geactiveerd
                   };
        }
    }
}
