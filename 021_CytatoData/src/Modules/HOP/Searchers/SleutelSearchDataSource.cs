/*
 * Projects each Sleutel from the inherited Query into a flat anonymous row for a search list.
 * Related objects are reduced to single columns (Bos number, Gebouw name, SleutelLocatie code),
 * and the Gebouw ID is kept alongside its name.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using Wellevel.Framework.SearchDatasource;
using Cytato.Data.Modules.HOP.Data;
using Cytato.Data.Modules.NAW.Data;

namespace Cytato.Data.Modules.HOP.Searchers
{
    #region Record Class

    public sealed class SleutelSearchDataSource : SearchDataSource<Sleutel>
    {
        #region Overrides

        public override System.Linq.IQueryable DataSource()
        {
            // A Barcode above zero becomes invariant-culture text left-padded with zeros to eight
            // characters, so 1234 gives 00001234. A Barcode of zero or below gives an empty
            // string.
            return (Query)
              .Select(k => new
              {
                  ID = k.ID,
                  IsUitgeleend = k.IsUitgeleend,
                  IsBos = k.IsBos,
                  SleutelLos = k.SleutelLos,
                  Nummer = k.Nummer,
                  HangtAanSleutelbos = k.Bos.Nummer,
                  Gebouw = k.Gebouw.Naam,
                  Applicatie = k.Applicatie,
                  Omschrijving = k.Omschrijving,
                  Barcode = k.Barcode > 0 ? k.Barcode.ToString(System.Globalization.CultureInfo.InvariantCulture).PadLeft(8, '0') : String.Empty,
                  SleutelNummer = k.SleutelNummer,
                  SleutelMerk = k.SleutelMerk,
                  SleutelSoort = k.SleutelSoort,
                  Locatie = k.SleutelLocatie.Code,
                  Aantal = k.Aantal,
                  Actief = k.Actief,
                  IF_Gebouw = k.Gebouw.ID
              });
        }

        #endregion
    }

    #endregion
}
