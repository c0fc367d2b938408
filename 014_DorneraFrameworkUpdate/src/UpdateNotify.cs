/*
 * Configures an update controller from the application's appSettings, picks a reachable FTP update
 * location, and reports check results through events. The constructor reads the settings, tries
 * the pool-specific primary server and falls back to the backup server. It then hands the chosen
 * URL and the decrypted password to the controller. CheckForUpdatesInternal checks the network and
 * the presence of Director.xml before starting an asynchronous check, and the controller's
 * completion handler raises NoUpdateFound or UpdateFound. When OverrideUpdateLogic is "1", the
 * constructor stops early and every check reports no update.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Text;
using System.Windows.Forms;
using Kjs.AppLife.Update.Controller;

namespace Dornera.Framework.Update
{
    public class UpdateNotify
    {
        #region Events

        public delegate void NoValidNetworkConnectionFoundEvent();
        public event NoValidNetworkConnectionFoundEvent NoValidNetworkConnectionFound;

        public delegate void ExceptionOnCheckUpdateEvent(Exception ex);
        public event ExceptionOnCheckUpdateEvent ExceptionOnCheckUpdate;

        /// <summary>
        /// possible carries the result of IsPossibleToUpdate for the current session.
        /// </summary>
        public delegate void UpdateFoundEvent(string version, DateTime datePosted, string releaseNotes, bool possible);
        public event UpdateFoundEvent UpdateFound;

        public delegate void NoUpdateFoundEvent();
        public event NoUpdateFoundEvent NoUpdateFound;
        #endregion

        #region Fields

        /// <summary>
        /// When true, the completion handler never launches the external updater.
        /// </summary>
        private readonly bool _api;
        private readonly SecureString _ftpPass;
        private readonly string _ftpUrl;
        private readonly string _ftpUser;
        private readonly string _overrideUpdateLogic;
        /// <summary>
        /// When "1", IsPossibleToUpdate returns true without the session and administrator test.
        /// </summary>
        private readonly string _overrideUpdatePermission;
        /// <summary>
        /// Set from UseTls before the primary server is probed, then replaced by BackupUseTls (or
        /// false) if the primary fails; every later FTP request uses it.
        /// </summary>
        private readonly bool _useTls;
        /// <summary>
        /// Host that CheckInternetConnection pings; the PingHost setting replaces it.
        /// </summary>
        private readonly string _pingHost = "google.com";
        /// <summary>
        /// Set to true before each asynchronous check; while it is true, the completion handler
        /// does not start the updater process.
        /// </summary>
        private bool _checkSilent;
        public readonly UpdateController UpdateController = new UpdateController();


        /// <summary>
        /// True unless DontShowUpdateMessageInApplication is "1"; it stays false when
        /// OverrideUpdateLogic is "1", because the constructor returns before assigning it.
        /// </summary>
        public bool ShowUpdateFoundMessage;
        #endregion

        #region Methodes
        public UpdateNotify(Version currentVersion, string appName, Models.ExtraConfig extraConfig, bool api = false)
        {
            _api = api;
            // appName is passed to OpenExeConfiguration as the executable path whose .config file
            // supplies the settings.
            var settings = ConfigurationManager.OpenExeConfiguration(appName);
            KeyValueConfigurationCollection appSettings = settings.AppSettings.Settings;

            if (appSettings["OverrideUpdateLogic"] != null)
                _overrideUpdateLogic = appSettings["OverrideUpdateLogic"].Value;

            // Returning here leaves the controller unconfigured; CheckForUpdatesInternal tests the
            // same flag so it never uses it.
            if (_overrideUpdateLogic == "1")
                return;
            
            ShowUpdateFoundMessage = appSettings["DontShowUpdateMessageInApplication"] == null ||
                                     appSettings["DontShowUpdateMessageInApplication"].Value != "1";
            // The controller key is built as RSAKeyValue XML from the PublicKeyToken (modulus) and
            // Exponent settings. These keys, ApplicationId and TestUser are read without null
            // checks, so a missing one throws from the constructor.
            UpdateController.PublicKeyToken = "<RSAKeyValue><Modulus>" + appSettings["PublicKeyToken"].Value + "</Modulus><Exponent>" + appSettings["Exponent"].Value + "</Exponent></RSAKeyValue>";
            UpdateController.ApplicationId = new Guid(appSettings["ApplicationId"].Value);
            UpdateController.BypassProxyOnLocal = true;
            UpdateController.ElevationType = UpdateElevationType.Prompt;
            // ReSharper disable once SuspiciousTypeConversion.Global
            UpdateController.EnableTestUpdates = (appSettings["TestUser"].Value == "1");
            UpdateController.Version = currentVersion;
            UpdateController.CheckForUpdateCompleted += UpdateController_CheckForUpdateCompleted;
            // Proxy settings apply only when ProxyServer is non-empty and both the ProxyUser and
            // ProxyPass keys exist.
            if (!string.IsNullOrEmpty(appSettings["ProxyServer"]?.Value)
                && appSettings["ProxyUser"] != null
                && appSettings["ProxyPass"] != null)
            {
                UpdateController.ProxyAddress = new Uri(appSettings["ProxyServer"].Value);
                UpdateController.ProxyUserName = appSettings["ProxyUser"].Value;
                UpdateController.ProxyPassword = appSettings["ProxyPass"].Value;
            }

            if (appSettings["PingHost"] != null)
                _pingHost = appSettings["PingHost"].Value;

            if (appSettings["OverrideUpdatePermission"] != null)
                _overrideUpdatePermission = appSettings["OverrideUpdatePermission"].Value;
            try
            {
                // UseTls must be read before IsFtpOnline below, which applies it to the primary
                // server probe.
                if (appSettings.AllKeys.Contains("UseTls"))
                {
                    _useTls = (appSettings["UseTls"].Value == "1");
                }
            }
            catch (Exception ex)
            {

            }

            // A null extraConfig gives a null pool; GetFtpUrl returns the configured URL unchanged
            // if combining the two fails.
            var pool = extraConfig?.Pool;

            var serverUrl = GetFtpUrl(appSettings["Server"].Value, pool);
            // The primary server is used only if it accepts the login and serves Director.xml with
            // the expected text; otherwise the backup settings take over.
            if (IsFtpOnline(serverUrl, appSettings["Username"].Value, appSettings["Password"].Value))
            {
                _ftpUrl = serverUrl;
                _ftpUser = appSettings["Username"].Value;
                // The stored password is AES-encrypted; it is decrypted with a key and IV from
                // Rfc2898DeriveBytes over fixed inputs, the same derivation IsFtpOnline uses.
                _ftpPass = SecurityHelper.Decrypt<AesManaged>(appSettings["Password"].Value, 
                    new Rfc2898DeriveBytes("PLACEHOLDER_PASSPHRASE",  Encoding.Unicode.GetBytes("PLACEHOLDER_SALT")));
            }
            else
            {
                // BackupUseTls replaces the primary TLS setting and defaults to false when the key
                // is absent.
                if (appSettings.AllKeys.Contains("BackupUseTls"))
                {
                    _useTls = (appSettings["BackupUseTls"].Value == "1");
                }
                else
                {
                    _useTls = false;
                }

                _ftpUrl = appSettings["BackupServer"].Value;
                _ftpUser = appSettings["BackupUsername"].Value;
                _ftpPass = SecurityHelper.Decrypt<AesManaged>(appSettings["BackupPassword"].Value, 
                    new Rfc2898DeriveBytes("PLACEHOLDER_PASSPHRASE",  Encoding.Unicode.GetBytes("PLACEHOLDER_SALT")));
                // If the backup server also lacks Director.xml, the constructor stops before
                // giving any location to the controller.
                if (!IsRootXmlAvailable())
                {
                    return;
                }
            }

            UpdateController.UpdateLocation = _ftpUrl;
            UpdateController.UpdateLocationUserName = _ftpUser;

            // The password is copied out of the SecureString through a BSTR that is freed in
            // finally, because the controller property takes a plain string.
            var valuePtr = Marshal.SecureStringToBSTR(_ftpPass);
            try
            {
                UpdateController.UpdateLocationPassword = Marshal.PtrToStringBSTR(valuePtr);
            }
            finally
            {
                Marshal.FreeBSTR(valuePtr);
            }
        }

        private string GetFtpUrl(string url, string pool)
        {
            try
            {
                var uri = new Uri(url);
                return $"{new Uri(uri, pool)}";
            }
            catch (Exception ex)
            {
                return url;
            }
        }

        /// <summary>
        /// Denies updating only in a terminal server session for a non-administrator, unless
        /// OverrideUpdatePermission is "1".
        /// </summary>
        private bool IsPossibleToUpdate()
        {
            if (!string.IsNullOrEmpty(_overrideUpdatePermission) && _overrideUpdatePermission == "1")
                return true;
            bool returnValue = true;
            if (SystemInformation.TerminalServerSession && !IsUserAdministrator())
            {
                returnValue = false;
            }
            return returnValue;
        }

        /// <summary>
        /// Sends a PWD command to prove that the login works, then requires the Director.xml check;
        /// any exception, such as a refused login or a timeout, yields false.
        /// </summary>
        private bool IsFtpOnline(string server, string username, string encpassword)
        {
            try
            {
                var request = (FtpWebRequest) WebRequest.Create(server);
                request.EnableSsl = _useTls;
                request.Credentials = new NetworkCredential(username, 
                                                            SecurityHelper.Decrypt<AesManaged>(encpassword, 
                                                            new Rfc2898DeriveBytes("PLACEHOLDER_PASSPHRASE",  
                                                            Encoding.Unicode.GetBytes("PLACEHOLDER_SALT"))));
                request.Method = WebRequestMethods.Ftp.PrintWorkingDirectory;
                request.GetResponse().Dispose();
                return IsRootXmlAvailable(server, (request.Credentials as NetworkCredential));
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        private bool IsUserAdministrator()
        {
            var principal = new WindowsPrincipal(WindowsIdentity.GetCurrent());
            return principal.IsInRole(WindowsBuiltInRole.Administrator);
        }

        /// <summary>
        /// Reads the fields, so it checks whichever server the constructor chose.
        /// </summary>
        private bool IsRootXmlAvailable()
        {
            return IsRootXmlAvailable(_ftpUrl, _ftpUser, _ftpPass);
        }

        private bool IsRootXmlAvailable(string ftpUrl, NetworkCredential credentials)
        {
            return IsRootXmlAvailable(ftpUrl, credentials.UserName, credentials.SecurePassword);
        }

        private bool IsRootXmlAvailable(string ftpUrl, string ftpUser, SecureString ftpPass)
        {
            var available = false;
            try
            {
                var rootFtp = ftpUrl + "/" + "Director.xml";
                var request = (FtpWebRequest) WebRequest.Create(rootFtp);
                request.Credentials = new NetworkCredential(ftpUser, ftpPass);
                request.EnableSsl = _useTls;
                request.Timeout = 5000;
                using (var response = request.GetResponse())
                {
                    using (var responseStream = response.GetResponseStream())
                    {
                        if (responseStream != null)
                            using (TextReader tr = new StreamReader(responseStream))
                            {
                                var s = tr.ReadToEnd();
                                if (!string.IsNullOrEmpty(s))
                                {
                                    available = s.Contains("AppLifeUpdate");
                                }
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                available = false;
            }
            return available;

        }

        /// <summary>
        /// Returns true if one 1-second ping of _pingHost succeeds. Otherwise it falls back to
        /// whether any network interface is up, so a blocked ping alone does not fail the check.
        /// </summary>
        private bool CheckInternetConnection()
        {
            var hostNameStatus = false;
            var ping = new Ping();
            var buffer = new byte[32];
            var options = new PingOptions();
            try
            {
                PingReply result = ping.Send(_pingHost, 1000, buffer, options);
                if (result != null && result.Status == IPStatus.Success)
                {
                    hostNameStatus = true;
                }
            }
            catch (Exception ex)
            {
                hostNameStatus = false;
            }
            ping.Dispose();
            if (!hostNameStatus)
            {
                hostNameStatus = NetworkInterface.GetIsNetworkAvailable();
            }
            return hostNameStatus;
        }


        /// <summary>
        /// NoUpdateFound is raised when the override is on, and NoValidNetworkConnectionFound when
        /// the network or Director.xml check fails. Otherwise the result arrives later through the
        /// completion handler.
        /// </summary>
        public void CheckForUpdatesInternal()
        {
            if (_overrideUpdateLogic == "1")
            {
                NoUpdateFound?.Invoke();
                return;
            }

            if (!CheckInternetConnection() || !IsRootXmlAvailable())
            {
                NoValidNetworkConnectionFound?.Invoke();
                return;
            }

            try
            {
                _checkSilent = true;
                // Only failures thrown synchronously by this call reach the catch below, which
                // raises ExceptionOnCheckUpdate and then NoUpdateFound.
                UpdateController.CheckForUpdateAsync();
            }
            catch (Exception ex)
            {
                ExceptionOnCheckUpdate?.Invoke(ex);
                NoUpdateFound?.Invoke();
                Console.WriteLine("CATCH - CheckForUpdatesInternal");
            }
        }

        /// <summary>
        /// A false result raises NoUpdateFound if it has subscribers. A true result passes the
        /// first entry of AvailableUpdates to UpdateFound, together with whether this session may
        /// update.
        /// </summary>
        private void UpdateController_CheckForUpdateCompleted(object sender, CheckForUpdateCompletedEventArgs e)
        {
            try
            {
                if (NoUpdateFound != null && !e.Result)
                {
                    NoUpdateFound();
                }
                else if (e.Result)
                {
                    if (UpdateFound != null && UpdateController.AvailableUpdates.Any())
                    {
                        var currentUpdate = UpdateController.AvailableUpdates.First();
                        UpdateFound(currentUpdate.Version.ToString(), currentUpdate.PostedDate,
                            currentUpdate.HistoricalSummary, IsPossibleToUpdate());
                    }
                    // Updater.exe is launched with api=True only for a non-silent check, when no
                    // Updater process is running, the instance is not in API mode, and updating is
                    // permitted.
                    if (!_checkSilent && !Process.GetProcessesByName("Updater").Any() && !_api && IsPossibleToUpdate())
                        Process.Start("Updater.exe", "api=True");
                }
            }
            catch (Exception ex)
            {
                // A failure while reporting becomes ExceptionOnCheckUpdate followed by
                // NoUpdateFound, so subscribers always get a final result.
                ExceptionOnCheckUpdate?.Invoke(ex);
                NoUpdateFound?.Invoke();
                Console.WriteLine("CATCH - CheckForUpdates Completed");
            }
        }

        #endregion
    }
}
