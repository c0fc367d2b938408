/*
 * Builds the query behind the search list of open orders. It keeps only the orders of the current
 * application that have no executed date. Each order is turned into a flat row that holds display
 * texts taken from its related records, a formatted order number and the IDs of its building and
 * supplier.
 */
using System.Globalization;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using Wellevel.Framework.Data;
using Wellevel.Framework.Extensions;
using Wellevel.Framework.SearchDatasource;
using Dornera.Framework.Core;
using Cytato.Data.Modules.HOP.Data;
using Cytato.Data.Modules.HOP.Data.Enums;
using Cytato.Data.Modules.HOP.Searchers;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.SYS.Data;
using Cytato.Data.Modules.SYS.Data.Enums;


namespace Cytato.Data.Modules.HOP.Searchers
{
    /// <summary>
    ///     De lijst met alle openstaande opdrachten
    ///     leest gegevens uit de database
    ///     zoeken pagina, zoekinstellingen opdrachten
    /// </summary>
    public sealed class OpdrachtOpenstaandeSearchDataSource : SearchDataSource<Data.Opdracht>
    {
        /// <summary>
        /// Returns an untyped IQueryable of anonymous rows. The fields are read by name only.
        /// </summary>
        public override IQueryable DataSource()
        {
            // The criteria controller for this search is fetched and started before the query is
            // built.
            var criteriaController = GetCriteriaController<OpdrachtOpenstaandeSearchCriteria>();
            criteriaController.Start();

            // Nummer is split into a prefix and its last five digits. For 1234567 the prefix "12"
            // is padded to "0012", which gives "0012/34567". A number of 99999 or less, such as
            // 42, becomes "0000/00042". A prefix longer than four digits is not cut.
            // Planningsgebruiker joins the surname and the first name with a space.
            return Query
                .Where(k => k.Applicatie == Global.Data.Applicatie && k.UitgevoerdDatum == null)
                .Select(k => new
                {
                    k.ID,
                    Nummer = k.Nummer > 99999
                        ? k.Nummer.ToString(CultureInfo.InvariantCulture)
                                            .Substring(0, k.Nummer.ToString(CultureInfo.InvariantCulture).Length - 5)
                                            .PadLeft(4, '0') + "/" +
                          k.Nummer.ToString(CultureInfo.InvariantCulture)
                                            .Substring(k.Nummer.ToString(CultureInfo.InvariantCulture).Length - 5, 5)
                        : "0000/" +
                          k.Nummer.ToString(CultureInfo.InvariantCulture)
                                            .Substring(0, k.Nummer.ToString(CultureInfo.InvariantCulture).Length)
                                            .PadLeft(5, '0'),
                    k.PlanningDatum,
                    Gebouw = k.Gebouw.Naam,
                    k.Applicatie,
                    k.Aanvrager,
                    k.UitgevoerdDatum,
                    k.FacturatieDatum,
                    Leverancier = k.Leverancier.Naam,
                    k.Betreft,
                    k.BestelDatum,
                    OpdrachtOorsprong = k.OpdrachtOorsprong.Omschrijving,
                    Planningsgebruiker = k.PlanningsGebruiker.Naam + " " + k.PlanningsGebruiker.Voornaam,
                    Dossier = k.DossierDetail.Dossier.Nummer,
                    k.Bestekaanvraag,
                    k.Bedrag,
                    k.StartDatum,
                    k.EindDatum,
                    k.Discreet,
                    IF_Gebouw = k.Gebouw.ID,
                    IF_Leverancier = k.Leverancier.ID,
                });
        }
    }
}
