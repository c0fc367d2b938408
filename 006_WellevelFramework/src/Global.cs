/*
 * Application-wide state of the framework: the data layer opened by the database manager, the
 * logged-in employee used for the audit stamps, and switches read by CustomXPObject.
 */
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.Xpo;

namespace Wellevel.Framework
{
    public class Global
    {
        public static Global Data { get; } = new Global();

        private Global()
        {
        }

        /// <summary>
        /// Set by the database manager when it opens a database; non-persistent data contexts open
        /// their UnitOfWork on it.
        /// </summary>
        public IDataLayer SimpleDataLayer { get; set; }

        /// <summary>
        /// Take the audit stamps from the database clock (SELECT GETDATE()) instead of the local one.
        /// </summary>
        public bool UseSqlDateTime { get; set; }

        public string LoggedInWerknemerInitialen { get; set; }

        public string LoggedInWerknemerNaam { get; set; }

        public bool EnableSyncLimits { get; set; }

        public bool LoadAssociatedCollections { get; set; } = true;

        public List<string> InstalledPrintersList => PrinterSettings.InstalledPrinters.Cast<string>().ToList();
    }
}
