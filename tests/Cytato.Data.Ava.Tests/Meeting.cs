/*
 * Gives each derived test class its own temporary folder holding the meeting XML and a new SQLite
 * database, which becomes XPO's default data layer while the current culture is nl-BE. Import runs
 * XmlHelper on the file while AnswerYes confirms any modal dialog, then returns the one imported
 * meeting. Row picks an attendance row by its private unit. Dispose clears the data layer,
 * restores the culture and removes the folder, so each test starts from an empty database.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cytato.Data.Ava.Modules.AVA.Data;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace Cytato.Data.Ava.Tests
{
    /// <summary>A fresh SQLite database holding the meeting of <see cref="Xml"/>, imported through XmlHelper.</summary>
    public abstract class Meeting : IDisposable
    {
        // Two owners (Janssens: B1; Peeters: A1 and A2), a proxy Janssens -> Peeters, two agenda points.
        protected const string Xml = @"<?xml version=""1.0"" encoding=""utf-8""?>
<AvaSyndicData>
  <AlgemenevergaderingElement>
    <VergaderingSid>7</VergaderingSid><Gebouw>Residentie Linde</Gebouw><Datum>05/20/2025 00:00:00</Datum><Tijdstip>2025-05-20T19:30:00</Tijdstip>
    <Betreft>Jaarvergadering</Betreft><ControleRechtsgeldigheid>true</ControleRechtsgeldigheid><Sleutelomschrijving>ALG</Sleutelomschrijving>
  </AlgemenevergaderingElement>
  <LijstAanwezigheden>
    <AanwezigheidElement><AanwezigheidSid>3</AanwezigheidSid><KlantSid>102</KlantSid><KlantNaam>Janssens</KlantNaam><Privatief>B1</Privatief><PrivatiefSid>12</PrivatiefSid><Aandeel>500</Aandeel><AanwezigheidsType>Eigenaar</AanwezigheidsType><NummerField>3</NummerField><Taal>Frans</Taal></AanwezigheidElement>
    <AanwezigheidElement><AanwezigheidSid>1</AanwezigheidSid><KlantSid>101</KlantSid><KlantNaam> Peeters</KlantNaam><Privatief>A1</Privatief><PrivatiefSid>11</PrivatiefSid><Aandeel>300</Aandeel><AanwezigheidsType>Eigenaar</AanwezigheidsType><NummerField>1</NummerField><Taal>Nederlands</Taal></AanwezigheidElement>
    <AanwezigheidElement><AanwezigheidSid>2</AanwezigheidSid><KlantSid>101</KlantSid><KlantNaam>Peeters</KlantNaam><Privatief>A2</Privatief><PrivatiefSid>13</PrivatiefSid><Aandeel>200</Aandeel><AanwezigheidsType>Eigenaar</AanwezigheidsType><NummerField>2</NummerField><Taal>Nederlands</Taal></AanwezigheidElement>
  </LijstAanwezigheden>
  <LijstVolmachten>
    <VolmachtElement><VolmachtSid>5</VolmachtSid><EigenaarSid>102</EigenaarSid><VolmachthebberSid>101</VolmachthebberSid><OntvangenOp>2025-05-18T00:00:00</OntvangenOp><VolmachtType>Algemeen</VolmachtType><Geldig>true</Geldig></VolmachtElement>
  </LijstVolmachten>
  <LijstVolmachtDetails><VolmachtDetailElement><PrivatiefSid>12</PrivatiefSid><VolmachtSid>5</VolmachtSid></VolmachtDetailElement></LijstVolmachtDetails>
  <LijstAgendapunten>
    <AgendapuntElement><AlgemeneVergaderingAgendapuntSid>21</AlgemeneVergaderingAgendapuntSid><Code>1</Code><Nummer>1</Nummer><BetreftN>Goedkeuring rekeningen</BetreftN><BenodigdeMeerderheid>Helft</BenodigdeMeerderheid><AanvraagDatum>04/01/2025 00:00:00</AanvraagDatum></AgendapuntElement>
    <AgendapuntElement><AlgemeneVergaderingAgendapuntSid>22</AlgemeneVergaderingAgendapuntSid><Code>2</Code><Nummer>2</Nummer><BetreftN>Renovatie dak</BetreftN><BenodigdeMeerderheid>Drievierde</BenodigdeMeerderheid><AanvraagDatum>2025-04-02</AanvraagDatum></AgendapuntElement>
  </LijstAgendapunten>
  <LijstStemmen /><LijstVerslag />
  <LijstPrivatiefGebouwSleutel>
    <PrivatiefGebouwSleutelElement><Gebouwverdeelsleutel>ALG</Gebouwverdeelsleutel><PrivatiefId>11</PrivatiefId><Aandeel>300</Aandeel></PrivatiefGebouwSleutelElement>
    <PrivatiefGebouwSleutelElement><Gebouwverdeelsleutel>ALG</Gebouwverdeelsleutel><PrivatiefId>12</PrivatiefId><Aandeel>500</Aandeel></PrivatiefGebouwSleutelElement>
    <PrivatiefGebouwSleutelElement><Gebouwverdeelsleutel>ALG</Gebouwverdeelsleutel><PrivatiefId>13</PrivatiefId><Aandeel>200</Aandeel></PrivatiefGebouwSleutelElement>
  </LijstPrivatiefGebouwSleutel>
</AvaSyndicData>";

        /// <summary>
        /// A new Guid per instance keeps the files of different tests apart.
        /// </summary>
        protected readonly string Folder = Path.Combine(Path.GetTempPath(), "avatest-" + Guid.NewGuid());
        protected readonly string MeetingFile;
        /// <summary>
        /// Field initializers run before the constructor body, so this captures the culture in
        /// force before the constructor switches to nl-BE; Dispose puts it back.
        /// </summary>
        private readonly CultureInfo _culture = CultureInfo.CurrentCulture;

        protected Meeting()
        {
            // The import runs under this culture, while the XML writes its dates in more than one
            // format.
            CultureInfo.CurrentCulture = new CultureInfo("nl-BE"); // the users' culture
            Directory.CreateDirectory(Folder);
            MeetingFile = Path.Combine(Folder, "vergadering.xml");
            File.WriteAllText(MeetingFile, Xml);
            // XpoDefault.DataLayer is static, so every UnitOfWork made with its parameterless
            // constructor during the test uses this file; DatabaseAndSchema lets XPO create the
            // file and any table on first use.
            XpoDefault.DataLayer = XpoDefault.GetDataLayer(SQLiteConnectionProvider.GetConnectionString(Path.Combine(Folder, "ava.sqlite3"), ""), AutoCreateOption.DatabaseAndSchema);
        }

        public void Dispose()
        {
            // Clearing the static data layer first keeps later tests from reaching this database;
            // Directory.Delete with true removes the SQLite file and the XML together.
            XpoDefault.DataLayer = null;
            CultureInfo.CurrentCulture = _culture;
            Directory.Delete(Folder, true);
        }

        /// <summary>
        /// Throws when the import reports failure; otherwise Single expects exactly one meeting,
        /// which holds because the database starts empty and the XML describes one meeting.
        /// </summary>
        protected static AlgemeneVergadering Import(UnitOfWork uow, string file)
        {
            if (!AnswerYes(() => new XmlHelper().ImportFromXml(file, uow))) throw new InvalidOperationException("import failed");
            return uow.Query<AlgemeneVergadering>().Single();
        }

        /// <summary>
        /// Single throws when the meeting has no row, or more than one, for the given unit; the XML
        /// has one row each for A1, A2 and B1.
        /// </summary>
        protected static Aanwezigheid Row(AlgemeneVergadering vergadering, string privatief) =>
            vergadering.AanwezigheidCollection.Single(a => a.Privatief == privatief);

        /// <summary>Runs the action, answering each question it asks with Yes as a user would and closing each message, so none blocks a test.</summary>
        protected static T AnswerYes<T>(Func<T> action)
        {
            // A WinForms timer ticks only while a message loop runs on this thread, as it does
            // inside a modal ShowDialog, so during a dialog the handler looks for a modal form
            // every 50 ms.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var question = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                // Setting DialogResult on a modal form ends its ShowDialog with that value; when
                // several are open, one is answered per tick.
                if (question != null) question.DialogResult = DialogResult.Yes;
            };
            timer.Start();
            // The timer is disposed even when the action throws, so no tick can answer a dialog
            // opened after this call.
            try { return action(); }
            finally { timer.Dispose(); }
        }
    }
}
