/*
 * Exposes suppliers to the search framework as a flat query with one column per field. The
 * inherited Query is projected so that related address and title objects become single text
 * columns.
 */
using System.Linq;

using DevExpress.Xpo;

using Wellevel.Framework.SearchDatasource;

using Cytato.Data.Modules.NAW.Data;

namespace Cytato.Data.Modules.NAW.Searchers
{
    public class LeverancierSearchDataSource : SearchDataSource<Leverancier>
    {
        public override IQueryable DataSource()
        {
            // Each anonymous member becomes a column. Gemeente is split into Postcode and
            // Woonplaats, and Aanspreek and Aanhef are reduced to their Titel. Renaming a member
            // here renames that column in the result.
            return Query.Select(a => new
            {
                a.ID,
                a.Nummer,
                a.Naam,
                a.Naamcode,
                a.Roepnaam,
                a.Adres,
                Postcode = a.Gemeente.Postcode,
                Woonplaats = a.Gemeente.Naam,
                a.Telefoon,
                a.Gsm,
                a.Fax,
                a.Email,
                a.Website,
                a.Taal,
                a.Telefoon2,
                a.OndernemingsNr,
                a.Bban,
                a.Contact,
                a.ContactTelefoon,
                a.Email2,
                a.Email3,
                a.Email4,
                a.Iban,
                a.Website2,
                a.Bic,
                Aanspreek = a.Aanspreek.Titel,
                Aanhef = a.Aanhef.Titel
            });
        }
    }
}
