/*
 * Tests AlgemeneVergaderingLogic.ZetLaattijdigAanwezig directly on XPO objects, without a form. It
 * covers an owner arriving late and represented by a named helper, and the same case when the
 * helper would then hold too many proxies. The meeting and presences are committed before the
 * call. CloseMessages closes any message the logic shows, so the test does not block.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Cytato.BusinessLogic.Modules.AVA.Logic;
using Cytato.Data.Ava.Modules.AVA.Data;
using Cytato.Data.Modules.AVA.Data.Enums;
using Xunit;

namespace Cytato.BusinessLogic.Tests
{
    public class AlgemeneVergaderingLogicTests
    {
        [Fact]
        public void LateOwnerRepresentedByAProxyIsMarkedWithAValidProxy()
        {
            using (var uow = TestDatabase.NewUnitOfWork())
            {
                var vergadering = new AlgemeneVergadering(uow) { GebouwVerdeelSleutel = 1000m };
                var eigenaar = new Aanwezigheid(uow) { AlgemeneVergadering = vergadering, Klant = 7, Naam = "Peeters", Aandeel = 120m, Guid = Guid.NewGuid() };
                new Aanwezigheid(uow) { AlgemeneVergadering = vergadering, Klant = 8, Naam = "Claes", Aandeel = 80m, Aanwezig = true, Guid = Guid.NewGuid() };
                uow.CommitChanges();
                var aankomst = new DateTime(2025, 3, 14, 20, 15, 0);

                // The helper is given by name, with null as the third argument, no ticked proxies
                // and a fixed arrival time; the result is expected to be false.
                var zelfAanwezig = new AlgemeneVergaderingLogic().ZetLaattijdigAanwezig(vergadering, eigenaar, null, "Janssens", new LaVolmachtNp[0], aankomst);

                Assert.False(zelfAanwezig);
                // Exactly one Volmachthebber presence is created, with the helper's name, and it
                // is marked present in the owner's place.
                var volmachthebber = vergadering.AanwezigheidCollection.Single(a => a.Type == AanwezigheidsType.Volmachthebber);
                Assert.Equal("Janssens", volmachthebber.Naam);
                Assert.True(volmachthebber.Aanwezig);
                Assert.False(eigenaar.Aanwezig);
                Assert.True(eigenaar.VolmachtNP);
                Assert.Equal(volmachthebber.Guid, eigenaar.VolmachthebberGuid);
                Assert.Equal(aankomst, eigenaar.LaattijdigAanwezig);
                var volmacht = vergadering.VolmachtCollection.Single();
                Assert.Equal(7, volmacht.Eigenaar);
                Assert.Equal("Janssens", volmacht.AnderDanEigenaar);
                Assert.True(volmacht.Geldig);
                // The proxy's details carry the owner's whole share: 120 of the 1000.
                Assert.Equal(120m, volmacht.VolmachtDetailCollection.Sum(d => d.Aandeel));
            }
        }

        [Fact]
        public void LateOwnerWhoseProxyToAHelperIsInvalidLosesTheProxyAndItsLinks()
        {
            using (var uow = TestDatabase.NewUnitOfWork())
            {
                var vergadering = new AlgemeneVergadering(uow) { GebouwVerdeelSleutel = 1000m };
                var eigenaar = new Aanwezigheid(uow) { AlgemeneVergadering = vergadering, Klant = 7, Naam = "Peeters", Aandeel = 120m, Guid = Guid.NewGuid() };
                foreach (var klant in new[] { 8, 9, 10 })
                {
                    // Three owners already gave their proxy to Janssens, so a fourth makes them all invalid.
                    new Aanwezigheid(uow) { AlgemeneVergadering = vergadering, Klant = klant, Naam = "Eigenaar " + klant, Aandeel = 80m, Guid = Guid.NewGuid() };
                    // Each of the three proxies names the same helper and is valid.
                    new Volmacht(uow) { Vergadering = vergadering, Eigenaar = klant, AnderDanEigenaar = "Janssens", Geldig = true, OntvangenOp = DateTime.Today };
                }
                // An owner checked in the list also gives his proxy to Janssens, the fourth, and loses it.
                var aangevinkt = new Aanwezigheid(uow) { AlgemeneVergadering = vergadering, Klant = 11, Naam = "Claes", Aandeel = 80m, Guid = Guid.NewGuid() };
                uow.CommitChanges();

                // Id 11 matches the Klant of the ticked owner. With the late owner, that makes
                // five proxies for the helper, and CloseMessages closes any warning.
                var zelfAanwezig = CloseMessages(() => new AlgemeneVergaderingLogic().ZetLaattijdigAanwezig(vergadering, eigenaar, null, "Janssens", new[] { new LaVolmachtNp { Id = 11, Check = true } }, DateTime.Now));

                Assert.False(zelfAanwezig);
                // Both new proxies end up deleted, and both owners lose their link to the helper.
                Assert.DoesNotContain(vergadering.VolmachtCollection, v => v.Eigenaar == 11 && !v.IsDeleted);
                Assert.Equal(Guid.Empty, aangevinkt.VolmachthebberGuid);
                Assert.DoesNotContain(vergadering.VolmachtCollection, v => v.Eigenaar == 7 && !v.IsDeleted);
                Assert.Equal(Guid.Empty, eigenaar.VolmachthebberGuid);
                Assert.False(eigenaar.VolmachtNP);
            }
        }

        /// <summary>Runs the action, closing each message it shows, so none blocks a test.</summary>
        private static T CloseMessages<T>(Func<T> action)
        {
            // The timer only ticks while a message loop runs, such as that of a modal message;
            // setting DialogResult on a modal form closes it.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var message = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (message != null) message.DialogResult = DialogResult.OK;
            };
            timer.Start();
            // The timer is disposed even when the action throws.
            try { return action(); }
            finally { timer.Dispose(); }
        }
    }
}
