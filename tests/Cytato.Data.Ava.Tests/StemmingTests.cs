/*
 * Imports the meeting of Meeting, marks attendance, creates one stem per attendance row for each
 * agenda point and sets their choices, then checks the totals and the result each point gets from
 * its required majority. The shares come from key ALG: A1 300, A2 200, B1 500, 1000 in all; point
 * 1 needs half, point 2 three quarters.
 */
using System.Linq;
using Cytato.Data.Ava.Modules.AVA.Data;
using Cytato.Data.Modules.AVA.Data.Enums;
using DevExpress.Xpo;
using Xunit;

namespace Cytato.Data.Ava.Tests
{
    public class StemmingTests : Meeting
    {
        /// <summary>Everyone present; the stems of both agenda points made with the key ALG, ready to be scanned.</summary>
        private AlgemeneVergaderingAgendapunt[] OpenStemming(UnitOfWork uow)
        {
            var vergadering = Import(uow, MeetingFile);
            foreach (var aanwezigheid in vergadering.AanwezigheidCollection) aanwezigheid.Aanwezig = true;
            // Ordered by Nummer, so index 0 is point 1 (half) and index 1 is point 2 (three
            // quarters).
            var punten = vergadering.AlgemeneVergaderingAgendapuntCollection.OrderBy(p => p.Nummer).ToArray();
            foreach (var punt in punten) punt.MaakStemmen(punt, "ALG", uow);
            uow.CommitChanges();
            // Attendance and shares are set on the stems only after the stems are created and
            // committed.
            foreach (var punt in punten)
            {
                punt.SetAanwezigheid();
                foreach (var stem in punt.StemCollection) stem.GetBerekendAandeel();
            }
            return punten;
        }

        /// <summary>
        /// Sets both choices and lets BepaalStemResultaat classify the vote; the stem is returned
        /// so a test can assert on its result.
        /// </summary>
        private static Stem Stemt(AlgemeneVergaderingAgendapunt punt, string privatief, bool voor, bool tegen)
        {
            var stem = punt.StemCollection.Single(s => s.Privatief == privatief);
            stem.StemVoor = voor;
            stem.StemTegen = tegen;
            stem.BepaalStemResultaat();
            return stem;
        }

        [Fact]
        public void EachAgendaPointIsDecidedByItsMajority()
        {
            using (var uow = new UnitOfWork())
            {
                var punten = OpenStemming(uow);
                foreach (var punt in punten)
                {
                    // For: A2 200 + B1 500 = 700 of 1000 valid shares, on both points.
                    Stemt(punt, "A1", false, true);
                    Stemt(punt, "A2", true, false);
                    Stemt(punt, "B1", true, false);
                    punt.SetDataTotalen();
                    Assert.Equal(700m, punt.AantalAandelenVoor);
                    Assert.Equal(1000m, punt.TotaalAandelenGeldig);
                }
                Assert.Equal(ResultaatType.Voor, punten[0].Resultaat);  // 70 % > 1/2
                Assert.Equal(ResultaatType.Tegen, punten[1].Resultaat); // 70 % < 3/4
            }
        }

        [Fact]
        public void BlankAndDoubleVotesAreNotValid()
        {
            using (var uow = new UnitOfWork())
            {
                var punt = OpenStemming(uow)[0];
                // Voting both for and against makes B1's 500 shares invalid.
                Assert.Equal(StemResultaatType.Ongeldig, Stemt(punt, "B1", true, true).StemResultaat);
                punt.SetDataTotalen();
                // A1 and A2 never voted, so after SetDataTotalen both count as blank: 300 + 200 =
                // 500, with no valid shares left and the point rejected.
                Assert.Equal(StemResultaatType.Blanco, punt.StemCollection.Single(s => s.Privatief == "A1").StemResultaat);
                Assert.Equal(new[] { 500m, 500m, 0m }, new[] { punt.AantalAandelenBlanco, punt.AantalAandelenOngeldig, punt.TotaalAandelenGeldig });
                Assert.Equal(ResultaatType.Tegen, punt.Resultaat);
            }
        }

        [Fact]
        public void StemmenAreMadeOncePerAttendanceAndDeletedWithTheirChoices()
        {
            using (var uow = new UnitOfWork())
            {
                var punt = Import(uow, MeetingFile).AlgemeneVergaderingAgendapuntCollection.Single(p => p.Nummer == 1);
                punt.MaakStemmen(punt, "ALG", uow);
                uow.CommitChanges();
                // A second MaakStemmen must not add stems: the list below still has one entry per
                // attendance row, formatted without decimals and sorted.
                punt.MaakStemmen(punt, "ALG", uow);
                uow.CommitChanges();
                Assert.Equal(new[] { "A1 300", "A2 200", "B1 500" }, punt.StemCollection.Select(s => $"{s.Privatief} {s.Aandeel:0}").OrderBy(s => s));

                var keuze = new AlgemeneVergaderingAgendapuntKeuze(uow) { AlgemeneVergaderingAgendapunt = punt, Nummer = 1, BetreftN = "Offerte A" };
                // Links a choice to the first stem, so VerwijderStemmen has a dependent Stemkeuze
                // to remove.
                new Stemkeuze(uow) { StemResultaat = punt.StemCollection.First(), AlgemeneVergaderingAgendapunt = keuze };
                uow.CommitChanges();
                punt.VerwijderStemmen(punt, uow);
                uow.CommitChanges();
            }

            // A fresh unit of work reads what was committed: stems and their choices are gone, but
            // the agenda point's Keuze stays.
            using (var uow = new UnitOfWork())
            {
                Assert.Empty(uow.Query<Stem>());
                Assert.Empty(uow.Query<Stemkeuze>());
                Assert.Single(uow.Query<AlgemeneVergaderingAgendapuntKeuze>());
            }
        }

        [Fact]
        public void RechtsgeldigheidCountsSharesAndOwnersPresentAndRepresented()
        {
            using (var uow = new UnitOfWork())
            {
                var vergadering = Import(uow, MeetingFile);
                // A1 and A2 attend; B1 is represented by proxy, with A1's row as holder.
                Row(vergadering, "A1").Aanwezig = true;
                Row(vergadering, "A2").Aanwezig = true;
                Row(vergadering, "B1").VolmachtNP = true;
                Row(vergadering, "B1").VolmachthebberGuid = Row(vergadering, "A1").Guid;

                // Shares: 1000 in total, 300 + 200 present, B1's 500 by proxy.
                Assert.Equal(new[] { 1000m, 500m, 500m }, new[] { vergadering.GeefAandelenTotaal(), vergadering.GeefAandelenAanwezig(), vergadering.GeefAandelenVolmacht() });
                // Owners are counted per owner, not per row: A1 and A2 share KlantSid 101, so 2 in
                // total, 1 present and 1 by proxy.
                Assert.Equal(new[] { 2m, 1m, 1m }, new[] { vergadering.GeefEigenaarsTotaal(), vergadering.GeefEigenaarsAanwezig(), vergadering.GeefEigenaarsVolmacht() });
            }
        }
    }
}
