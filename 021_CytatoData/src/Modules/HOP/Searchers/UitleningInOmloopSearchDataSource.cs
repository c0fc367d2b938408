/*
 * Builds a query over loans that have no return time yet, shaping each into a flat row of key
 * number, dates, remarks, a formatted order number, building and issuing user names, plus building
 * and lender IDs.
 */
using System.Linq;
using Wellevel.Framework;
using Wellevel.Framework.SearchDatasource;
using Cytato.Data.Modules.HOP.Data;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.SYS.Data;

namespace Cytato.Data.Modules.HOP.Searchers {
    /// <summary>
    /// Uitleningen in omloop opvragen
    /// </summary>
    public sealed class UitleningInOmloopSearchDataSource : SearchDataSource<Uitlening> {
        /// <summary>
        /// Datasource
        /// </summary>
        /// <returns>Datasource</returns>
        public override IQueryable DataSource() {
            // Only loans whose return time is null count as still in circulation.
            var q = from r in Query
                where r.TeruggaveTijdstip == null
                select new {
                    // Opdracht splits the order number before its last five digits, for example
                    // 1234567 becomes "0012/34567" and 42 becomes "0000/00042".
                    r.ID,
                    Sleutel = r.Sleutel.Nummer,
                    r.VervalDatum,
                    r.UitleningTijdstip,
                    r.UitleningOpmerking,
                    r.TeruggaveTijdstip,
                    r.TeruggaveOpmerking,
                    Opdracht = r.Opdracht.Nummer.ToString().Length > 5 ? r.Opdracht.Nummer.ToString().Substring(0, r.Opdracht.Nummer.ToString().Length - 5).PadLeft(4, '0') + "/" + r.Opdracht.Nummer.ToString().Substring(r.Opdracht.Nummer.ToString().Length - 5, 5) : "0000/" + r.Opdracht.Nummer.ToString().Substring(0, r.Opdracht.Nummer.ToString().Length).PadLeft(5, '0'),
                    Gebouw = r.Gebouw.Naam,
                    r.UitlenerNaam,
                    UitleningGebruiker = r.UitleningGebruiker.Naam,
                    IF_Gebouw = r.Gebouw.ID,
                    IF_Uitlener = r.Uitlener.ID
                };
            // The query is returned unexecuted, so callers can add filters or paging before it
            // runs.
            return q;
        }
    }
}
