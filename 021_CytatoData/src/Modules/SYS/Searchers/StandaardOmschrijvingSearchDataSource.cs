/*
 * Supplies the StandaardOmschrijving search list for the current Applicatie only, projecting ID,
 * the four language descriptions and the four GebruikenBij flags.
 */
using System.Linq;
using DevExpress.Xpo;
using Wellevel.Framework.SearchDatasource;
using Cytato.Data.Modules.SYS.Data;
using DevExpress.XtraEditors;
namespace Cytato.Data.Modules.SYS.Searchers
{
    public class StandaardOmschrijvingSearchDataSource : SearchDataSource<StandaardOmschrijving>
    {
        public override IQueryable DataSource()
        {
            return Query.Where(a => a.Applicatie == Global.Data.Applicatie).Select(r => new {r.ID, r.OmschrijvingN, r.OmschrijvingF, r.OmschrijvingE, r.OmschrijvingD, r.GebruikenBijAfrekeningen, r.GebruikenBijKosten, r.GebruikenBijFinancieel, r.GebruikenBijBoekhouding});
        }
    }
}
