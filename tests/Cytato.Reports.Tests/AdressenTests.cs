/*
 * Prints the address list for two customers whose numbers run opposite to their names. It checks
 * that the blocks come out sorted by name, and that each shows the communication address only when
 * that address's town has a country, otherwise the main address.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Reports.Modules.NAW;
using DevExpress.Xpo;
using Xunit;

namespace Cytato.Reports.Tests
{
    public class AdressenTests : Database
    {
        [Fact]
        public void KlantenlijstSortsByNameAndTakesTheCommunicationAddressOnlyWhereItsTownHasACountry()
        {
            using (var uow = new UnitOfWork())
            {
                var brussel = new Gemeente(uow) { Postcode = "1000", Naam = "Brussel", Land = new Land(uow) { Naam = "België" } };
                var gent = new Gemeente(uow) { Postcode = "9000", Naam = "Gent" };
                var zeger = new Klant(uow) { Nummer = 1, Naam = "Zeger", Adres = "Kerkstraat 1", Gemeente = gent, CommunicatieAdres = "Postbus 7", CommunicatieGemeente = brussel };
                var aerts = new Klant(uow) { Nummer = 2, Naam = "Aerts", Adres = "Dorpsplein 2", Gemeente = brussel, CommunicatieAdres = "Veldweg 3", CommunicatieGemeente = gent };

                var lines = Print(new RptAdressen(new RptKlantenAfdrukParams(new List<Klant> { zeger, aerts })));

                Assert.StartsWith("Lijst klanten", lines[0]);
                // Customer 2 is expected before customer 1 because the list is ordered by name,
                // not by number.
                var aertsAt = Array.FindIndex(lines, l => l.StartsWith("2  Aerts"));
                var zegerAt = Array.FindIndex(lines, l => l.StartsWith("1  Zeger"));
                Assert.True(aertsAt > 0 && zegerAt > aertsAt, string.Join("\n", lines));
                // the address column of each customer's block; Aerts' communication town has no country, so the main address is printed
                string Adres(int from, int to) => string.Join(", ", lines.Skip(from + 1).Take(to - from - 1).Select(l => l.Split(new[] { "  " }, StringSplitOptions.None)[0]).Where(c => c != "Tel"));
                Assert.Equal("Dorpsplein 2, 1000 - Brussel, België", Adres(aertsAt, zegerAt));
                Assert.Equal("Postbus 7, 1000 - Brussel, België", Adres(zegerAt, lines.Length));
            }
        }
    }
}
