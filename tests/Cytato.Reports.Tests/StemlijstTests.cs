/*
 * Builds one owner's meeting data in memory, prints it with the vote-list report as a list or as a
 * ballot, and reads the page text. The Dutch list must show the agenda points sorted by code, each
 * with its for, against and abstain barcodes under their captions. The French ballot must use
 * French titles and captions only and show the all-parcels mark.
 */
using System.Collections.Generic;
using System.Linq;
using Cytato.Data.Modules.AVA.Data;
using Cytato.Data.Modules.NAW.Data.Enums;
using Cytato.Reports.Shared.AVA;
using Xunit;

namespace Cytato.Reports.Tests
{
    public class StemlijstTests
    {
        /// <summary>
        /// Code 2 is listed first, so the expected order of 1 then 2 can only come from the report
        /// sorting by code. The columns are code, Dutch text and French text.
        /// </summary>
        private static readonly string[][] Punten = { new[] { "2", "Renovatie dak", "Toiture" }, new[] { "1", "Goedkeuring rekeningen", "Comptes" } };

        /// <summary>One owner's page data as the vote print selection builds it: a stem per agenda point with its three barcodes.</summary>
        private static RVergadering Eigenaar(int nummer, string naam, Taal taal, bool allePrivatieven = false)
        {
            var vergadering = new RVergadering
            {
                Datum = "20/05/2025", Gebouw = "Residentie Linde", Eigenaar = naam, Nummer = $"{nummer:0000}", PrivatiefNaam = "A" + nummer,
                AllePrivatieven = allePrivatieven, Aandeel = 300, AandeelSleutel = 1000, BetreftN = "Jaarvergadering", BetreftF = "AG annuelle", Taal = taal,
                Stemlijst = new List<RStem>()
            };
            foreach (var punt in Punten)
            {
                // The code is the four-digit point code, then 00, then the four-digit owner
                // number: point 2 and owner 1 give 0002000001. The barcodes append 1 for, 2
                // against and 0 abstain as text, e.g. 00020000011.
                var code = $"{int.Parse(punt[0]):0000}00{nummer:0000}";
                vergadering.Stemlijst.Add(new RStem { Vergadering = vergadering, Code = punt[0], BetreftN = punt[1], BetreftF = punt[2], Voor = code + 1, Tegen = code + 2, Onthouding = code + 0 });
            }
            return vergadering;
        }

        private static string Print(RVergadering vergadering, bool stembiljet)
        {
            // The flag selects the ballot layout; false prints the list.
            var report = new XRptStemlijst(stembiljet) { DataSource = new List<RVergadering> { vergadering } };
            report.CreateDocument();
            return string.Join("\n", report.Pages.Select(p => p.Text));
        }

        [Fact]
        public void StemlijstPrintsEveryAgendaPointOfEachOwnerWithItsThreeBarcodes()
        {
            foreach (var eigenaar in new[] { Eigenaar(1, "Peeters", Taal.Nederlands), Eigenaar(2, "Janssens", Taal.Nederlands) })
            {
                var lines = Print(eigenaar, false).Split('\n').Select(l => l.Trim()).ToList();
                Assert.Contains("Stemlijst Jaarvergadering", lines[0]);
                Assert.Contains(lines, l => l.Contains("Eigenaar:") && l.Contains(eigenaar.Eigenaar));
                // agenda points in code order, each with its caption row and its barcodes for, against, abstain
                var n = eigenaar.Nummer;
                var expected = new[] { "1  Goedkeuring rekeningen", "Voor  Tegen  Onthouding", $"000100{n}1  000100{n}2  000100{n}0",
                                       "2  Renovatie dak", "Voor  Tegen  Onthouding", $"000200{n}1  000200{n}2  000200{n}0" };
                var start = lines.IndexOf(expected[0]);
                // The joined lines serve as the failure message, showing what was printed.
                Assert.True(start > 0, string.Join("\n", lines));
                Assert.Equal(expected, lines.Skip(start).Take(expected.Length));
            }
        }

        [Fact]
        public void FrenchBallotUsesFrenchCaptionsAndMarksAllParcels()
        {
            var text = Print(Eigenaar(3, "Dubois", Taal.Frans, allePrivatieven: true), true);

            Assert.Contains("Bulletin de vote AG annuelle", text);
            Assert.Contains("Propriétaire:", text);
            Assert.Contains("Tous les privatifs*", text);
            Assert.Contains("1  Comptes", text);
            Assert.Contains("Accord  Contre  Abstention", text);
            Assert.DoesNotContain("Voor", text);
        }
    }
}
