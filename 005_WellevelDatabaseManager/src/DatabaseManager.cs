/*
 * Wraps DataBase for the application. It opens the database from the application config file, from
 * an explicit Config, or from a raw connection string, and shows a warning box when opening fails.
 * The multi-tenant path falls back to a database selection dialog and then retries once with the
 * re-read config file. On success, SettingChanged reports the configuration's connection string.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;
using Wellevel.Framework.Configuration;

namespace Wellevel.DatabaseManager
{
    public class DatabaseManager
    {
        public event SettingChangedEventHandler SettingChanged;

        private readonly DataBase _database = new DataBase();

        public AppConfigFileBase<Config> AppConfigFile { get; set; }

        public string ConnectionString => _database.ConnectionString;

        public string DatabaseName => _database.DatabaseName;
        
        // Open een database via de global.settings file. Als dit niet lukt, dan komt er een scherm om voor een
        // database te kiezen. Geeft true terug als dit lukt.
        public bool OpenDatabaseMultiTenant(AutoCreateOption autocreateoption, Type[] dataTypes, bool migrateOnStart)
        {
            bool databaseOpened = false;

            // This first attempt already shows the warning box when it fails, so the user sees it
            // before the selection dialog. This path always opens SQL Server, because localDb is
            // left false.
            if (!OpenDatabase(autocreateoption, AppConfigFile.Configuration, dataTypes, migrateOnStart))
            {
                SelectDatabase sdb = new SelectDatabase(AppConfigFile.ConfigFileName, AppConfigFile.Configuration);

                if (sdb.ShowDialog() == DialogResult.OK)
                {
                    // The dialog is expected to have saved the choice to the config file, so the
                    // file is read again before the single retry.
                    AppConfigFile.Read();
                    databaseOpened = OpenDatabase(autocreateoption, AppConfigFile.Configuration, dataTypes, migrateOnStart);
                }
            }
            else
            {
                databaseOpened = true;
            }

            return databaseOpened;
        }

        public bool OpenDatabase(string connectionstring, Type[] dataTypes, bool migrateOnStart, bool localDb = false)
        {
            Config config = new Config
            {
                ConnectionString = connectionstring
            };

            // SchemaAlreadyExists stops the main data layers from creating anything, but
            // migrateOnStart can still update the schema.
            return OpenDatabase((AutoCreateOption.SchemaAlreadyExists), config, dataTypes, migrateOnStart, localDb);
        }

        public bool OpenDatabase(AutoCreateOption autocreateoption, Type[] dataTypes, bool migrateOnStart, bool localDb = false)
        {
            return OpenDatabase(autocreateoption, AppConfigFile.Configuration, dataTypes, migrateOnStart, localDb);
        }

        public bool OpenDatabase(AutoCreateOption autocreateoption, Config configuration, Type[] dataTypes, bool migrateOnStart, bool localDb = false)
        {
            bool databaseOpened = false;
            string connectionString = configuration.ConnectionString;

            // This returns false without a message box. An empty connection string is not null, so
            // it passes on to Connect.
            if (connectionString == null && configuration.Server == null)
            {
                return false;
            }

            if (_database.Connect(configuration, autocreateoption, dataTypes, migrateOnStart, localDb))
            {
                databaseOpened = true;
                // Subscribers receive configuration.ConnectionString, which is null when the
                // config used separate server settings.
                SettingChanged?.Invoke(this, connectionString);
            }
            else
            {
                XtraMessageBox.Show($"Database '{connectionString}' kan niet geopend worden. " + Environment.NewLine + "Neem contact op met uw System Administrator."
                    , "Fout bij openen van database", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return databaseOpened;
        }
    }
}
