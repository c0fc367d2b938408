/*
 * Supplies a search grid with Betaalopdracht rows of the current application that have been sent
 * but not yet written off. Each row is projected into a flat anonymous record. The record holds a
 * formatted number and the creating, approving and sending users, each shown as Naam followed by
 * Voornaam.
 */
using System.Globalization;
using System.Linq;
using Wellevel.Framework.SearchDatasource;
using Cytato.Data.Modules.FIN.Data;

namespace Cytato.Data.Modules.FIN.Searchers
{
    public class BetaalopdrachtAfTeBoekenSearchDataSource : SearchDataSource<Betaalopdracht>
    {
        public override IQueryable DataSource()
        {
            // Keeps only rows where Applicatie equals Global.Data.Applicatie, Afgeboekt is false
            // and DatumVerzending is set. The projection is returned as a non-generic IQueryable.
            return from r in Query
                   where r.Applicatie == Global.Data.Applicatie && r.Afgeboekt == false && r.DatumVerzending != null
                   select new 
                   {
                         // Below ID, Nummer is split into a prefix and its last five digits, with
                         // the prefix padded to four. For example, 1200345 becomes "0012/00345",
                         // and a number of five digits or fewer, such as 42, becomes "0000/00042".
                         ID = r.ID, 
                         Nummer = (r.Nummer.ToString(CultureInfo.InvariantCulture).Length > 5? r.Nummer.ToString(CultureInfo.InvariantCulture).Substring(0, r.Nummer.ToString(CultureInfo.InvariantCulture).Length - 5).PadLeft(4, '0') + "/" + r.Nummer.ToString(CultureInfo.InvariantCulture).Substring(r.Nummer.ToString(CultureInfo.InvariantCulture).Length - 5, 5) : "0000/" + r.Nummer.ToString(CultureInfo.InvariantCulture).PadLeft(5, '0')),
                         Oorsprong = r.Oorsprong,
                         DatumAanmaak = r.DatumAanmaak,
                         GebruikerAanmaak = (r.GebruikerAanmaak.Naam + " " + r.GebruikerAanmaak.Voornaam),
                         DatumGoedkeuring = r.DatumGoedkeuring,
                         GebruikerGoedkeuring = (r.GebruikerGoedkeuring.Naam + " " + r.GebruikerGoedkeuring.Voornaam),
                         DatumVerzending = r.DatumVerzending,
                         GebruikerVerzending = (r.GebruikerVerzending.Naam + " " + r.GebruikerVerzending.Voornaam)
                    };
        }
    }
}
