/*
 * Tests DatabaseManager inside a fresh temp working folder. A "LOCAL/" connection string creates
 * and opens a SQLite file named after the rest of the string. A database chosen in the
 * multi-tenant dialog that cannot be opened is reported as not opened. The constructor switches
 * the process's current directory. Dispose resets XPO's static default session and data layer,
 * restores the directory and deletes the folder, since all three are process-wide.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Wellevel.DatabaseManager.Upgrade;
using Wellevel.Framework.Configuration;
using Xunit;

namespace Wellevel.DatabaseManager.Tests
{
    public class DatabaseManagerTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "dbmtest-" + Guid.NewGuid());
        private readonly string _previousFolder = Environment.CurrentDirectory;

        public DatabaseManagerTests()
        {
            Directory.CreateDirectory(_folder);
            // The local database file is created relative to the current directory, as the
            // File.Exists check on this folder shows.
            Environment.CurrentDirectory = _folder;
        }

        public void Dispose()
        {
            // Clearing the static defaults keeps later tests from reaching this test's database
            // through XpoDefault.
            XpoDefault.Session = null;
            XpoDefault.DataLayer = null;
            Environment.CurrentDirectory = _previousFolder;
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void LocalDatabaseIsCreatedOpenedAndNamed()
        {
            var manager = new DatabaseManager();
            var config = new Config { ConnectionString = "LOCAL/vergadering" };

            // "LOCAL/vergadering" leads to vergadering.sqlite3 in the folder and a DatabaseName
            // starting with "LOCALDB - ".
            Assert.True(manager.OpenDatabase(AutoCreateOption.DatabaseAndSchema, config, new[] { typeof(SoftUpgrade) }, true, localDb: true));
            Assert.True(File.Exists(Path.Combine(_folder, "vergadering.sqlite3")));
            Assert.StartsWith("LOCALDB - ", manager.DatabaseName);

            using (var uow = new UnitOfWork())
            {
                new SoftUpgrade(uow) { ApplicationGuid = "AVA", MinimumVersion = "1.0" };
                uow.CommitChanges();
            }
            // A second unit of work reads the record from the database instead of the first one's
            // object cache.
            using (var uow = new UnitOfWork())
            {
                Assert.Equal("1.0", uow.Query<SoftUpgrade>().Single(u => u.ApplicationGuid == "AVA").MinimumVersion);
            }
        }

        [Fact]
        public void DatabaseChosenInTheDialogThatDoesNotOpenIsNotReportedOpened()
        {
            // Writes a config holding only an empty Config element under the entry program's name,
            // with ".exe" dropped, plus ".config", in the current folder.
            File.WriteAllText(Assembly.GetEntryAssembly().ManifestModule.Name.Replace(".exe", "") + ".config", "<Config />");
            var manager = new DatabaseManager { AppConfigFile = new AppConfigFile<Config>() };
            var dialogs = 0;
            // A WinForms timer ticks on the UI thread while a modal dialog runs its own message
            // loop, so it can operate each dialog the manager opens.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Only forms without a Tag count, and tagging each one with a running number
                // ensures every dialog is handled once.
                var dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && f.Tag == null);
                if (dialog == null) return;
                dialog.Tag = ++dialogs;
                var boxes = dialog.Controls.OfType<TextBox>().ToList();
                if (boxes.Count > 0) { boxes[0].Text = "nohost.invalid"; boxes[1].Text = "vergadering"; } // SelectDatabase: a server that isn't there
                dialog.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
            };
            timer.Start();
            // The finally block stops the timer even when the assertion throws, so it cannot click
            // dialogs opened by later code.
            try { Assert.False(manager.OpenDatabaseMultiTenant(AutoCreateOption.DatabaseAndSchema, new[] { typeof(SoftUpgrade) }, false)); }
            finally { timer.Dispose(); }
            Assert.Equal(2, dialogs); // the choice, then "kan niet geopend worden"
        }
    }
}
