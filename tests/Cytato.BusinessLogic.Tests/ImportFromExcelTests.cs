/*
 * Tests the customer import from an Excel sheet. A generated .xlsx is fed twice through the
 * private ImporteerKlanten method, reached by reflection. The test then checks that each named row
 * was stored once, with its language, e-mail, IBAN, municipality and contact. It also checks that
 * a bad e-mail address ends up in the remark instead of the e-mail field.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using DevExpress.Xpo;
using Cytato.BusinessLogic.Modules.IMP;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.NAW.Data.Enums;
using Xunit;

namespace Cytato.BusinessLogic.Tests
{
    public class ImportFromExcelTests
    {
        // Import() asks for the file in a dialog and hands its name to this step.
        private static void Import(string file) =>
            typeof(ImportFromExcelBL).GetMethod("ImporteerKlanten", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(new ImportFromExcelBL(), new object[] { file });

        [Fact]
        public void ImportsTheCustomersOfTheSheetOnce()
        {
            var file = Path.Combine(TestDatabase.Folder, "klanten.xlsx");
            // The first row is fully valid. The second uses the short language value "N" and an
            // unusable e-mail. The third has no name and is expected not to be imported.
            Xlsx.Write(file, "Klant", new[]
            {
                new[] { "Naam", "Adres", "Postcode", "Woonplaats", "Taal", "Email", "Bankrekening", "Bic", "ContactNaam1", "ContactGeslacht1" },
                new[] { "Import Dubois", "Rue Haute 5", "1000", "Brussel", "Frans", "marie@dubois.be", "BE68539007547034", "GKCCBEBB", "Marie Dubois", "V" },
                new[] { "Import Maes", "Kerkstraat 12", "9000", "Gent", "N", "geen-mail", "", "", "", "" },
                new[] { "", "Zonder naam 1", "9000", "Gent", "", "", "", "", "", "" },
            });

            Import(file);
            // Importing the same file a second time must not create duplicates; the name list
            // below must still hold exactly two customers.
            Import(file);

            using (var uow = new UnitOfWork())
            {
                var klanten = uow.Query<Klant>().Where(k => k.Naam.StartsWith("Import ")).OrderBy(k => k.Naam).ToList();
                Assert.Equal(new[] { "Import Dubois", "Import Maes" }, klanten.Select(k => k.Naam));
                var dubois = klanten[0];
                Assert.Equal(Taal.Frans, dubois.Taal);
                Assert.Equal("marie@dubois.be", dubois.Email);
                Assert.Equal("BE68539007547034", dubois.Iban);
                Assert.Equal("1000", dubois.Gemeente.Postcode);
                Assert.Equal("Brussel", dubois.Gemeente.Naam);
                var contact = uow.Query<Klantcommunicatie>().Single(c => c.Klant.ID == dubois.ID);
                Assert.Equal("Marie Dubois", contact.Naam);
                Assert.Equal(Geslacht.Vrouw, contact.Geslacht);
                var maes = klanten[1];
                Assert.Equal(Taal.Nederlands, maes.Taal);
                // The invalid address is not stored as e-mail; the remark keeps it along with a
                // note.
                Assert.Null(maes.Email);
                Assert.Contains("geen-mail > ongeldig e-mailadres", maes.Opmerking);
                // Both customers' municipalities are expected to share one country record.
                Assert.Equal(maes.Gemeente.Land.ID, dubois.Gemeente.Land.ID);
            }
        }
    }
}
