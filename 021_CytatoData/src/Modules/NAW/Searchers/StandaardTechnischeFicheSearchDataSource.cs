/*
 * Builds the search list for StandaardTechnischeFiche records, limited to those that match the
 * current application flags. It flattens the supplier to its name.
 */
using System.Linq;
using System.Runtime.CompilerServices;
using Wellevel.Framework.SearchDatasource;
using DevExpress.Xpo;
using Cytato.Data.Modules.NAW.Data;

namespace Cytato.Data.Modules.NAW.Searchers
{
    public class StandaardTechnischeFicheSearchDataSource : SearchDataSource<StandaardTechnischeFiche>
    {
        public override IQueryable DataSource()
        {
            // Keeps a record only when its Applicatie contains every bit set in
            // Global.Data.Applicatie. For example, record 0b0110 with global 0b0010 gives 0b0010,
            // so it is kept; with global 0b0001 it gives 0, so it is dropped. A global value of
            // zero lets every record through.
            var result = from r in Query where (r.Applicatie & Global.Data.Applicatie) == Global.Data.Applicatie
                         select new
                         {
                             r.ID,
                             r.TechnischeFicheType,
                             r.Code,
                             r.OmschrijvingN,
                             Leverancier = r.Leverancier.Naam,
                             r.Vervalt,
                             r.Verplicht,
                             r.OmschrijvingF,
                             r.OmschrijvingE,
                             r.OmschrijvingD,
                             r.StandaardOvernemen,
                         };

            return result;
        }
    }
}
