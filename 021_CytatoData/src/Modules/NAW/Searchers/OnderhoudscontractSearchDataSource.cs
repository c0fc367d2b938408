/*
 * Supplies maintenance contracts to the search framework as a flattened projection of the
 * inherited Query, one column per field.
 */
using System.Linq;

using DevExpress.Xpo;

using Wellevel.Framework.SearchDatasource;

using Cytato.Data.Modules.NAW.Data;

namespace Cytato.Data.Modules.NAW.Searchers
{
    public class OnderhoudscontractSearchDataSource : SearchDataSource<Onderhoudscontract>
    {
        public override IQueryable DataSource()
        {
            // The related building, contract type and company objects are each reduced to one
            // property (Code, Omschrijving, Naam), so the result holds only scalar columns under
            // the names given here.
            return Query.Select(r => new
            {
                r.ID,
                Gebouw = r.Gebouw.Code,
                SoortContract = r.SoortContract.Omschrijving,
                r.MerkType,
                Maatschappij = r.Maatschappij.Naam,
                r.Contract,
                r.ContractNr,
                r.Freq,
                r.BeginDatum,
                r.EindDatum,
                r.Nadien
            });
        }
    }
}
