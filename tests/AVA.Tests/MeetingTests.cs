/*
 * Runs whole meeting scenarios through the hub's buttons on the imported meeting: scanning votes
 * and ballots, late arrivals with their proxies, export to XML and the proxy edit form. Scanning
 * answers the hub's scan form by writing each barcode into its private field and calling its
 * private handler. Stem looks a vote up by point number and owner name. Most tests assert on the
 * objects of the hub's unit of work; one reads back through a new unit of work instead.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Serialization;
using Cytato.Data.Ava.Modules.AVA.Data;
using Cytato.Data.Modules.AVA.Data;
using Cytato.Generic.Reports;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using AVA.Modules.AVA.Searchers;
using Xunit;

namespace AVA.Tests
{
    public class MeetingTests : AvaStarted
    {
        /// <summary>In the scan form the hub opens: reads the barcodes as the scanner types them into its field, then closes it.</summary>
        private static Action<Form> Scanning(params string[] barcodes) => dialog => dialog.BeginInvoke((Action)(() =>
        {
            // The scans are queued with BeginInvoke, so they run after Answer's tick returns; a
            // question a scan raises then reaches the next answer, as in the absent-owner test.
            foreach (var barcode in barcodes)
            {
                ((Control)Field(dialog, "scan")).Text = barcode;
                Invoke(dialog, "VerwerkScan");
            }
            // Closing ends the scan form's modal loop, so the button click returns.
            dialog.Close();
        }));

        private static Stem Stem(AlgemeneVergadering vergadering, int punt, string naam) =>
            vergadering.AlgemeneVergaderingAgendapuntCollection.Single(p => p.Nummer == punt).StemCollection.Single(s => s.Eigenaar == naam);

        [Fact]
        public void ImportedMeetingIsListedInTheHub()
        {
            var row = Hub.GridView.GetRow(0);
            Assert.Equal(1, Hub.GridView.RowCount);
            Assert.Equal("Residentie Linde", row.GetType().GetProperty("Gebouw").GetValue(row, null));
            Assert.Equal(2, Vergadering.AlgemeneVergaderingAgendapuntCollection.Count);
        }

        [Fact]
        public void ScannedVoteDecidesTheAgendaPoint()
        {
            // All owners are marked present, so the scan counts at once instead of asking to make
            // an owner late.
            foreach (var aanwezigheid in Vergadering.AanwezigheidCollection) aanwezigheid.Aanwezig = true;
            Answer(() => Click("Scan stemmen"), Scanning("00010000011")); // point 1, Peeters, for
            Assert.True(Stem(Vergadering, 1, "Peeters").StemVoor);

            Focus("uAgendapunten", Vergadering.AlgemeneVergaderingAgendapuntCollection.Single(p => p.Nummer == 1));
            Click("Resultaat naar klembord");
            Assert.StartsWith("Resultaat stemming punt 1: Voor", Clipboard.GetText());
        }

        [Fact]
        public void LateArrivalTakesUpTheProxyHeHolds()
        {
            Click("Start vergadering");
            // Moving the start an hour back lets the check below tell the arrival's clock time
            // from the start time.
            Vergadering.Start = Vergadering.ComputerDateTime = DateTime.Now.AddHours(-1); // started an hour ago
            Focus("uAanwezigheden", Eigenaar("Peeters"));
            Answer(() => Click("Laattijdig aanwezig"), Press("Bewaren"));

            // A parameterless UnitOfWork uses XpoDefault's data layer, so this reads what saving
            // committed to the database, not the hub's objects.
            using (var uow = new UnitOfWork())
            {
                var aanwezigheden = uow.Query<Aanwezigheid>().ToList();
                var peeters = aanwezigheden.Single(a => a.Naam == "Peeters");
                var janssens = aanwezigheden.Single(a => a.Naam == "Janssens");
                Assert.True(peeters.Aanwezig);
                Assert.True(peeters.LaattijdigAanwezig > DateTime.Now.AddMinutes(-5)); // the clock time, not the start
                Assert.True(janssens.VolmachtNP);
                Assert.Equal(peeters.Guid, janssens.VolmachthebberGuid);
            }
        }

        [Fact]
        public void LateOwnersRepresentedByTheSameHolderAreBothLinkedToHim()
        {
            Click("Start vergadering");
            foreach (var naam in new[] { "Janssens", "Peeters" })
            {
                Focus("uAanwezigheden", Eigenaar(naam));
                // Both late owners name the same helper in textEdit1; the Single below fails if
                // the second save created a second helper.
                Answer(() => Click("Laattijdig aanwezig"), dialog => { ((Control)Field(dialog, "textEdit1")).Text = "Notaris Claes"; Press("Bewaren")(dialog); });
            }

            var houder = Vergadering.AanwezigheidCollection.Single(a => a.Naam == "Notaris Claes");
            Assert.Equal(houder.Guid, Eigenaar("Janssens").VolmachthebberGuid);
            Assert.Equal(houder.Guid, Eigenaar("Peeters").VolmachthebberGuid);
        }

        [Fact]
        public void ExportWritesTheVotes()
        {
            Stem(Vergadering, 2, "Janssens").StemTegen = true;
            Click("Start vergadering");
            Click("Stop vergadering");
            ((FolderBrowserDialog)Field(Main, "folderBrowserDialog1")).SelectedPath = Folder;
            // The export writes into the test folder, set as the folder browser's path just
            // before; the two OK presses answer the two dialogs it opens.
            Answer(() => Invoke(Main, "barbtnExport_ItemClick", null, null), Press("OK"), Press("OK"));

            var file = Directory.GetFiles(Folder, "_AVA_*.xml").Single();
            AvaSyndicData export;
            using (var stream = File.OpenRead(file)) export = (AvaSyndicData)new XmlSerializer(typeof(AvaSyndicData)).Deserialize(stream);
            // Only the vote set above is for or against: point Nummer 2 has Sid 22 and the second
            // owner has AanwezigheidSid 2, which gives "22 2 tegen". None of the imported votes is
            // for or against.
            Assert.Equal("22 2 tegen", string.Join(";", export.LijstStemmen.Where(s => s.StemVoor || s.StemTegen).Select(s => $"{s.AlgemeneVergaderingAgendapuntSid} {s.AanwezigheidSid} {(s.StemVoor ? "voor" : "tegen")}")));
            Assert.NotEqual(DateTime.MinValue, Vergadering.DatumGeëxporteerd);
        }

        [Fact]
        public void ScanOfAnAbsentOwnerMakesHimLateAndCountsHisVote()
        {
            // Only the first owner is marked present, so the scanned vote of the second owner
            // triggers the question about a late arrival.
            Eigenaar("Peeters").Aanwezig = true;
            Click("Start vergadering");
            // "not among the present voters: make him late?" - yes; then the late arrival form - save
            Answer(() => Click("Scan stemmen"), Scanning("00010000021"), Press("Yes"), Press("Bewaren"));

            Assert.NotEqual(DateTime.MinValue, Eigenaar("Janssens").LaattijdigAanwezig);
            Assert.True(Stem(Vergadering, 1, "Janssens").StemVoor);
        }

        [Fact]
        public void ScanPerAgendaPointKeepsRefusingOtherPoints()
        {
            foreach (var aanwezigheid in Vergadering.AanwezigheidCollection) aanwezigheid.Aanwezig = true;
            var punt = Vergadering.AlgemeneVergaderingAgendapuntCollection.Single(p => p.Nummer == 1);
            // Only point 1's votes are marked present, the point the scan is limited to.
            foreach (var stem in punt.StemCollection) stem.Aanwezig = true;
            Focus("uAgendapunten", punt);
            Answer(() => Click("Scan agendapunt"), Scanning("00010000011", "00020000021"), Press("OK")); // "barcode of another agenda point"

            Assert.True(Stem(Vergadering, 1, "Peeters").StemVoor);
            // The refused barcode leaves point 2's vote untouched.
            Assert.False(Stem(Vergadering, 2, "Janssens").StemVoor);
        }

        [Fact]
        public void PrintedBallotIsScannedBack()
        {
            var punt = Vergadering.AlgemeneVergaderingAgendapuntCollection.Single(p => p.Nummer == 1);
            punt.AgendapuntType = new AgendapuntType(Hub.GetUnitOfWork) { Code = "NORMAAL", Stemmen = true };
            foreach (var aanwezigheid in Vergadering.AanwezigheidCollection) aanwezigheid.Aanwezig = true;
            Focus("uAgendapunten", punt);
            // Prints with the selection as the dialog opens it, without ticking anything.
            Answer(() => Click("Stembiljet afdrukken"), dialog => Invoke(dialog, "FStemPrintSelectie_PrintButtonClicked", dialog));

            var preview = (ReportHolder)System.Windows.Forms.Application.OpenForms.Cast<Form>().Single(f => f is ReportHolder);
            // Single requires exactly one page naming the first owner.
            var ballot = preview.printControl1.PrintingSystem.Pages.Select(p => p.Text).Single(t => t.Contains("Peeters"));
            preview.Close();
            var voor = Regex.Matches(ballot, @"\b\d{11}\b")[0].Value; // for, against, abstention
            // The printed number goes back through the same scan form.
            Answer(() => Click("Scan stemmen"), Scanning(voor));
            Assert.True(Stem(Vergadering, 1, "Peeters").StemVoor);
        }

        [Fact]
        public void ProxyFormShowsTheProxyHolder()
        {
            string[] shown = null;
            // The edit form's SearchLookUpEdit texts are read, then closing is queued. Leaving
            // asks about unsaved changes, which is answered Yes. The sorted texts must be the
            // owner and the holder.
            Answer(() => new VolmachtSearcher().ShowChildEditForm(Vergadering.VolmachtCollection.Single(), Hub.GetUnitOfWork, Vergadering, "uVolmachten"),
                dialog => { shown = Controls(dialog).OfType<SearchLookUpEdit>().Select(e => e.Text).ToArray(); dialog.BeginInvoke((Action)dialog.Close); },
                Press("Yes")); // leave without saving
            Assert.Equal(new[] { "Janssens", "Peeters" }, shown.OrderBy(t => t));
        }
    }
}
