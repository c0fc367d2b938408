/*
 * Checks business rules that fire when objects are created or committed through XPO units of work.
 * The rules covered are numbering, validation, structured payment references, reconciliation
 * locking and cascade deletes, merge-field descriptions, and photo archiving. Most tests write in
 * one unit of work, then open a fresh UnitOfWork to read back what actually reached the database.
 * Fresh units work because TestDatabase has already set XpoDefault.DataLayer.
 */
using System;
using System.IO;
using System.Linq;
using DevExpress.Xpo;
using Wellevel.Framework.BusinessObjects;
using Cytato.BusinessLogic.Modules.BOE.Logic;
using Cytato.Data.Modules.BOE.Data;
using Cytato.Data.Modules.BOE.Data.Enums;
using Cytato.Data.Modules.BRF.Data;
using Cytato.Data.Modules.DOC.Data;
using Cytato.Data.Modules.FIN.Data;
using Cytato.Data.Modules.GEN.Data;
using Cytato.Data.Modules.HOP.Data;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Settings;
using Cytato.Data.Settings.Base;
using Xunit;

namespace Cytato.BusinessLogic.Tests
{
    public class BusinessRulesTests
    {
        [Fact]
        public void NewKlantIsNumberedAfterTheHighestAndSaved()
        {
            using (var uow = TestDatabase.NewUnitOfWork())
            {
                // The test database setup inserts a customer numbered 41, so Max never runs on an
                // empty table.
                var highest = uow.Query<Klant>().Max(k => k.Nummer);
                var klant = new Klant(uow) { Naam = "Van den Bossche" };
                Assert.Equal(highest + 1, klant.Nummer);
                // The name code is expected to be the name in upper case with its spaces removed.
                Assert.Equal("VANDENBOSSCHE", klant.Naamcode);
                uow.CommitChanges();
            }
            // Reading through a separate unit of work shows the commit was written to the
            // database, not just kept in memory.
            using (var uow = new UnitOfWork())
                Assert.NotNull(uow.Query<Klant>().SingleOrDefault(k => k.Naam == "Van den Bossche"));
        }

        [Fact]
        public void NewOpdrachtIsNumberedAfterTheHighestOfItsType()
        {
            using (var uow = TestDatabase.NewUnitOfWork())
            {
                var gebouw = new Gebouw(uow) { Code = "OPD", Naam = "Residentie Eik" };
                // An order with an explicit number is seeded, so the next automatic number must
                // follow it. If nothing higher exists, that is 202500042.
                new Opdracht(uow) { Gebouw = gebouw, Nummer = 202500041 };
                uow.CommitChanges();
            }
            long nummer;
            using (var uow = new UnitOfWork())
            {
                var highest = uow.Query<Opdracht>().Max(o => o.Nummer);
                var opdracht = new Opdracht(uow) { Gebouw = uow.Query<Gebouw>().First(g => g.Code == "OPD") };
                Assert.Equal(highest + 1, opdracht.Nummer);
                uow.CommitChanges();
                nummer = opdracht.Nummer;
            }
            using (var uow = new UnitOfWork())
                Assert.Equal(nummer, uow.Query<Opdracht>().Max(o => o.Nummer));
        }

        /// <summary>
        /// The first case has valid IBAN check digits but an e-mail address with no dot in the
        /// domain. The second has a valid e-mail address but IBAN check digits 00, which the IBAN
        /// mod-97 scheme never produces.
        /// </summary>
        [Theory]
        [InlineData("BE68 5390 0754 7034", "jan@peeters")]
        [InlineData("BE00 5390 0754 7034", "jan@peeters.be")]
        public void KlantWithAnInvalidIbanOrEmailIsRefused(string iban, string email)
        {
            using (var uow = TestDatabase.NewUnitOfWork())
            {
                var naam = "Geweigerd " + Guid.NewGuid();
                new Klant(uow) { Naam = naam, Iban = iban, Bic = "GKCCBEBB", Email = email };
                // The commit must throw, and the separate unit of work then confirms no row with
                // this unique name was stored.
                Assert.Throws<ObjectProcessingException>(() => uow.CommitChanges());
                using (var check = new UnitOfWork())
                    Assert.False(check.Query<Klant>().Any(k => k.Naam == naam));
            }
        }

        [Fact]
        public void BetaalopdrachtLineGetsItsNumberAndStructuredReference()
        {
            int detailId;
            using (var uow = TestDatabase.NewUnitOfWork())
            {
                var opdracht = new Betaalopdracht(uow) { Nummer = 202500042 };
                // Creating an order fills GebruikerAanmaak with the user that TestDatabase set as
                // logged in.
                Assert.Equal(Cytato.Data.Global.Data.User.ID, opdracht.GebruikerAanmaak.ID);
                var detail = new BetaalopdrachtDetail(uow) { Betaalopdracht = opdracht, Bedrag = 125m };
                uow.CommitChanges();
                detailId = detail.ID;
            }
            using (var uow = new UnitOfWork())
            {
                var detail = uow.GetObjectByKey<BetaalopdrachtDetail>(detailId);
                // The first line of an order gets line number 1.
                Assert.Equal(1, detail.Regelnummer);
                // 00042 (the order), 4, 0001 (the line), then 4240001 mod 97 = 34.
                Assert.Equal("+++000/4240/00134+++", detail.Mededeling);
                Assert.False(detail.Betaalopdracht.Afgeboekt);
            }
        }

        [Fact]
        public void LineAddedAfterADeletedOneGetsAStructuredReferenceOfItsOwn()
        {
            int opdrachtId;
            using (var uow = TestDatabase.NewUnitOfWork())
            {
                var opdracht = new Betaalopdracht(uow) { Nummer = 202500043 };
                for (int i = 0; i < 3; i++) new BetaalopdrachtDetail(uow) { Betaalopdracht = opdracht, Bedrag = 100m };
                uow.CommitChanges();
                opdrachtId = opdracht.ID;
            }
            using (var uow = new UnitOfWork())
            {
                uow.GetObjectByKey<Betaalopdracht>(opdrachtId).BetaalopdrachtDetailCollection.Single(d => d.Regelnummer == 2).Delete();
                uow.CommitChanges();
            }
            using (var uow = new UnitOfWork())
            {
                new BetaalopdrachtDetail(uow) { Betaalopdracht = uow.GetObjectByKey<Betaalopdracht>(opdrachtId), Bedrag = 50m };
                uow.CommitChanges();
            }
            using (var uow = new UnitOfWork())
            {
                var mededelingen = uow.GetObjectByKey<Betaalopdracht>(opdrachtId).BetaalopdrachtDetailCollection.Select(d => d.Mededeling).ToList();
                Assert.Equal(3, mededelingen.Count);
                // All three remaining references must differ, so the added line must not reuse the
                // reference of an existing line.
                Assert.Equal(3, mededelingen.Distinct().Count());
            }
        }

        [Fact]
        public void ReconciledRecordCannotBeChangedAndTheMessageNamesItsReconciliation()
        {
            int afpuntingId;
            using (var uow = TestDatabase.NewUnitOfWork())
            {
                var afpunting = new Afpunting(uow) { Datum = DateTime.Today };
                new AfpuntingDetail(uow) { Afpunting = afpunting, ReferentieType = AfpuntingType.ProvisieGlobaal, Referentie = 314 };
                uow.CommitChanges();
                afpuntingId = afpunting.ID;
            }
            var logic = new AfpuntingLogic();

            // The call returns a tuple. Reference 314 is already in a saved reconciliation, so the
            // first value is false and the message ends with that reconciliation's ID.
            var (vrij, melding) = logic.CheckAfpuntingExists(AfpuntingType.ProvisieGlobaal, 314, "Provisie 314", true);

            Assert.False(vrij);
            Assert.EndsWith("Afpunting: " + afpuntingId, melding);
            // Reference 315 was never reconciled, so it is reported as free.
            Assert.True(logic.CheckAfpuntingExists(AfpuntingType.ProvisieGlobaal, 315, "Provisie 315", true).Item1);
        }

        [Fact]
        public void MergeFieldTakesItsDutchDescriptionInTheOtherLanguagesAndIsNotRepeated()
        {
            var naam = "Veld " + Guid.NewGuid();
            using (var uow = TestDatabase.NewUnitOfWork())
            {
                var veld = new BriefTypeCustomMergeField(uow) { OmschrijvingN = naam };
                // Setting only the Dutch description fills the French one with the same text.
                Assert.Equal(naam, veld.OmschrijvingF);
                uow.CommitChanges();
            }
            using (var uow = new UnitOfWork())
            {
                new BriefTypeCustomMergeField(uow) { OmschrijvingN = naam };
                // A second field with the same description must be refused at commit.
                Assert.Throws<ObjectProcessingException>(() => uow.CommitChanges());
            }
        }

        [Fact]
        public void SavedPhotoArchivesItsFileInItsDocumentGroup()
        {
            // Reading TestDatabase.Folder here also runs the database setup, which the plain
            // UnitOfWork below depends on.
            var bron = Path.Combine(TestDatabase.Folder, "gevel.jpg");
            File.WriteAllBytes(bron, new byte[] { 1, 2, 3 });
            using (var uow = new UnitOfWork())
            {
                var document = new Document(uow) { Documentgroep = new Documentgroep(uow) { Naam = "Foto's" } };
                document.CopyToTempFolder(bron);
                new Foto(uow) { Omschrijving = "Gevel", Document = document };
                uow.CommitChanges();
                // The '-' stands in when BestandsnaamN is null, because Path.Combine throws on a
                // null argument. The assert then simply fails.
                Assert.True(File.Exists(Path.Combine(SettingsBase<Firma>.Settings.DocumentPath, document.Documentgroep.ID.ToString(), document.BestandsnaamN ?? "-")));
            }
        }

        [Fact]
        public void DeletingOneReconciliationLineDeletesTheWholeReconciliation()
        {
            int afpuntingId;
            using (var uow = TestDatabase.NewUnitOfWork())
            {
                var afpunting = new Afpunting(uow) { Datum = DateTime.Today };
                new AfpuntingDetail(uow) { Afpunting = afpunting, ReferentieType = AfpuntingType.ProvisieGlobaal, Referentie = 501 };
                new AfpuntingDetail(uow) { Afpunting = afpunting, ReferentieType = AfpuntingType.ProvisieGlobaal, Referentie = 502 };
                uow.CommitChanges();
                afpuntingId = afpunting.ID;
            }
            using (var uow = new UnitOfWork())
            {
                // Only one of the two lines is deleted. The asserts below expect both the
                // reconciliation and its other line to be gone as well.
                uow.Query<AfpuntingDetail>().Single(d => d.Referentie == 501).Delete();
                uow.CommitChanges();
            }
            using (var uow = new UnitOfWork())
            {
                Assert.Null(uow.GetObjectByKey<Afpunting>(afpuntingId));
                Assert.False(uow.Query<AfpuntingDetail>().Any(d => d.Referentie == 501 || d.Referentie == 502));
            }
        }
    }
}
