/*
 * Tests the letter workflow end to end against the shared test database. The Letter helper writes
 * a small PDF-like text file for a customer and wraps it in a temporary letter document. Each test
 * then calls the three BriefwisselingLogic steps in the order the logic needs:
 * GenerateBriefwisselingRecords, ProcessBriefwisselingBeforeSave, then
 * ProcessBriefwisselingAfterSave. Afterwards it reads the resulting records from the
 * BriefwisselingGlobal that was handed to the logic by reference.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.Xpo;
using Cytato.BusinessLogic.Modules.BRF.Logic;
using Cytato.Data.Modules.BRF.Data;
using Cytato.Data.Modules.BRF.Data.Enums;
using Cytato.Data.Modules.BRF.Data.NP;
using Cytato.Data.Modules.DOC.Data;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.NAW.Data.Enums;
using Cytato.Data.Settings;
using Cytato.Data.Settings.Base;
using Xunit;

namespace Cytato.BusinessLogic.Tests
{
    public class BriefwisselingLogicTests
    {
        /// <summary>
        /// The file content embeds the customer name, so the test can later match each archived
        /// copy to its customer. An e-mail address is filled in only for letters sent by e-mail;
        /// printed letters get null.
        /// </summary>
        private static BriefwisselingTempDocument Letter(BriefType briefType, Klant klant, WijzeCommunicatie wijze, string folder)
        {
            var url = Path.Combine(folder, klant.Naam + ".pdf");
            File.WriteAllText(url, "%PDF-1.4 brief voor " + klant.Naam);
            return new BriefwisselingTempDocument
            {
                SjabloonGuid = briefType.Guid, WorkingType = typeof(Klant), WorkingId = klant.ID, KlantId = klant.ID,
                DocumentUrl = url, Bestandsnaam = klant.Naam, Taal = Taal.Nederlands, WijzeCommunicatie = wijze,
                Email = wijze == WijzeCommunicatie.Email ? "an@claes.be" : null, EmailGuid = Guid.NewGuid().ToString()
            };
        }

        [Fact]
        public void SavingALetterToTwoCustomersRecordsAPrintedAndAMailedLetterInTheDocuments()
        {
            // Reading TestDatabase.Folder runs the one-time database setup, so the letter folder
            // sits inside the temporary test folder.
            var folder = Directory.CreateDirectory(Path.Combine(TestDatabase.Folder, "brieven")).FullName;
            using (var uow = TestDatabase.NewUnitOfWork())
            {
                var briefType = new BriefType(uow) { Code = "MAIL", Omschrijving = "Mailing", Soort = BriefSoort.Mailing };
                var groep = new Documentgroep(uow) { Naam = "Briefwisseling klanten", DocsMogelijk = true };
                var peeters = new Klant(uow) { Naam = "Brief Peeters" };
                uow.CommitChanges();
                var claes = new Klant(uow) { Naam = "Brief Claes", Email = "an@claes.be" };
                uow.CommitChanges();

                var global = new BriefwisselingGlobal(uow);
                var settings = new BriefwisselingSettings
                {
                    BriefType = briefType, Datum = DateTime.Today, BetreftN = "Onderhoud lift", BewarenInBriefWisseling = true,
                    DocumentenGroepKlant = groep, DocumentenGroepLeverancier = groep
                };
                // The global and settings objects are passed by reference; the test later reads
                // the created letters from global.BriefwisselingCollection.
                var logic = new BriefwisselingLogic(uow, new List<Klant> { peeters, claes }, ref global, ref settings);
                var brieven = new List<BriefwisselingTempDocument>
                {
                    Letter(briefType, peeters, WijzeCommunicatie.Afdruk, folder),
                    Letter(briefType, claes, WijzeCommunicatie.Email, folder),
                };
                var briefTypes = new List<BriefType> { briefType };

                logic.GenerateBriefwisselingRecords(briefTypes, ref brieven);
                logic.ProcessBriefwisselingBeforeSave(new List<BriefwisselingBijlageRow>());
                // The after-save step is asynchronous, so the test blocks on it with
                // GetAwaiter().GetResult() before checking results.
                logic.ProcessBriefwisselingAfterSave(brieven, false, false, false, false, null, briefTypes).GetAwaiter().GetResult();

                var briefwisseling = global.BriefwisselingCollection.Single();
                // The expected number is the year times 100000 plus one. For 2025 that is
                // 202500001.
                Assert.Equal(DateTime.Today.Year * 100000 + 1, briefwisseling.Nummer);
                // Details are sorted by customer name, so the e-mailed letter comes first, as the
                // next two asserts expect.
                var details = briefwisseling.BriefwisselingDetailCollection.OrderBy(d => d.Klant.Naam).ToList();
                Assert.Equal(new[] { "Brief Claes", "Brief Peeters" }, details.Select(d => d.Klant.Naam));
                Assert.Equal(new[] { WijzeCommunicatie.Email, WijzeCommunicatie.Afdruk }, details.Select(d => d.WijzeCommunicatie).ToArray());
                foreach (var detail in details)
                {
                    Assert.Equal("Onderhoud lift", detail.Betreft);
                    Assert.Equal(groep.ID, detail.Document.Documentgroep.ID);
                    Assert.Equal(detail.Klant.ID, detail.Document.Klant.ID);
                    // Each letter's file is expected in DocumentPath, under a subfolder named
                    // after the group ID, with the document's BestandsnaamN as the file name.
                    var archived = Path.Combine(SettingsBase<Firma>.Settings.DocumentPath, groep.ID.ToString(), detail.Document.BestandsnaamN);
                    Assert.Equal("%PDF-1.4 brief voor " + detail.Klant.Naam, File.ReadAllText(archived));
                }
            }
        }

        [Fact]
        public void LettersOfTwoTypesSavedTogetherEachGetTheirOwnNumber()
        {
            var folder = Directory.CreateDirectory(Path.Combine(TestDatabase.Folder, "brieven2")).FullName;
            using (var uow = TestDatabase.NewUnitOfWork())
            {
                var uitnodiging = new BriefType(uow) { Code = "UITN", Omschrijving = "Uitnodiging", Soort = BriefSoort.Mailing };
                var herinnering = new BriefType(uow) { Code = "HERI", Omschrijving = "Herinnering", Soort = BriefSoort.Mailing };
                var groep = new Documentgroep(uow) { Naam = "Briefwisseling nummers", DocsMogelijk = true };
                var maes = new Klant(uow) { Naam = "Brief Maes" };
                uow.CommitChanges();
                var wouters = new Klant(uow) { Naam = "Brief Wouters" };
                uow.CommitChanges();

                // The Applicatie comes from the global data, which the test database setup sets to
                // Syndic.
                var global = new BriefwisselingGlobal(uow) { Applicatie = Cytato.Data.Global.Data.Applicatie };
                var settings = new BriefwisselingSettings
                {
                    BriefType = uitnodiging, Datum = DateTime.Today, BetreftN = "Jaarvergadering", BewarenInBriefWisseling = true,
                    DocumentenGroepKlant = groep, DocumentenGroepLeverancier = groep
                };
                var logic = new BriefwisselingLogic(uow, new List<Klant> { maes, wouters }, ref global, ref settings);
                var brieven = new List<BriefwisselingTempDocument>
                {
                    Letter(uitnodiging, maes, WijzeCommunicatie.Afdruk, folder),
                    Letter(herinnering, wouters, WijzeCommunicatie.Afdruk, folder),
                };
                // Two letter types are saved in one pass, one letter of each.
                var briefTypes = new List<BriefType> { uitnodiging, herinnering };

                logic.GenerateBriefwisselingRecords(briefTypes, ref brieven);
                logic.ProcessBriefwisselingBeforeSave(new List<BriefwisselingBijlageRow>());
                logic.ProcessBriefwisselingAfterSave(brieven, false, false, false, false, null, briefTypes).GetAwaiter().GetResult();

                var nummers = global.BriefwisselingCollection.Select(b => b.Nummer).OrderBy(n => n).ToList();
                Assert.Equal(2, nummers.Count);
                // Each type gets its own record, and their numbers are consecutive: for example
                // 202500002 and 202500003, not one shared number.
                Assert.Equal(nummers[0] + 1, nummers[1]);
            }
        }
    }
}
