/*
 * Projects each Uitlening from the inherited Query into a flat row for a search list. The row
 * holds the Sleutel number, due date, loan and return times and remarks, and Gebouw and user
 * names, with the Gebouw and Uitlener IDs beside them. The Opdracht number is reshaped into a
 * slash-separated text form.
 */
using System.Linq;
using DevExpress.Xpo;
using Wellevel.Framework.SearchDatasource;
using Cytato.Data.Modules.HOP.Data;
using Cytato.Data.Modules.NAW.Data;

namespace Cytato.Data.Modules.HOP.Searchers
{
    #region Record Class

    public sealed class UitleningSearchDataSource : SearchDataSource<Uitlening>
    {
        #region Overrides

        public override System.Linq.IQueryable DataSource()
        {
            // Opdracht splits the number's digits five from the right: 1234567 gives 0012/34567. A
            // number of five or fewer digits, such as 42, gives 0000/00042.
            return (Query)
              .Select(r => new
              {
                  ID = r.ID,
                  Sleutel = r.Sleutel.Nummer,
                  VervalDatum = r.VervalDatum,
                  UitleningTijdstip = r.UitleningTijdstip,
                  UitleningOpmerking = r.UitleningOpmerking,
                  TeruggaveTijdstip = r.TeruggaveTijdstip,
                  TeruggaveOpmerking = r.TeruggaveOpmerking,
                  Opdracht = r.Opdracht.Nummer.ToString().Length > 5
                      ? r.Opdracht.Nummer.ToString().Substring(0, r.Opdracht.Nummer.ToString().Length - 5).PadLeft(4, '0') + "/" + r.Opdracht.Nummer.ToString().Substring(r.Opdracht.Nummer.ToString().Length - 5, 5)
                      : "0000/" + r.Opdracht.Nummer.ToString().Substring(0, r.Opdracht.Nummer.ToString().Length).PadLeft(5, '0'),
                  Gebouw = r.Gebouw.Naam,
                  UitlenerNaam = r.UitlenerNaam,
                  UitleningGebruiker = r.UitleningGebruiker.Naam,
                  IF_Gebouw = r.Gebouw.ID, 
                  IF_Uitlener = r.Uitlener.ID
              });
        }
        #endregion
    }

    #endregion

}
