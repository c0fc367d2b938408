/*
 * Gives each test its own SQLite file as XPO's static default data layer, with logged-in initials
 * set, and clears the layer and deletes the file on Dispose.
 */
using System;
using System.IO;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace Cytato.Data.Tests
{
    /// <summary>A fresh SQLite file as the default data layer, for one test.</summary>
    public abstract class Database : IDisposable
    {
        protected readonly string File = Path.Combine(Path.GetTempPath(), "cytatodata-" + Guid.NewGuid() + ".sqlite3");

        /// <summary>
        /// Defaults to creating the file and tables on demand; SchemaTests passes
        /// SchemaAlreadyExists instead.
        /// </summary>
        protected Database(AutoCreateOption option = AutoCreateOption.DatabaseAndSchema)
        {
            XpoDefault.DataLayer = XpoDefault.GetDataLayer(SQLiteConnectionProvider.GetConnectionString(File, ""), option);
            Wellevel.Framework.Global.Data.LoggedInWerknemerInitialen = "JP";
        }

        public void Dispose()
        {
            XpoDefault.DataLayer = null;
            System.IO.File.Delete(File);
        }
    }
}
