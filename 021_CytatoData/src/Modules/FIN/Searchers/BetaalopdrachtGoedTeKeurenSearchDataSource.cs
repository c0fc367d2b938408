/*
 * Lists the payment orders of the current Global.Data.Applicatie that have no approval date yet.
 * Each one becomes a search row with a formatted number, its origin, its creation date and the
 * creator's surname followed by first name.
 */
namespace Cytato.Data.Modules.FIN.Searchers
{
    using System.Globalization;
    using System.Linq;
    using Wellevel.Framework.SearchDatasource;
    using DevExpress.Xpo;
    using DevExpress.Xpo.DB;
    using Cytato.Data.Modules.FIN.Data;

    public class BetaalopdrachtGoedTeKeurenSearchDataSource : SearchDataSource<Betaalopdracht>
    {
        public override System.Linq.IQueryable DataSource()
        {
            // Both conditions must hold, so once DatumGoedkeuring is set the order drops out of
            // this list.
            var query = this.Query.Where(r => r.Applicatie == Global.Data.Applicatie && r.DatumGoedkeuring == null);

            return
                from r in query
                select new
                {
                    // The last five digits of Nummer go after a slash and any digits before them
                    // are left-padded to four, so 1234567 gives 0012/34567 and 42 gives
                    // 0000/00042.
                    ID = r.ID,
                    Nummer = r.Nummer.ToString(CultureInfo.InvariantCulture).Length > 5 ? r.Nummer.ToString(CultureInfo.InvariantCulture).Substring(0, r.Nummer.ToString(CultureInfo.InvariantCulture).Length - 5).PadLeft(4, '0') + "/" + r.Nummer.ToString(CultureInfo.InvariantCulture).Substring(r.Nummer.ToString(CultureInfo.InvariantCulture).Length - 5, 5) : "0000/" + r.Nummer.ToString(CultureInfo.InvariantCulture).Substring(0, r.Nummer.ToString(CultureInfo.InvariantCulture).Length).PadLeft(5, '0'),
                    Oorsprong = r.Oorsprong,
                    DatumAanmaak = r.DatumAanmaak,
                    GebruikerAanmaak = r.GebruikerAanmaak.Naam + " " + r.GebruikerAanmaak.Voornaam
                };
        }
    }
}
