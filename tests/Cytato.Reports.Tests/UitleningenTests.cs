/*
 * Seeds one building with four key loans in a fresh database. It then prints the loan report with
 * either the circulation or the late selection, and the hand-over slip for a single loan. Print
 * sets the selection and requires BeforePrint to accept it before rendering. The loans are set up
 * so that returned keys drop out of circulation, and returned or not-yet-due loans stay out of the
 * late list.
 */
using System;
using System.Linq;
using Cytato.Data.Modules.BOE.Data.Enums;
using Cytato.Data.Modules.HOP.Data;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Reports.Modules.HOP;
using DevExpress.Xpo;
using Xunit;

namespace Cytato.Reports.Tests
{
    public class UitleningenTests : Database
    {
        public UitleningenTests()
        {
            using (var uow = new UnitOfWork())
            {
                var gebouw = new Gebouw(uow) { Code = "LIN", Naam = "Residentie Linde" };
                var bouw = new Leverancier(uow) { Nummer = 7, Naam = "Bouw NV" };
                // The loan time is dagenGeleden days before today and the due date is vervaltOver
                // days from today, so a negative value means the loan is already overdue. Each
                // loan gets its own key in the shared building.
                Uitlening Uit(string sleutel, int dagenGeleden, int vervaltOver, string aan = null, Leverancier leverancier = null) => new Uitlening(uow)
                {
                    Sleutel = new Sleutel(uow) { Nummer = sleutel, Gebouw = gebouw }, Gebouw = gebouw, Uitlener = leverancier, UitlenerNaam = aan,
                    UitleningTijdstip = DateTime.Today.AddDays(-dagenGeleden), VervalDatum = DateTime.Today.AddDays(vervaltOver)
                };
                // Out for 20 days and due 5 days ago, with the supplier: the only loan expected in
                // the late list.
                Uit("S2", 20, -5, leverancier: bouw);
                Uit("S1", 2, 5, leverancier: bouw);
                Uit("S3", 1, 3, aan: "An Claes");
                // Due yesterday but returned today, so it appears in neither list.
                Uit("S4", 9, -1, aan: "An Claes").TeruggaveTijdstip = DateTime.Today;
                uow.CommitChanges();
            }
        }

        private static string[] Print(AfdrukkenSleutelUitleningSelectieType selectie)
        {
            var afdrukParams = new RptUitleningenAfdrukParams { AfdrukkenSleutelUitleningSelectie = selectie };
            Assert.True(afdrukParams.BeforePrint(null));
            return Print(new RptUitleningen(afdrukParams));
        }

        [Fact]
        public void KeysInCirculationAreListedPerBorrowerByKeyNumber()
        {
            var lines = Print(AfdrukkenSleutelUitleningSelectieType.Omloop);

            Assert.Contains("Overzicht sleutels in omloop", lines[0]);
            Assert.Contains(lines, l => l.StartsWith("Sleutel: alle") && l.Contains("Gebouw: alle"));
            // From the first borrower group on, skips blank and page-footer lines and keeps the
            // first columns. The result is the named borrower's group with S3, then the supplier's
            // group with S1 and S2 by key number.
            var rows = lines.SkipWhile(l => !l.StartsWith("An Claes")).Where(l => l.Length > 0 && !l.StartsWith("Pagina")).Select(l => l.Split(new[] { "  " }, StringSplitOptions.None)[0]).Take(5);
            Assert.Equal(new[] { "An Claes", "S3", "Bouw NV", "S1", "S2" }, rows);
        }

        [Fact]
        public void LateListHoldsOnlyKeysOutPastTheirDueDate()
        {
            var lines = Print(AfdrukkenSleutelUitleningSelectieType.Telaat);

            Assert.Contains("Overzicht sleutels te laat terug", lines[0]);
            Assert.Contains(lines, l => l.StartsWith("S2"));
            Assert.DoesNotContain(lines, l => l.StartsWith("S1") || l.StartsWith("S3") || l.StartsWith("S4"));
        }

        [Fact]
        public void SleutelbonListsTheKeyHandedOverAndTheBorrowersOtherKeysStillOut()
        {
            var uitlening = XpoDefault.Session.Query<Uitlening>().Single(u => u.Sleutel.Nummer == "S1");

            var lines = Print(new RptSleutelbon(new RptSleutelbonAfdrukParams(uitlening, false, false)));

            Assert.Contains(lines, l => l.StartsWith("Afgegeven sleutels op " + DateTime.Today.AddDays(-2).ToShortDateString()));
            var eerder = Array.IndexOf(lines, "Eerder afgegeven sleutels, nog in bezit");
            Assert.True(Array.FindIndex(lines, l => l.StartsWith("S1")) < eerder, string.Join("\n", lines));
            // Two lines past the section title is the first earlier key: S2, lent 20 days ago, due
            // 5 days ago, in the building. The total of 2 counts S1 and S2.
            Assert.StartsWith($"S2  {DateTime.Today.AddDays(-20):d/MM/yyyy}  {DateTime.Today.AddDays(-5):d/MM/yyyy}  Residentie Linde", lines[eerder + 2]);
            Assert.Contains("Totaal aantal sleutels in bezit: 2", lines);
        }
    }
}
