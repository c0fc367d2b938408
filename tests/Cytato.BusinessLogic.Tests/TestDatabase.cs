using System;
using System.IO;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.SYS.Data;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Settings;
using Cytato.Data.Settings.Base;

namespace Cytato.BusinessLogic.Tests
{
    /// <summary>
    /// One SQLite database for the test run, opened the way the program opens it, with a logged-in user, an
    /// existing customer, and the library's business rules registered.
    /// </summary>
    internal static class TestDatabase
    {
        private static string _folder;

        public static string Folder
        {
            get
            {
                if (_folder != null) return _folder;
                _folder = Path.Combine(Path.GetTempPath(), "bltest-" + Guid.NewGuid());
                Directory.CreateDirectory(_folder);
                XpoDefault.DataLayer = XpoDefault.GetDataLayer(
                    SQLiteConnectionProvider.GetConnectionString(Path.Combine(_folder, "cytato.sqlite3"), ""), AutoCreateOption.DatabaseAndSchema);
                Wellevel.Framework.Global.Data.LoggedInWerknemerInitialen = "JP";
                Cytato.Data.Global.Data.Applicatie = Applicatie.Syndic;

                using (var uow = new UnitOfWork())
                {
                    // The customers in the books (the numbering rule looks for the highest number).
                    uow.UpdateSchema(typeof(Klant));
                    uow.ExecuteNonQuery("INSERT INTO NAW_Klant (Naam, Nummer) VALUES (@p0, @p1)", "Bestaande klant", 41L);
                    new Gebruiker(uow) { Naam = "Peeters", Voornaam = "Jan", Initialen = "JP" };
                    uow.CommitChanges();
                }
                Cytato.Data.Global.Data.User = new UnitOfWork().FindObject<Gebruiker>(null);
                SettingsBase<Firma>.Settings.ReloadSettings();
                SettingsBase<Firma>.Settings.DocumentPath = Path.Combine(_folder, "Documenten");
                BusinessObjects.RegisterBusinessObjects();
                return _folder;
            }
        }

        public static UnitOfWork NewUnitOfWork()
        {
            _ = Folder;
            return new UnitOfWork();
        }
    }
}
