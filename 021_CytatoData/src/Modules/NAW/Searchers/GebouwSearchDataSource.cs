/*
 * Supplies buildings for searching as flat rows. Each row combines the building's address,
 * concierge, construction-year and unit-count fields with the postcode and place name taken from
 * its Gemeente.
 */
using DevExpress.Xpo;
using Wellevel.Framework.SearchDatasource;
using System.Linq;
using Cytato.Data.Modules.NAW.Data;

namespace Cytato.Data.Modules.NAW.Searchers
{
    public class GebouwSearchDataSource : SearchDataSource<Gebouw>
    {
        public override IQueryable DataSource()
        {
            // Postcode and Woonplaats are read through the Gemeente reference in the same query.
            // The place name is the Gemeente's Naam under another name, because an anonymous type
            // cannot hold two members called Naam and the building's own Naam is already there.
            return Query.Select(a => new
            {
                ID = a.ID,
                Code = a.Code, 
                Naam = a.Naam,
                Adres = a.Adres,
                Postcode = a.Gemeente.Postcode, 
                Woonplaats = a.Gemeente.Naam,
                OndernemingsNr = a.OndernemingsNr,
                Concierge = a.Concierge,
                ConciergeAppartement = a.ConciergeAppartement,
                ConciergeTelefoon = a.ConciergeTelefoon,
                ConciergeMemo = a.ConciergeMemo,
                Bouwjaar = a.Bouwjaar,
                AantAppartementen = a.AantAppartementen,
                AantWinkels = a.AantWinkels,
                AantGarages = a.AantGarages,
                AantStaanplaatsen = a.AantStaanplaatsen,
                AantKelders = a.AantKelders,
                AantBouwlagen = a.AantBouwlagen,
                BouwlaagMemo = a.BouwlaagMemo,
                Verwarming = a.Verwarming
            });
        }
    }
}
