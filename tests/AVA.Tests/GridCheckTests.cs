/*
 * Ticks check columns of AVA's selection grids the way a mouse does: it raises the protected mouse
 * handlers of the DataGridView inside each grid at the centre of the cell. It then checks what
 * follows: ballots printed for a ticked agenda point, a proxy turned round for a ticked late
 * arrival, and the short-time display of a late arrival in the hub.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Cytato.Data.Ava.Modules.AVA.Data;
using Cytato.Generic.Controls;
using Cytato.Generic.Reports;
using DevExpress.XtraGrid.Views.Base;
using Wellevel.Framework.UI.UserControls;
using Xunit;

namespace AVA.Tests
{
    /// <summary>The check columns of AVA's selection grids, ticked as a user clicks them.</summary>
    public class GridCheckTests : AvaStarted
    {
        /// <summary>A left click on the cell of that column in the row, on the grid's display.</summary>
        private static void ClickCell(ColumnView view, object row, string column)
        {
            var grid = Controls(view.GridControl).OfType<DataGridView>().Single();
            // The row is found by reference in the view and its index is used in the DataGridView,
            // so both must list rows in the same order. A cell at X 100 with width 40 is clicked
            // at x 120.
            var cell = grid.GetCellDisplayRectangle(grid.Columns[column].Index, Enumerable.Range(0, view.RowCount).Single(i => view.GetRow(i) == row), false);
            var e = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
            // Raises down, up, then click, in the order a real click raises them.
            foreach (var method in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                typeof(DataGridView).GetMethod(method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(grid, new object[] { e });
        }

        [Fact]
        public void TickedAgendaPointGetsItsBallots()
        {
            var type = new AgendapuntType(Hub.GetUnitOfWork) { Code = "NORMAAL", Stemmen = true };
            // Both points are given a voting type of their own, created in the hub's unit of work.
            foreach (var punt in Vergadering.AlgemeneVergaderingAgendapuntCollection) punt.AgendapuntType = type;
            Focus("uAgendapunten", Vergadering.AlgemeneVergaderingAgendapuntCollection.Single(p => p.Nummer == 1));
            Answer(() => Click("Stembiljet afdrukken"), dialog =>
            {
                var selectie = ((UGenericNPChildRecordsGridControl)Field(dialog, "uSelectie")).GridView;
                // Ticks the row of point 2 (Nummer is a string here) even though point 1 is
                // focused, so the ballots asserted below come from the tick.
                ClickCell(selectie, Enumerable.Range(0, selectie.RowCount).Select(selectie.GetRow).Single(r => ((AfdrukStemNP)r).Nummer == "2"), "Check");
                Invoke(dialog, "FStemPrintSelectie_PrintButtonClicked", dialog);
            });

            var preview = (ReportHolder)System.Windows.Forms.Application.OpenForms.Cast<Form>().Single(f => f is ReportHolder);
            var pages = preview.printControl1.PrintingSystem.Pages.Select(p => p.Text).ToList();
            preview.Close();
            Assert.Contains(pages, t => t.Contains("Peeters") && t.Contains("Renovatie dak"));
        }

        [Fact]
        public void TickedProxyOfALateArrivalIsTakenUp()
        {
            Click("Start vergadering");
            Vergadering.GebouwVerdeelSleutel = 800;
            Focus("uAanwezigheden", Eigenaar("Janssens"));
            // The answer is queued with BeginInvoke, so ticking and saving run after the timer's
            // tick returns, from the dialog's own loop. The question that saving opens is then
            // left to a later tick and Press("Yes").
            Answer(() => Click("Laattijdig aanwezig"), dialog => dialog.BeginInvoke((Action)(() =>
            {
                var volmachten = (UGenericNPChildRecordsGridControl)Field(dialog, "uVolmachten");
                ClickCell(volmachten.GridView, volmachten.GridView.GetRow(0), "Check"); // Peeters, who holds Janssens' proxy
                Press("Bewaren")(dialog);
            })), Press("Yes")); // "Peeters holds proxies: hand them over to Janssens?"

            // The proxy is turned round: the former holder now gives his proxy to the late
            // arrival.
            Assert.True(Eigenaar("Peeters").VolmachtNP);
            Assert.Equal(Eigenaar("Janssens").Guid, Eigenaar("Peeters").VolmachthebberGuid);
        }

        [Fact]
        public void HubShowsTheTimeOfALateArrival()
        {
            var laat = new DateTime(2025, 5, 20, 19, 47, 0);
            Eigenaar("Peeters").LaattijdigAanwezig = laat;
            var aanwezigheden = ((UChildRecordsGridControl)Field(Hub, "uAanwezigheden")).GridView;
            var display = Controls(aanwezigheden.GridControl).OfType<DataGridView>().Single();
            var row = Enumerable.Range(0, aanwezigheden.RowCount).Single(i => aanwezigheden.GetRow(i) == Eigenaar("Peeters"));
            // The "t" format is the current culture's short time pattern.
            Assert.Equal(laat.ToString("t"), display.Rows[row].Cells["LaattijdigAanwezig"].FormattedValue);
        }
    }
}
