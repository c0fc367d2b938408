using System;
using System.Windows.Forms;
using DevExpress.Xpo.DB;

namespace AVA
{
    /// <summary>
    /// Start van het programma: instellingen (AVA.config), lokale database, database-updates en het hoofdmenu.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);

            Global.Data.CommandLineArguments = args;
            if (args.Length > 0 && Enum.TryParse(args[0], true, out Configuratie configuratie))
            {
                Global.Data.Configuratie = configuratie;
            }

            var databaseManager = Wellevel.DatabaseManager.Singleton.Instance.DatabaseManager;
            databaseManager.AppConfigFile = Global.Data.AppConfigFile;
            if (!databaseManager.OpenDatabase(AutoCreateOption.DatabaseAndSchema, Cytato.Data.Global.Data.GetPersistentTypes(ava: true), false, localDb: true))
            {
                return;
            }

            var dbUpdate = new DBUpdate();
            dbUpdate.CheckUpdateVersion();
            dbUpdate.DoChanges();

            System.Windows.Forms.Application.Run(new Main());
        }
    }
}
