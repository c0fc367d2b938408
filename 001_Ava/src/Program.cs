/*
 * Startup sequence: it records the command-line arguments and optional configuration, starts crash
 * reporting, opens the local database, applies database updates, and then runs the main window.
 * The database must open before the updates run, and the updates finish before the main window
 * starts.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using DevExpress.Xpo.DB;
using Dornera.Framework.Logging;
using Dornera.Reporting.CrashInvestigator;
using Dornera.Reporting.CrashInvestigator.Enums;

namespace AVA
{
    /// <summary>
    /// Start van het programma: crashmeldingen, instellingen (AVA.config), lokale database, database-updates en het hoofdmenu.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);

            Global.Data.CommandLineArguments = args;
            // Only the first argument is read, case-insensitively; when it is missing or not a
            // configuration name, the default configuration is kept.
            if (args.Length > 0 && Enum.TryParse(args[0], true, out Configuratie configuratie))
            {
                Global.Data.Configuratie = configuratie;
            }
            // Crash reporting starts before the database is opened, so startup failures are
            // reported too.
            StartCrashReporting(ConfigurationManager.AppSettings["SentryDsn"]);

            var databaseManager = Wellevel.DatabaseManager.Singleton.Instance.DatabaseManager;
            databaseManager.AppConfigFile = Global.Data.AppConfigFile;
            // When the database cannot be opened, Main returns and the program ends without
            // showing the main window.
            if (!databaseManager.OpenDatabase(AutoCreateOption.DatabaseAndSchema, Cytato.Data.Global.Data.GetPersistentTypes(ava: true), false, localDb: true))
            {
                return;
            }

            // Checks the update version first, then applies the changes, before any form uses the
            // database.
            var dbUpdate = new DBUpdate();
            dbUpdate.CheckUpdateVersion();
            dbUpdate.DoChanges();

            System.Windows.Forms.Application.Run(new Main());
        }

        /// <summary>
        /// Een onverwerkte fout wordt aan Sentry (<paramref name="dsn"/>, uit AVA.exe.config) gemeld en in het crashvenster getoond; AVA loopt verder.
        /// </summary>
        private static void StartCrashReporting(string dsn)
        {
            // The configuration name and product version are passed along, so each report shows
            // which variant crashed.
            var crashInvestigator = new CrashInvestigator(CrashHandlerType.Sentry, Global.Data.Configuratie.ToString(), System.Windows.Forms.Application.ProductVersion, "AVA", null, null);
            crashInvestigator.ActivateSentry(dsn);
            LogHandler.Instance.CrashInvestigator = crashInvestigator;
            LogHandler.Instance.UseCrashInvestigator = true;
            System.Windows.Forms.Application.ThreadException += (s, e) => crashInvestigator.ThreadExceptionEvent(s, e, Form.ActiveForm);
            AppDomain.CurrentDomain.UnhandledException += (s, e) => crashInvestigator.UnhandledExceptionEvent(s, e, Form.ActiveForm);
        }
    }
}
