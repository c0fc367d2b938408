/*
 * Builds the search list for Bestek records, keeping only those whose Opdracht belongs to the
 * current application and flattening each into one row with related Opdracht, Gebouw and
 * Leverancier fields.
 */
using Wellevel.Framework.SearchDatasource;
using Cytato.Data.Modules.HOP.Data;
using Cytato.Data.Modules.NAW.Data;
using System.Linq;

namespace Cytato.Data.Modules.HOP.Searchers
{
    public class BestekSearchDataSource : SearchDataSource<Bestek>
    {

        public override IQueryable DataSource()
        {
            // The result is an untyped query of anonymous rows, so consumers can only read the
            // projected column names.
            return from r in Query where r.Opdracht.Applicatie == Global.Data.Applicatie select new
            {
                // Nummer and Opdracht share one format: the last five digits follow a slash, and
                // the rest is left-padded to four digits, so 202400123 becomes "2024/00123" and 42
                // becomes "0000/00042".
                ID = r.ID,
                Nummer = (r.Nummer.ToString().Length > 5 ? (r.Nummer.ToString().Substring(0, r.Nummer.ToString().Length - 5).PadLeft(4, '0') + "/" + r.Nummer.ToString().Substring(r.Nummer.ToString().Length - 5, 5)) : ("0000/" + r.Nummer.ToString().PadLeft(5, '0'))),
                Opdracht = (r.Opdracht.Nummer.ToString().Length > 5 ? (r.Opdracht.Nummer.ToString().Substring(0, r.Opdracht.Nummer.ToString().Length - 5).PadLeft(4, '0') + "/" + r.Opdracht.Nummer.ToString().Substring(r.Opdracht.Nummer.ToString().Length - 5, 5)) : ("0000/" + r.Opdracht.Nummer.ToString().PadLeft(5, '0'))),
                Gebouw = r.Opdracht.Gebouw.Code,
                Betreft = r.Opdracht.Betreft,
                AanvraagDatum = r.AanvraagDatum,
                ToewijzingsDatum = r.ToewijzingsDatum,
                Leverancier = r.Leverancier.Naam,
                Omschrijving = r.Omschrijving,
                StartDatum = r.StartDatum,
                EindeDatum = r.EindeDatum
            };
        }
    }
}
