using System;
using System.Linq;
using DevExpress.Xpo;
using Wellevel.Framework.BusinessObjects;
using Cytato.BusinessLogic.Modules.BOE.Logic;
using Cytato.Data.Modules.BOE.Data;
using Cytato.Data.Modules.BOE.Data.Enums;
using Cytato.Data.Modules.FIN.Data;
using Cytato.Data.Modules.NAW.Data;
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
                var highest = uow.Query<Klant>().Max(k => k.Nummer);
                var klant = new Klant(uow) { Naam = "Van den Bossche" };
                Assert.Equal(highest + 1, klant.Nummer);
                Assert.Equal("VANDENBOSSCHE", klant.Naamcode);
                uow.CommitChanges();
            }
            using (var uow = new UnitOfWork())
                Assert.NotNull(uow.Query<Klant>().SingleOrDefault(k => k.Naam == "Van den Bossche"));
        }

        [Theory]
        [InlineData("BE68 5390 0754 7034", "jan@peeters")]
        [InlineData("BE00 5390 0754 7034", "jan@peeters.be")]
        public void KlantWithAnInvalidIbanOrEmailIsRefused(string iban, string email)
        {
            using (var uow = TestDatabase.NewUnitOfWork())
            {
                var naam = "Geweigerd " + Guid.NewGuid();
                new Klant(uow) { Naam = naam, Iban = iban, Bic = "GKCCBEBB", Email = email };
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
                Assert.Equal(Cytato.Data.Global.Data.User.ID, opdracht.GebruikerAanmaak.ID);
                var detail = new BetaalopdrachtDetail(uow) { Betaalopdracht = opdracht, Bedrag = 125m };
                uow.CommitChanges();
                detailId = detail.ID;
            }
            using (var uow = new UnitOfWork())
            {
                var detail = uow.GetObjectByKey<BetaalopdrachtDetail>(detailId);
                Assert.Equal(1, detail.Regelnummer);
                // 00042 (the order), 4, 0001 (the line), then 4240001 mod 97 = 34.
                Assert.Equal("+++000/4240/00134+++", detail.Mededeling);
                Assert.False(detail.Betaalopdracht.Afgeboekt);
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

            var (vrij, melding) = logic.CheckAfpuntingExists(AfpuntingType.ProvisieGlobaal, 314, "Provisie 314", true);

            Assert.False(vrij);
            Assert.EndsWith("Afpunting: " + afpuntingId, melding);
            Assert.True(logic.CheckAfpuntingExists(AfpuntingType.ProvisieGlobaal, 315, "Provisie 315", true).Item1);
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
