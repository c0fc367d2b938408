/*
 * Lists loans still out past their due date as flat, anonymous rows for searching, with key,
 * assignment, building and user reduced to display values plus two ID columns.
 */
using Wellevel.Framework.SearchDatasource;
using Cytato.Data.Modules.HOP.Data;
using System;
using System.Linq;

namespace Cytato.Data.Modules.HOP.Searchers
{
    public sealed class UitleningTeLaatSearchDataSource : SearchDataSource<Uitlening>
    {
        public override IQueryable DataSource()
        {
            // A loan qualifies only with no return time and a due date strictly before today, so
            // one due today is not yet listed.
            return from r in Query
                   where r.TeruggaveTijdstip == null
                   && r.VervalDatum < DateTime.Today
                   select new
                   {
                       r.ID,
                       Sleutel = r.Sleutel.Nummer,
                       r.VervalDatum,
                       r.UitleningTijdstip,
                       r.UitleningOpmerking,
                       r.TeruggaveTijdstip,
                       r.TeruggaveOpmerking,
                       Opdracht = (r.Opdracht.Nummer.ToString().Length > 5 ? r.Opdracht.Nummer.ToString().Substring(0, r.Opdracht.Nummer.ToString().Length - 5).PadLeft(4, '0') + "/" + r.Opdracht.Nummer.ToString().Substring(r.Opdracht.Nummer.ToString().Length - 5, 5) : "0000/" + r.Opdracht.Nummer.ToString().PadLeft(5, '0')),
                       Gebouw = r.Gebouw.Naam,
                       UitleningGebruiker = r.UitleningGebruiker.Naam,
                       r.UitlenerNaam,
                       IF_Gebouw = r.Gebouw.ID,
                       IF_Uitlener = r.Uitlener.ID
                   };
        }

    }

}
