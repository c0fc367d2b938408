/*
 * Drives the agenda point and proxy edit forms the way a user would, then checks what they
 * offered, kept or returned. Each test opens a form with a searcher's ShowChildEditForm inside
 * Answer and works on the shown dialog in the callback passed to Answer. It finds controls by
 * type, position or text and fires their handlers through Invoke or Press. A further argument to
 * Answer, as Press("Yes"), answers the question the form asks next. Steps that must wait until the
 * form has handled the current event are queued with BeginInvoke, and the values they capture into
 * locals are asserted once Answer has returned.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AVA.Modules.AVA.Searchers;
using Cytato.Generic.Forms;
using Cytato.Data.Ava.Modules.AVA.Data;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using Wellevel.Framework.UI;
using Xunit;

namespace AVA.Tests
{
    public class AgendapuntFormTests : AvaStarted
    {
        /// <summary>Opens agenda point 1 in its edit form, as the hub's pencil does.</summary>
        private DialogResult EditAgendaPointOne() =>
            new AlgemeneVergaderingAgendapuntSearcher().ShowChildEditForm(Vergadering.AlgemeneVergaderingAgendapuntCollection.Single(p => p.Nummer == 1), Hub.GetUnitOfWork, Vergadering, "uAgendapunten");

        [Fact]
        public void AgendaPointFormOffersTheTypesAndSavesTheChosenOne()
        {
            var update = new global::AVA.DBUpdate(); // as the program starts: it puts in the agenda point types
            update.CheckUpdateVersion();
            update.DoChanges();
            // Stays null if the Type editor never gets focus; the queued step then disposes the
            // dialog, and the first Assert fails instead of the test waiting on an open form.
            string[] offered = null;
            Answer(() => EditAgendaPointOne(), dialog =>
            {
                var labels = Controls(dialog).OfType<Label>().ToList();
                // Several cells may read "maak uw keuze", so the one to click is the one on the
                // same row as the "Type" label, found by equal Top.
                Invoke(labels.Single(l => l.Text == "maak uw keuze" && l.Top == labels.Single(c => c.Text == "Type").Top), "OnClick", EventArgs.Empty); // the user clicks the Type cell
                // Queued so it runs after the click has been handled, when the lookup it opens is
                // the editor that holds the focus.
                dialog.BeginInvoke((Action)(() =>
                {
                    var list = Controls(dialog).OfType<GridLookUpEdit>().FirstOrDefault(e => e.ContainsFocus)?.Controls.OfType<ComboBox>().Single();
                    if (list != null)
                    {
                        list.DroppedDown = true;
                        offered = list.Items.Cast<object>().Select(i => i.ToString()).ToArray();
                        // If "NORMAAL" is not offered, IndexOf gives -1, which clears the
                        // selection; the Assert on offered then shows what was listed.
                        list.SelectedIndex = Array.IndexOf(offered, "NORMAAL");
                        // Setting SelectedIndex in code does not raise SelectionChangeCommitted on
                        // a ComboBox, so the handler a user's pick would fire is called directly.
                        Invoke(list, "OnSelectionChangeCommitted", EventArgs.Empty);
                        list.DroppedDown = false;
                        Press("btnSaveExit")(dialog);
                    }
                    if (dialog.Visible) dialog.Dispose(); // not saved: the test fails below
                }));
            });

            // Assert.Equal on arrays compares element by element, so the types must be offered in
            // exactly this order.
            Assert.Equal(new[] { "ZONDER", "NORMAAL", "MULTI 1", "MULTI %", "MULTI #" }, offered);
            // A new UnitOfWork reads from the database, so this checks what the form saved, not
            // the value still held by the hub's unit of work.
            using (var uow = new UnitOfWork())
                Assert.Equal("NORMAAL", uow.Query<AlgemeneVergaderingAgendapunt>().Single(p => p.Nummer == 1).AgendapuntType?.Code);
        }

        [Fact]
        public void AgendaPointFormClosesUnchanged()
        {
            Exception failure = null;
            // Close runs inside the dialog's message loop, so an exception from its closing
            // handlers is caught here rather than leaving ShowDialog; Dispose then ends the dialog
            // so the test can go on to the Assert.
            Answer(() => EditAgendaPointOne(),
                dialog => dialog.BeginInvoke((Action)(() =>
                {
                    try { dialog.Close(); }
                    catch (Exception e) { failure = e; dialog.Dispose(); }
                })));
            Assert.Null(failure);
        }

        [Fact]
        public void BewarenKeepsTheFormOpenAndClosingItAfterwardsGivesOk()
        {
            var stayedOpen = false;
            var result = DialogResult.None;
            Answer(() => result = EditAgendaPointOne(), dialog =>
            {
                // The DataSource is the object the form edits, so setting its properties stands
                // for typing into the form's fields.
                var edited = (AlgemeneVergaderingAgendapunt)((FGenericEditForm)dialog).DataContext.DataSource;
                edited.BetreftN = "Goedkeuring rekeningen en begroting";
                edited.AgendapuntType = new AgendapuntType(edited.Session) { Code = "NORMAAL" };
                // The save runs at once while the check is queued, so stayedOpen reflects the form
                // after the save has been handled.
                Press("btnSave")(dialog);
                dialog.BeginInvoke((Action)(() =>
                {
                    stayedOpen = dialog.Visible;
                    Press("btnCancel")(dialog); // Sluiten
                }));
            });

            Assert.True(stayedOpen);
            Assert.Equal(DialogResult.OK, result); // the hub's list stores the change in the database (ChildSaved) on OK alone
        }

        [Fact]
        public void ChoosingTheOwnerOfANewProxyListsHisUnits()
        {
            string[] units = null;
            var volmacht = new Volmacht(Hub.GetUnitOfWork); // what "+" gives
            Vergadering.VolmachtCollection.Add(volmacht);
            Answer(() => new VolmachtSearcher().ShowChildEditForm(volmacht, Hub.GetUnitOfWork, Vergadering, "uVolmachten"), dialog =>
            {
                // The owner editor is taken as the topmost SearchLookUpEdit and the holder in the
                // next test as the second; moving these fields on the form breaks both tests.
                var owner = Controls(dialog).OfType<SearchLookUpEdit>().OrderBy(e => e.Top).First().Controls.OfType<ComboBox>().Single();
                // If "Peeters" is missing, IndexOf gives -1 and the selection is cleared, so units
                // comes out empty and the Assert fails.
                owner.SelectedIndex = owner.Items.Cast<object>().Select(i => i.ToString()).ToList().IndexOf("Peeters");
                Invoke(owner, "OnSelectionChangeCommitted", EventArgs.Empty);
                // The grid is read after the selection has been committed, so its rows show what
                // choosing the owner filled in.
                var grid = ((Cytato.Generic.Controls.UChildRecordsGridControl)Field(dialog, "uVolmachtDetail")).GridView;
                units = Enumerable.Range(0, grid.RowCount).Select(i => ((VolmachtDetail)grid.GetRow(i)).Privatiefnaam).ToArray();
                dialog.BeginInvoke((Action)dialog.Close);
            }, Press("Yes")); // leave without saving
            Assert.Equal(new[] { "A1" }, units);
        }

        [Fact]
        public void ChoosingAnOutsideProxyHolderKeepsHisName()
        {
            string holder = null;
            var claes = new Aanwezigheid(Hub.GetUnitOfWork) { AlgemeneVergadering = Vergadering, Type = Cytato.Data.Modules.AVA.Data.Enums.AanwezigheidsType.Volmachthebber, Naam = "Claes", Aanwezigheid_SID = -1, Guid = Guid.NewGuid() };
            Eigenaar("Peeters").VolmachthebberGuid = claes.Guid; // Peeters, earlier in the list, gave his proxy to Claes
            var volmacht = new Volmacht(Hub.GetUnitOfWork) { Eigenaar = Eigenaar("Peeters").Klant }; // what "+" and the owner's choice give
            Vergadering.VolmachtCollection.Add(volmacht);
            Answer(() => new VolmachtSearcher().ShowChildEditForm(volmacht, Hub.GetUnitOfWork, Vergadering, "uVolmachten"), dialog =>
            {
                var holders = Controls(dialog).OfType<SearchLookUpEdit>().OrderBy(e => e.Top).ElementAt(1).Controls.OfType<ComboBox>().Single();
                holders.SelectedIndex = holders.Items.Cast<object>().Select(i => i.ToString()).ToList().IndexOf("Claes");
                Invoke(holders, "OnSelectionChangeCommitted", EventArgs.Empty);
                // Read right after the commit, while the dialog is still open and before anything
                // is saved.
                holder = volmacht.AnderDanEigenaar;
                dialog.BeginInvoke((Action)dialog.Close);
            }, Press("Yes")); // leave without saving
            Assert.Equal("Claes", holder);
        }

        [Fact]
        public void NoWaitFormIsLeftAfterAProxyIsAdded()
        {
            var volmacht = new Volmacht(Hub.GetUnitOfWork) { Eigenaar = Eigenaar("Peeters").Klant, AnderDanEigenaar = "Claes" }; // what "+" and the choices give
            Vergadering.VolmachtCollection.Add(volmacht);
            var result = DialogResult.None;
            // saved; "Peeters already holds a proxy: move them all to Claes?" - no
            Answer(() => result = new VolmachtSearcher().ShowChildEditForm(volmacht, Hub.GetUnitOfWork, Vergadering, "uVolmachten"),
                dialog => dialog.BeginInvoke((Action)(() => Press("btnSaveExit")(dialog))), Press("No"));

            // OK means the save went through; the question it raised was answered by Press("No").
            Assert.Equal(DialogResult.OK, result);
            // OpenForms is checked after ShowChildEditForm has returned, so a wait form shown
            // during the save and never closed would still be listed here.
            Assert.DoesNotContain(System.Windows.Forms.Application.OpenForms.Cast<Form>(), f => f is FWaitForm);
        }
    }
}
