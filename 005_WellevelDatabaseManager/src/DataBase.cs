/*
 * Builds XPO connection strings from a Config and opens the global XPO data layers, checks a
 * "server/database" string by trying to connect, and reports which database is open. Connect
 * accepts either a slash-separated connection string or separate server, login and password
 * settings, and either SQLite or SQL Server. It then replaces XpoDefault.Session and
 * XpoDefault.DataLayer and sets the framework's SimpleDataLayer. DatabaseName reads the connection
 * behind SimpleDataLayer, so it is only filled in after a successful Connect.
 */
using System;
using System.Data.SqlClient;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;
using Wellevel.Framework.Configuration;
using Wellevel.Framework.Encryption;
using Wellevel.Logging;
using Wellevel.Logging.Enums;

namespace Wellevel.DatabaseManager
{
    public class DataBase
    {
        /// <summary>
        /// Set on every Connect call, and used by DatabaseName to choose how it describes the
        /// connection.
        /// </summary>
        bool _localDb;

        /// <summary>
        /// A plain ADO.NET connection string for the last SQL Server connection that was built. It
        /// is not updated for SQLite or when the string has fewer than two parts.
        /// </summary>
        public string ConnectionString { get; private set; }

        /// <summary>
        /// Open een database via instellingen in de opgegeven configuratie file and geeft true terug als dit lukt.
        /// Ook de Session and de DataLayer wordt ingesteld.
        /// </summary>
        public bool Connect(Config configuration, AutoCreateOption autocreateoption, Type[] dataTypes, bool migrateOnStart, bool localDb = false)
        {
            _localDb = localDb;

            bool databaseOpened = false;
            string xpconnectionstring = string.Empty;

            try
            {
                /* STANDAARD ----------------------------------------------------------------------------------------------------------------------------- */
                if (!string.IsNullOrEmpty(configuration.ConnectionString))
                {
                    // The expected form is "server/database" or "server/database/login/password".
                    // For example, "srv/db/usr/pw" gives Server srv, Database db, Login usr and
                    // Paswoord pw.
                    string[] split = configuration.ConnectionString.Split('/');

                    //LocalDB
                    if (localDb)
                    {
                        // Only the database part is used, as the SQLite file name "db.sqlite3". A
                        // string with no '/' makes split[1] throw, which the catch logs, so
                        // Connect returns false.
                        xpconnectionstring = SQLiteConnectionProvider.GetConnectionString($"{split[1]}.sqlite3", "");
                    }
                    //MSSQL
                    else
                    {
                        if (split.Length >= 2)
                        {
                            // The parsed parts are written back into the configuration object that
                            // the caller passed in.
                            configuration.Server = split[0];
                            configuration.Database = split[1];
                            xpconnectionstring = MSSqlConnectionProvider.GetConnectionString(configuration.Server, configuration.Database);

                            ConnectionString = "Server=" + configuration.Server + ";Database=" + configuration.Database + ";Trusted_Connection=True;";
                        }

                        // Four parts replace the trusted connection built just above with a login
                        // and password. Two, three or more than four parts keep the trusted
                        // connection. One part builds nothing, so Connect returns false without an
                        // exception.
                        if (split.Length == 4)
                        {
                            configuration.Login = split[2];
                            configuration.Paswoord = split[3];
                            xpconnectionstring = MSSqlConnectionProvider.GetConnectionString(configuration.Server, configuration.Login, configuration.Paswoord, configuration.Database);

                            ConnectionString = "Server=" + configuration.Server + ";Database=" + configuration.Database + ";User Id=" + configuration.Login + ";Password=" + configuration.Paswoord;
                        }
                    }
                }
                /* CUSTOM -------------------------------------------------------------------------------------------------------------------------------- */
                else
                {
                    //LocalDB
                    if (localDb)
                    {
                        xpconnectionstring = SQLiteConnectionProvider.GetConnectionString($"{configuration.Database}.sqlite3", "");
                    }
                    //MSSQL
                    else
                    {
                        string password;

                        // When the Encrypted setting is true, the stored Paswoord goes back
                        // through AesStringConverter before use. Otherwise it is used as stored.
                        if (Convert.ToBoolean(configuration.Encrypted))
                        {
                            AesStringConverter valconverter = new AesStringConverter();
                            password = valconverter.ConvertFromStorageType(configuration.Paswoord).ToString();
                        }
                        else
                        {
                            password = configuration.Paswoord;
                        }

                        xpconnectionstring = MSSqlConnectionProvider.GetConnectionString(configuration.Server, configuration.Login, password, configuration.Database);

                        ConnectionString = "Server=" + configuration.Server + ";Database=" + configuration.Database + ";User Id=" + configuration.Login + ";Password=" + password;
                    }
                }

                // An empty XPO string means no branch could build a connection, and Connect then
                // returns false without touching the current globals.
                if (!string.IsNullOrEmpty(xpconnectionstring))
                {
                    // The previous global session is disconnected and cleared before its
                    // replacement is made. If a later step throws, XpoDefault.Session and
                    // DataLayer stay null.
                    if (XpoDefault.Session != null && XpoDefault.Session.IsConnected)
                    {
                        XpoDefault.Session.Disconnect();
                    }

                    XpoDefault.Session = null;
                    XpoDefault.DataLayer = null;

                    // update database schema
                    if (migrateOnStart)
                    {
                        // Migration uses a temporary data layer that may create the database and
                        // schema, whatever autocreateoption is. It is disposed before the lasting
                        // layers are built.
                        using (var migrationDataLayer = XpoDefault.GetDataLayer(xpconnectionstring, AutoCreateOption.DatabaseAndSchema))
                        {
                            var session = new Session(migrationDataLayer);
                            session.UpdateSchema();

                            session.Disconnect();
                        }
                    }

                    // This is a second, separate data layer with its own connection. DatabaseName
                    // reads its Connection.
                    Wellevel.Framework.Global.Data.SimpleDataLayer = XpoDefault.GetDataLayer(xpconnectionstring, autocreateoption);
                    XPDictionary objectReflection = new ReflectionDictionary();
                    IDataStore dataStore = XpoDefault.GetConnectionProvider(xpconnectionstring, autocreateoption);
                    // The given persistent types are registered in the dictionary before the
                    // ThreadSafeDataLayer is built from it.
                    objectReflection.GetDataStoreSchema(dataTypes);
                    XpoDefault.DataLayer = new ThreadSafeDataLayer(objectReflection, dataStore);
                    XpoDefault.Session = new Session(XpoDefault.DataLayer);
                    XpoDefault.Session.Connect();

                    databaseOpened = true;
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged, and Connect returns false.
                LogHandler.Instance.LogErrorOld(LogTypeEnum.Exception, ex, "BC Framework -> Class", false);
            }

            return databaseOpened;
        }

        public bool IsValidConnection(string connectionstring)
        {
            bool valid = false;

            try
            {
                string[] split = connectionstring.Split('/');

                // Only the two-part trusted form is checked. Login/password strings return false.
                if (split.Length == 2)
                {
                    string xpconnectionstring = MSSqlConnectionProvider.GetConnectionString(split[0], split[1]);
                    // The connection counts as valid when creating the data layer does not throw.
                    // The layer is disposed right away.
                    using (XpoDefault.GetDataLayer(xpconnectionstring, AutoCreateOption.None))
                    {
                        valid = true;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHandler.Instance.LogErrorOld(LogTypeEnum.Exception, ex, "BC Framework -> DataBase", false);
            }

            return valid;
        }

        public string DatabaseName
        {
            get
            {
                string data = string.Empty;

                // MSSql
                if (!_localDb)
                {
                    if (Wellevel.Framework.Global.Data.SimpleDataLayer != null)
                    {
                        // The cast assumes a SQL Server connection. The result uses the same
                        // "server/database" form that Connect parses.
                        string server = ((SqlConnection)Wellevel.Framework.Global.Data.SimpleDataLayer.Connection).DataSource;
                        string db = Wellevel.Framework.Global.Data.SimpleDataLayer.Connection.Database;
                        data = server + "/" + db;
                    }
                }
                // LocalDB
                else if (Wellevel.Framework.Global.Data.SimpleDataLayer != null)
                {
                    string db = Wellevel.Framework.Global.Data.SimpleDataLayer.Connection.Database;
                    // Without a data layer, both branches return an empty string.
                    data = "LOCALDB - " + db;
                }

                return data;
            }
        }
    }
}
