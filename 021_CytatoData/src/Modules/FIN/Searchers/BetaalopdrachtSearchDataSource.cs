/*
 * Builds the search query for Betaalopdracht records of the current application, projecting each
 * one into a display row with a formatted number and the creating, approving and sending users'
 * names.
 */
namespace Cytato.Data.Modules.FIN.Searchers
{
    using System.Globalization;
    using System.Linq;

    using Wellevel.Framework.SearchDatasource;

    using Cytato.Data;
    using Cytato.Data.Modules.FIN.Data;
    using Cytato.Data.Modules.FIN.Data.Enums;

    public class BetaalopdrachtSearchDataSource : SearchDataSource<Betaalopdracht>
    {
        public override IQueryable DataSource()
        {
            // Only records whose Applicatie equals Global.Data.Applicatie are returned, so other
            // applications' records never appear.
            return
                from r in this.Query
                where r.Applicatie == Global.Data.Applicatie
                select
                    new
                        {
                            // Nummer splits off the last five digits behind a slash and zero-pads
                            // the rest to four, e.g. 1234567 gives "0012/34567" and 42 gives
                            // "0000/00042". Each user column joins Naam and Voornaam with a space.
                            r.ID,
                            Nummer = r.Nummer.ToString(CultureInfo.InvariantCulture).Length > 5 ? r.Nummer.ToString(CultureInfo.InvariantCulture).Substring(0, r.Nummer.ToString(CultureInfo.InvariantCulture).Length - 5).PadLeft(4, '0') + "/" + r.Nummer.ToString(CultureInfo.InvariantCulture).Substring(r.Nummer.ToString(CultureInfo.InvariantCulture).Length - 5, 5) : "0000/" + r.Nummer.ToString(CultureInfo.InvariantCulture).Substring(0, r.Nummer.ToString(CultureInfo.InvariantCulture).Length).PadLeft(5, '0'),
                            r.Oorsprong,
                            r.DatumAanmaak,
                            GebruikerAanmaak = r.GebruikerAanmaak.Naam + " " + r.GebruikerAanmaak.Voornaam,
                            r.DatumGoedkeuring,
                            GebruikerGoedkeuring = r.GebruikerGoedkeuring.Naam + " " + r.GebruikerGoedkeuring.Voornaam,
                            r.DatumVerzending,
                            GebruikerVerzending = r.GebruikerVerzending.Naam + " " + r.GebruikerVerzending.Voornaam,
                            r.Afgeboekt
                        };
        }
    }
}
