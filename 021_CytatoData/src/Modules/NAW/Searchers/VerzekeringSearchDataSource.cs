/*
 * Projects Verzekering records into flat search rows, with no filter, for policy lookup.
 */
using Wellevel.Framework.SearchDatasource;
using Cytato.Data.Modules.NAW.Data;
using System.Linq;

namespace Cytato.Data.Modules.NAW.Searchers
{
    public class VerzekeringSearchDataSource : SearchDataSource<Verzekering>
    {
        public override IQueryable DataSource()
        {
            var result = from r in Query
                         select new
                         {
                             r.ID,
                             Gebouw = r.Gebouw.Code,
                             SoortContract = r.SoortContract.Omschrijving,
                             Maatschappij = r.Maatschappij.Naam,
                             Makelaar = r.Makelaar.Naam,
                             r.PolisNr,
                             r.TypePolis,
                             r.BeginDatum,
                             r.EindDatum,
                             r.Nadien
                         };

            return result;
        }
    }
}
