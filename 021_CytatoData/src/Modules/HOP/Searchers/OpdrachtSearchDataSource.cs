/*
 * Supplies the query behind the Opdracht search: it keeps only records whose Applicatie equals
 * Global.Data.Applicatie and flattens each into an anonymous row. Related names (building,
 * supplier, origin, planning user, dossier number) come through navigation properties, and the raw
 * building and supplier IDs are kept as int columns next to them.
 */
using Wellevel.Framework.SearchDatasource;
using DevExpress.Xpo;
using Cytato.Data.Modules.BRF.Data;
using Cytato.Data.Modules.HOP.Data;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.SYS.Data.Enums;
using System.Linq;

namespace Cytato.Data.Modules.HOP.Searchers
{
    public sealed class OpdrachtSearchDataSource : SearchDataSource<Opdracht>
    {
        /// <summary>
        /// The query stays an IQueryable, so the Where and Select are run by the XPO query
        /// provider.
        /// </summary>
        public override IQueryable DataSource()
        {
            // Nummer is shown as four digits, a slash and the last five digits: 12345678 becomes
            // "0123/45678", and 42, five digits or fewer, becomes "0000/00042".
            return Query.Where(l => l.Applicatie == Global.Data.Applicatie).Select(k => new
            {
                ID = k.ID,
                Nummer = k.Nummer.ToString(System.Globalization.CultureInfo.InvariantCulture).Length > 5
                    ? k.Nummer.ToString(System.Globalization.CultureInfo.InvariantCulture).Substring(0, k.Nummer.ToString(System.Globalization.CultureInfo.InvariantCulture).Length - 5).PadLeft(4, '0') + "/" + k.Nummer.ToString(System.Globalization.CultureInfo.InvariantCulture).Substring(k.Nummer.ToString(System.Globalization.CultureInfo.InvariantCulture).Length - 5, 5)
                    : "0000/" + k.Nummer.ToString(System.Globalization.CultureInfo.InvariantCulture).Substring(0, k.Nummer.ToString(System.Globalization.CultureInfo.InvariantCulture).Length).PadLeft(5, '0'),
                PlanningDatum = k.PlanningDatum,
                Gebouw = k.Gebouw.Naam,
                Applicatie = k.Applicatie,
                Aanvrager = k.Aanvrager,
                UitgevoerdDatum = k.UitgevoerdDatum,
                FacturatieDatum = k.FacturatieDatum,
                Leverancier = k.Leverancier.Naam,
                Betreft = k.Betreft,
                BestelDatum = k.BestelDatum,
                OpdrachtOorsprong = k.OpdrachtOorsprong.Omschrijving,
                Planningsgebruiker = k.PlanningsGebruiker.Naam + " " + k.PlanningsGebruiker.Voornaam,
                Dossier = k.DossierDetail.Dossier.Nummer,
                Bestekaanvraag = k.Bestekaanvraag,
                Bedrag = k.Bedrag,
                StartDatum = k.StartDatum,
                EindDatum = k.EindDatum,
                Discreet = k.Discreet,
                IF_Gebouw = (int)k.Gebouw.ID,
                IF_Leverancier = (int)k.Leverancier.ID
            });
        }
    }
}
