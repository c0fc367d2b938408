/*
 * Supplies fixtures for the generic form and search tests: a persistent customer with a name and a
 * street, non-persistent print parameters with a fixed report title, a search data source and
 * controller over the customer, and a Database helper. Database points XPO's default data layer
 * and the framework's data layer at a new SQLite file and stores a signed-in user. After that, the
 * units of work created without arguments in AddKlant and Klanten go through that layer. These
 * globals are process-wide, so a second Database replaces the first one's layer.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using Wellevel.Framework.SearchDatasource;
using Cytato.Data.Modules.SYS.Data;
using Cytato.Generic.Controllers;
using Cytato.Generic.Forms;

namespace Cytato.Generic.Tests
{
    /// <summary>
    /// Maps to the TST_Klant table; with deferred deletion off, XPO removes deleted rows outright
    /// instead of marking them as deleted.
    /// </summary>
    [Persistent("TST_Klant"), DeferredDeletion(false)]
    [ClsGuid("5B0E1C52-3D4A-4C8E-9F10-2A6B7C8D9E01")]
    public class TstKlant : CustomXPObject<TstKlant>
    {
        private string _naam;

        public TstKlant(Session session) : base(session) { }

        [EditCategory("Algemeen"), Caption("Naam")]
        public string Naam
        {
            get => _naam;
            set => SetPropertyValue(nameof(Naam), ref _naam, value);
        }

        private string _straat;

        [EditCategory("Adres", "Adres")]
        public string Straat
        {
            get => _straat;
            set => SetPropertyValue(nameof(Straat), ref _straat, value);
        }
    }

    [NonPersistent, ClsGuid("7C2D4E6F-8A9B-4C1D-8E2F-3A4B5C6D7E8F")]
    public class TstAfdrukParams : Cytato.Generic.Reports.AfdrukParams<TstAfdrukParams>
    {
        private string _titel;
        private int _kopies;

        public override string RapportTitle => "Lijst klanten";

        [EditCategory("Algemeen"), Caption("Titel")]
        public string Titel
        {
            get => _titel;
            set => SetPropertyValue(nameof(Titel), ref _titel, value);
        }

        [EditCategory("Algemeen"), Caption("Kopies")]
        public int Kopies
        {
            get => _kopies;
            set => SetPropertyValue(nameof(Kopies), ref _kopies, value);
        }
    }

    public class TstKlantSearchDataSource : SearchDataSource<TstKlant>
    {
        /// <summary>
        /// Projects each customer to just its ID and name, so each search row carries only those
        /// two values.
        /// </summary>
        public override IQueryable DataSource() => Query.Select(k => new { k.ID, k.Naam });
    }

    /// <summary>
    /// Ties the customer type, its search data source and the generic edit form together through
    /// the generic arguments alone; the body adds nothing.
    /// </summary>
    public class TstKlantController : SearchController<TstKlant, TstKlantSearchDataSource, FGenericEditPropertyForm<TstKlant>>
    {
    }

    /// <summary>A fresh SQLite database per test, with a signed-in user.</summary>
    public class Database : IDisposable
    {
        private readonly string _file = Path.Combine(Path.GetTempPath(), "generic-" + Guid.NewGuid() + ".sqlite3");

        public Database()
        {
            XpoDefault.DataLayer = XpoDefault.GetDataLayer(SQLiteConnectionProvider.GetConnectionString(_file, ""), AutoCreateOption.DatabaseAndSchema);
            Wellevel.Framework.Global.Data.SimpleDataLayer = XpoDefault.DataLayer;
            using (var uow = new UnitOfWork())
            {
                var user = new Gebruiker(uow) { Initialen = "JP" };
                uow.CommitChanges();
                Cytato.Data.Global.Data.User = user;
            }
        }

        public int AddKlant(string naam)
        {
            using (var uow = new UnitOfWork())
            {
                var klant = new TstKlant(uow) { Naam = naam };
                uow.CommitChanges();
                return klant.ID;
            }
        }

        public string[] Klanten()
        {
            using (var uow = new UnitOfWork())
                return uow.Query<TstKlant>().Select(k => k.Naam).OrderBy(n => n).ToArray();
        }

        /// <summary>Points the document management of the company settings at the folder (after the database is open: the settings load from it).</summary>
        public void SetDocumentPath(string folder)
        {
            // The settings are reloaded from the open database first, and the path is then set on
            // the reloaded object; nothing here writes it back.
            Cytato.Data.Settings.Base.SettingsBase<Cytato.Data.Settings.Firma>.Settings.ReloadSettings();
            Cytato.Data.Settings.Base.SettingsBase<Cytato.Data.Settings.Firma>.Settings.DocumentPath = folder;
        }

        public void Dispose()
        {
            Cytato.Data.Global.Data.User = null;
            XpoDefault.DataLayer = Wellevel.Framework.Global.Data.SimpleDataLayer = null;
            File.Delete(_file);
        }

        /// <summary>Runs the action while answering every message box it shows with the given button.</summary>
        public static void Answering(string button, Action action)
        {
            // A Windows Forms timer ticks on the UI thread and only while messages are pumped, as
            // the modal loop of a message box opened by the action does; it checks every 50 ms.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Only a form's direct child controls are searched, and ampersands are dropped
                    // so a mnemonic caption such as &Yes matches Yes. Every open form with such a
                    // button is clicked, not only message boxes.
                    var target = form.Controls.Cast<Control>().OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == button);
                    target?.PerformClick();
                }
            };
            timer.Start();
            // The timer is disposed even when the action throws, so it stops clicking afterwards.
            try { action(); } finally { timer.Dispose(); }
        }
    }
}
