/*
 * Gives each test a shown AVA main form over a new local database in its own temporary folder,
 * with the embedded meeting already imported; xUnit runs the constructor and Dispose around every
 * test. Answer drives code that opens modal dialogs by answering those dialogs from a timer, in
 * order. Controls, Field and Invoke reach controls, private fields and private handlers by name
 * through reflection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ava.Controls;
using Cytato.Data.Ava.Modules.AVA.Data;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Wellevel.Framework.Configuration;
using Xunit;

namespace AVA.Tests
{
    /// <summary>
    /// AVA as the program starts it, on a fresh local database: the main form shown, with the meeting of <see cref="Xml"/>
    /// imported through its Import button.
    /// </summary>
    public abstract class AvaStarted : IDisposable
    {
        // Peeters (A1, 300, number 1) and Janssens (B1, 500, number 2), a proxy Janssens -> Peeters,
        // two agenda points with a stem per owner.
        private const string Xml = @"<?xml version=""1.0"" encoding=""utf-8""?>
<AvaSyndicData>
  <AlgemenevergaderingElement><VergaderingSid>7</VergaderingSid><Gebouw>Residentie Linde</Gebouw><Datum>2025-05-20</Datum><Tijdstip>2025-05-20T19:30:00</Tijdstip><Betreft>Jaarvergadering</Betreft><Sleutelomschrijving>ALG</Sleutelomschrijving><GebouwVerdeelSleutel>800</GebouwVerdeelSleutel></AlgemenevergaderingElement>
  <LijstAanwezigheden>
    <AanwezigheidElement><AanwezigheidSid>1</AanwezigheidSid><KlantSid>101</KlantSid><KlantNaam>Peeters</KlantNaam><Privatief>A1</Privatief><PrivatiefSid>11</PrivatiefSid><Aandeel>300</Aandeel><AanwezigheidsType>Eigenaar</AanwezigheidsType><NummerField>1</NummerField><Taal>Nederlands</Taal></AanwezigheidElement>
    <AanwezigheidElement><AanwezigheidSid>2</AanwezigheidSid><KlantSid>102</KlantSid><KlantNaam>Janssens</KlantNaam><Privatief>B1</Privatief><PrivatiefSid>12</PrivatiefSid><Aandeel>500</Aandeel><AanwezigheidsType>Eigenaar</AanwezigheidsType><NummerField>2</NummerField><Taal>Nederlands</Taal></AanwezigheidElement>
  </LijstAanwezigheden>
  <LijstVolmachten><VolmachtElement><VolmachtSid>5</VolmachtSid><EigenaarSid>102</EigenaarSid><VolmachthebberSid>101</VolmachthebberSid><OntvangenOp>2025-05-18T00:00:00</OntvangenOp><VolmachtType>Algemeen</VolmachtType><Geldig>true</Geldig></VolmachtElement></LijstVolmachten>
  <LijstVolmachtDetails><VolmachtDetailElement><PrivatiefSid>12</PrivatiefSid><VolmachtSid>5</VolmachtSid></VolmachtDetailElement></LijstVolmachtDetails>
  <LijstAgendapunten>
    <AgendapuntElement><AlgemeneVergaderingAgendapuntSid>21</AlgemeneVergaderingAgendapuntSid><Code>1</Code><Nummer>1</Nummer><BetreftN>Goedkeuring rekeningen</BetreftN><BenodigdeMeerderheid>Helft</BenodigdeMeerderheid><AanvraagDatum>2025-04-01</AanvraagDatum></AgendapuntElement>
    <AgendapuntElement><AlgemeneVergaderingAgendapuntSid>22</AlgemeneVergaderingAgendapuntSid><Code>2</Code><Nummer>2</Nummer><BetreftN>Renovatie dak</BetreftN><BenodigdeMeerderheid>Drievierde</BenodigdeMeerderheid><AanvraagDatum>2025-04-02</AanvraagDatum></AgendapuntElement>
  </LijstAgendapunten>
  <LijstStemmen>
    <StemElement><AlgemeneVergaderingAgendapuntSid>21</AlgemeneVergaderingAgendapuntSid><AanwezigheidSid>1</AanwezigheidSid><Aandeel>300</Aandeel><AandeelSleutel>800</AandeelSleutel><GuidStem>s1</GuidStem></StemElement>
    <StemElement><AlgemeneVergaderingAgendapuntSid>21</AlgemeneVergaderingAgendapuntSid><AanwezigheidSid>2</AanwezigheidSid><Aandeel>500</Aandeel><AandeelSleutel>800</AandeelSleutel><GuidStem>s2</GuidStem></StemElement>
    <StemElement><AlgemeneVergaderingAgendapuntSid>22</AlgemeneVergaderingAgendapuntSid><AanwezigheidSid>1</AanwezigheidSid><Aandeel>300</Aandeel><AandeelSleutel>800</AandeelSleutel><GuidStem>s3</GuidStem></StemElement>
    <StemElement><AlgemeneVergaderingAgendapuntSid>22</AlgemeneVergaderingAgendapuntSid><AanwezigheidSid>2</AanwezigheidSid><Aandeel>500</Aandeel><AandeelSleutel>800</AandeelSleutel><GuidStem>s4</GuidStem></StemElement>
  </LijstStemmen>
  <LijstVerslag /><LijstPrivatiefGebouwSleutel />
</AvaSyndicData>";

        protected readonly string Folder = Path.Combine(Path.GetTempPath(), "avatest-" + Guid.NewGuid());
        protected readonly Main Main;

        protected AvaStarted()
        {
            Directory.CreateDirectory(Folder);
            // The database path lies inside the temporary folder, which Dispose deletes with
            // everything in it.
            var config = new Config { Server = "local", Database = Path.Combine(Folder, "AVA") };
            // The database is opened before the import runs. DatabaseAndSchema creates the
            // database and its tables when they are absent, and the assert stops the setup if
            // opening fails.
            Assert.True(Wellevel.DatabaseManager.Singleton.Instance.DatabaseManager.OpenDatabase(AutoCreateOption.DatabaseAndSchema, config, Cytato.Data.Global.Data.GetPersistentTypes(ava: true), false, localDb: true));
            Main = new Main();
            Main.Show();
            var file = Path.Combine(Folder, "vergadering.xml");
            File.WriteAllText(file, Xml);
            // Starts the import through its private click handler, with a null sender and null
            // arguments. ChooseFile fills the open dialog, Press answers the message that follows,
            // and Answer fails the setup if either dialog is missing.
            Answer(() => Invoke(Main, "barbtnImport_ItemClick", null, null), ChooseFile(file), Press("OK"));
        }

        public void Dispose()
        {
            Main.Dispose();
            // XpoDefault.DataLayer is static, so it is cleared here; otherwise a parameterless
            // UnitOfWork in a later test could still reach this test's database, which the next
            // line deletes.
            XpoDefault.DataLayer = null;
            Directory.Delete(Folder, true);
        }

        protected UAlgVergadering Hub => (UAlgVergadering)Field(Main, "uAlgVergadering1");

        protected AlgemeneVergadering Vergadering => Hub.GetUnitOfWork.Query<AlgemeneVergadering>().Single();

        protected Aanwezigheid Eigenaar(string naam) => Vergadering.AanwezigheidCollection.Single(a => a.Naam == naam);

        /// <summary>Clicks the hub's button of that caption.</summary>
        protected void Click(string caption) => Controls(Hub).OfType<Button>().Single(b => b.Text == caption).PerformClick();

        /// <summary>Focuses the row in one of the hub's lists (uAgendapunten, uAanwezigheden), as a click on it does.</summary>
        protected void Focus(string list, object row)
        {
            // Rows are matched by reference, so row must be the very object the grid holds; Single
            // throws when it is not listed.
            var grid = ((Cytato.Generic.Controls.UChildRecordsGridControl)Field(Hub, list)).GridView;
            grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).Single(i => grid.GetRow(i) == row);
        }

        /// <summary>Runs the action while each dialog it opens is answered, in turn, by the next answer; a dialog no answer fits is closed and fails the test.</summary>
        protected static void Answer(Action action, params Action<Form>[] answers)
        {
            var left = new Queue<Action<Form>>(answers);
            // A dialog is marked answered before its answer runs, so a dialog that stays open is
            // never given a second answer.
            var answered = new HashSet<Form>();
            Exception failure = null;
            // A Windows Forms timer ticks on the UI thread, from the message loop that the
            // action's modal dialogs keep pumping, so the answers reach dialogs while action() is
            // still blocked in them.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The last unanswered, modal and visible form in OpenForms is taken, so a dialog
                // opened over another is answered first.
                var dialog = System.Windows.Forms.Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !answered.Contains(f));
                if (dialog == null) return;
                answered.Add(dialog);
                try
                {
                    if (left.Count == 0) throw new InvalidOperationException("unexpected dialog: " + string.Join(" ", Controls(dialog).Select(c => c.Text)));
                    left.Dequeue()(dialog);
                }
                catch (Exception ex)
                {
                    // Only the first failure is kept. Closing the dialog ends its modal loop, so
                    // action() returns instead of hanging.
                    failure = failure ?? ex;
                    dialog.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            // Assert.Empty fails the test when an expected dialog never appeared and its answer
            // was left unused.
            if (failure != null) throw failure;
            Assert.Empty(left);
        }

        /// <summary>Clicks the dialog's button of that caption (or name).</summary>
        protected static Action<Form> Press(string caption) =>
            dialog => Controls(dialog).OfType<Button>().First(b => b.Text == caption || b.Name == caption).PerformClick();

        /// <summary>
        /// Fits a file dialog that is a managed form: the first empty combo box takes the path,
        /// then the Open button confirms it.
        /// </summary>
        protected static Action<Form> ChooseFile(string file) => dialog =>
        {
            Controls(dialog).OfType<ComboBox>().First(c => c.Text == "").Text = file;
            Controls(dialog).OfType<Button>().First(b => b.Text == "Open").PerformClick();
        };

        /// <summary>
        /// Walks depth first, each control before its children: a form with a panel holding a
        /// button yields the panel, then the button.
        /// </summary>
        protected static IEnumerable<Control> Controls(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));

        /// <summary>
        /// A wrong name makes GetField return null, so the call fails with a
        /// NullReferenceException.
        /// </summary>
        protected static object Field(object target, string name) =>
            target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);

        protected static object Invoke(object target, string method, params object[] arguments) =>
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, arguments);
    }
}
