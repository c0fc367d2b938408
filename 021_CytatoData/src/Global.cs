/*
 * Holds process-wide state for a Windows Forms application behind one static instance, Data, which
 * the static constructor creates once. Callers fill in the user, licence, config and window
 * properties. The methods build per-application temp folders under roaming AppData and push mail
 * settings into the shared FSMailSender, choosing between the user's and the firm's settings. They
 * also collect persistent XPO types from a fixed set of assemblies and compare the first active
 * network adapter's physical address against a fixed list.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using Dornera.Framework.Mail;
using Dornera.Framework.Mail.Models;
using Dornera.Identity.Authenticator.Stores;
using Cytato.Data.Modules.LIC.Data.NP;
using Cytato.Data.Modules.SYS.Data;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Settings;
using Cytato.Data.Settings.Base;

namespace Cytato.Data
{
    public class Global
    {
        #region Fields
        /// <summary>
        /// Name of the entry assembly, used as the per-application folder name; it stays null when
        /// there is no entry assembly.
        /// </summary>
        private readonly string _appName;
        #endregion

        #region Constructors
        /// <summary>
        /// Runs once, before Global is first used, so there is exactly one Data instance and every
        /// caller shares it.
        /// </summary>
        static Global()
        {
            Data = new Global();
        }

        /// <summary>
        /// Private so that Data is the only instance; it creates the config file wrapper before
        /// reading the entry assembly name.
        /// </summary>
        private Global()
        {
            AppConfigFile = new Wellevel.Framework.Configuration.AppConfigFile<Wellevel.Framework.Configuration.Config>();
            var assembly = System.Reflection.Assembly.GetEntryAssembly();
            if (assembly != null)
            {
                _appName = assembly.GetName().Name;
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Report gerelateerd specifiek
        /// </summary>
        public string ReportCopyright { get; set; }

        public string[] CommandLineArguments { get; set; }
        public Gebruiker User { get; set; }
        public Applicatie Applicatie { get; set; }
        public Licentie Licentie { get; set; }
        public Wellevel.Framework.Configuration.AppConfigFile<Wellevel.Framework.Configuration.Config> AppConfigFile { get; set; }
        public static Global Data { get; }
        #endregion

        public IWin32Window MainHandle { get; set; }

        public Form CurrentActiveForm { get; set; }

        #region Methods
        /// <summary>
        /// Returns AppData\Cytato\&lt;entry assembly name&gt; in the roaming application data
        /// folder and creates it on first use; later calls return the same path.
        /// </summary>
        public string GetTempAppFolder()
        {
            var s = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Cytato", _appName);
            if (!Directory.Exists(s))
            {
                Directory.CreateDirectory(s);
            }
            return s;
        }

        public string GenerateTempFolder()
        {
            // Each call makes a new folder named with a GUID under the app folder, so no two
            // callers share one; nothing here deletes it afterwards.
            var p = Path.Combine(GetTempAppFolder(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(p);
            return p;
        }
        #endregion

        #region Licence Lock Status
        public LockStatus LicenseLockStatus { get; set; }
        /// <summary>
        /// False when no lock status has been set, so a missing status counts as unlocked.
        /// </summary>
        public bool IsAppLocked => LicenseLockStatus != null && LicenseLockStatus.Locked;
        #endregion

        public bool HasMailClient { get; set; }

        /// <summary>
        /// Rebuilds the mail sender configuration from the current user and firm settings and loads
        /// it into the shared FSMailSender instance, so it must run again after those settings
        /// change. It always returns true.
        /// </summary>
        public bool ReloadMailSettings()
        {
            // && binds tighter than ||, so personal mail is used when the user has an email
            // address and either the licence has the mail API or the user has an SMTP server.
            // Example: API present, user email set and no user server gives true; no API and an
            // empty user email gives false.
            var usePersonalEmail = Auth.Store.LicenseStore.Data.HasMailAPI() &&
                                   !string.IsNullOrEmpty(Settings.User.Settings.MailEmail) ||
                                    (!string.IsNullOrEmpty(Settings.User.Settings.MailSendServer) && !string.IsNullOrEmpty(Settings.User.Settings.MailEmail));
            // A non-empty user bcc address wins; a null or empty one falls back to the firm's.
            var bccEmail = !string.IsNullOrEmpty(Settings.User.Settings.MailBccEmail)
                ? Settings.User.Settings.MailBccEmail
                : Settings.Firma.Settings.MailBccEmail;

            // Every SMTP field and the sender address come from the same side, user or firm, as
            // usePersonalEmail decides. Retry count and timeout always come from the firm, and the
            // timeout is multiplied by 1000, so 30 becomes 30000.
            var settings = new MailSenderSettings
            {
                CustomerGuid = AuthStore.AuthResponse?.CustomerFSID,
                FromEmail = usePersonalEmail ? Settings.User.Settings.MailEmail : Settings.Firma.Settings.MailEmail,
                FromName = usePersonalEmail ? Settings.User.Settings.Weergavenaam : Settings.Firma.Settings.Weergavenaam,
                RetryCountOnFail = Settings.Firma.Settings.MailRetry,
                TimeoutAmount = Settings.Firma.Settings.MailTimeout * 1000,
                SmtpServer = usePersonalEmail ? Settings.User.Settings.MailSendServer : Settings.Firma.Settings.MailSendServer,
                SmtpPort = usePersonalEmail ? Settings.User.Settings.MailServerPort : Settings.Firma.Settings.MailServerPort,
                SmtpCredentials = new System.Net.NetworkCredential(
                    usePersonalEmail ? Settings.User.Settings.MailUsername : Settings.Firma.Settings.MailUsername,
                    usePersonalEmail ? Settings.User.Settings.MailPassword : Settings.Firma.Settings.MailPassword),
                SmtpSsl = usePersonalEmail ? Settings.User.Settings.MailUseSSL : Settings.Firma.Settings.MailUseSsl,
                BccEmail = bccEmail
            };
            // UseApi follows the licence check alone, not usePersonalEmail, and is set before the
            // settings are loaded.
            FSMailSender.Instance.UseApi = Auth.Store.LicenseStore.Data.HasMailAPI();
            FSMailSender.Instance.LoadSettings(settings);

            return true;
        }

        /// <summary>
        /// Gathers the public types whose attributes include exactly PersistentAttribute from each
        /// listed assembly; subclasses of that attribute are not matched. Assembly.Load throws if a
        /// named assembly cannot be found.
        /// </summary>
        public Type[] GetPersistentTypes(bool ava = false, bool datapomp = false)
        {
            var list = new System.Collections.Generic.List<Type>();
            // With ava set, the Cytato.Data.Ava types come first and the Cytato.Data types follow;
            // Cytato.Data is included exactly once in both branches.
            if (ava)
            {
                list.AddRange(System.Reflection.Assembly.Load("Cytato.Data.Ava").GetTypes().Where(l => l.IsPublic && l.CustomAttributes.Any(c => c.AttributeType == typeof(PersistentAttribute))));
                list.AddRange(System.Reflection.Assembly.Load("Cytato.Data").GetTypes().Where(l => l.IsPublic && l.CustomAttributes.Any(c => c.AttributeType == typeof(PersistentAttribute))));
            }
            else
            {
                list.AddRange(System.Reflection.Assembly.Load("Cytato.Data").GetTypes().Where(l => l.IsPublic && l.CustomAttributes.Any(c => c.AttributeType == typeof(PersistentAttribute))));
            }
            list.AddRange(System.Reflection.Assembly.Load("Dornera.Framework.Logging").GetTypes().Where(l => l.IsPublic && l.CustomAttributes.Any(c => c.AttributeType == typeof(PersistentAttribute))));
            list.AddRange(System.Reflection.Assembly.Load("Wellevel.Framework").GetTypes().Where(l => l.IsPublic && l.CustomAttributes.Any(c => c.AttributeType == typeof(PersistentAttribute))));
            list.AddRange(System.Reflection.Assembly.Load("Wellevel.Logging").GetTypes().Where(l => l.IsPublic && l.CustomAttributes.Any(c => c.AttributeType == typeof(PersistentAttribute))));
            list.AddRange(System.Reflection.Assembly.Load("Wellevel.RichEditor").GetTypes().Where(l => l.IsPublic && l.CustomAttributes.Any(c => c.AttributeType == typeof(PersistentAttribute))));
            // datapomp leaves out the Wellevel.DatabaseManager types; the other framework
            // assemblies are always included.
            if (!datapomp)
            {
                list.AddRange(System.Reflection.Assembly.Load("Wellevel.DatabaseManager").GetTypes().Where(l => l.IsPublic && l.CustomAttributes.Any(c => c.AttributeType == typeof(PersistentAttribute))));
            }
            return list.ToArray();
        }

        /// <summary>
        /// Returns false only when the physical address of the first operational network interface
        /// is in the list below; any exception while reading the adapters returns true.
        /// </summary>
        public bool CheckMailClient()
        {
            bool check = true;
            System.Collections.Generic.List<string> lockedIps = new System.Collections.Generic.List<string>
                {
                    "005056B46CE3",
                    "005056B437D5",
                    "005056B4DE5E",
                    "005056B4661B",
                };

            var macAddress = string.Empty;
            try
            {
                // FirstOrDefault gives null when no interface is up; Contains then finds no match
                // and the result stays true. PhysicalAddress.ToString gives upper-case hex digits
                // with no separators, the same format as the list entries.
                macAddress = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces()
                    .Where(nic => nic.OperationalStatus == System.Net.NetworkInformation.OperationalStatus.Up)
                    .Select(nic => nic.GetPhysicalAddress().ToString())
                    .FirstOrDefault();
                if (lockedIps.Contains(macAddress))
                {
                    check = false;
                }
            }
            catch
            {
                return true;
            }
            return check;
        }
    }
}
