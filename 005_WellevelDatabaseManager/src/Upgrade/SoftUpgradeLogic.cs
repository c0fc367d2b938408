/*
 * Coordinates database upgrades across users by keeping SoftUpgrade rows that record a required
 * minimum version, the user and PC that started the upgrade, and whether it finished.
 * IsAllowedToStart creates the SYS_SoftUpgrade table when querying it fails. It records a higher
 * minimum version when one is passed, writing that row's Guid to a per-user check file, and
 * refuses to start when any stored minimum exceeds the running version. It then lets
 * CheckUpdateStatus decide from the unfinished rows and the check file. The fields it fills,
 * notably _softUpgradeId, are what CompleteUpgrade later uses, so IsAllowedToStart must run first
 * on the single Instance.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Wellevel.DatabaseManager.Upgrade
{
    public class SoftUpgradeLogic
    {
        /// <summary>
        /// Set by IsAllowedToStart; it filters every SoftUpgrade query and names the check file.
        /// </summary>
        private string _applicationGuid;
        private string _applicationName;
        /// <summary>
        /// ID of the SoftUpgrade row this process created or matched through the check file; while
        /// it stays zero, CompleteUpgrade does nothing.
        /// </summary>
        private int _softUpgradeId;

        public static SoftUpgradeLogic Instance { get; } = new SoftUpgradeLogic();

        private SoftUpgradeLogic()
        {

        }
        /// <summary>
        /// Parses each string into a Version, dropping entries TryParse rejects, such as "abc" or
        /// null, so bad rows never reach the comparisons.
        /// </summary>
        private IList<Version> GetVersionListFromStringList(IList<string> stringList)
        {
            IList<Version> versionList = new List<Version>();
            foreach (var stringVersion in stringList)
            {
                Version.TryParse(stringVersion, out Version version);
                if (version != null)
                {
                    versionList.Add(version);
                }
            }

            return versionList;
        }

        private void AddMinimumVersionWithCheckFile(UnitOfWork uow, ref IList<Version> minimumVersionList,
            Version minimumVersion)
        {
            if (minimumVersionList.Any(l => l > minimumVersion || l == minimumVersion))
                return;

            var softUpgrade = new SoftUpgrade(uow)
            {
                ApplicationGuid = _applicationGuid,
                MinimumVersion = minimumVersion.ToString(),
                Username = Environment.UserName,
                PcName = Environment.MachineName,
                Guid = Guid.NewGuid().ToString(),
        };
            // The check file receives the new row's Guid, which CheckUpdateStatus later matches to
            // recognise this user as the one running the upgrade.
            WriteSoftCheckFile(softUpgrade.Guid);
            softUpgrade.Save();

            uow.CommitChanges();
            // Remembered for CompleteUpgrade, which looks the row up again by this key.
            _softUpgradeId = softUpgrade.ID;
        }

        private void WriteSoftCheckFile(string checkGuid)
        {
            // One file per application, named by its Guid, in the current user's roaming
            // application data folder.
            var filename = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), _applicationGuid);

            File.WriteAllText(filename, checkGuid);
        }

        private string ReadSoftCheckFile()
        {
            var filename = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), _applicationGuid);

            // A missing file yields an empty string, which is then passed on as the check Guid.
            string content = string.Empty;
            if (File.Exists(filename))
            {
                content = File.ReadAllText(filename);
            }
            return content;
        }

        private (bool IsAllowedToStart, bool StartUpgrade, string Feedback) CheckUpdateStatus(UnitOfWork uow, string checkGuid)
        {
            string statusResponseMessage = string.Empty;
            // An unfinished row carrying this user's check Guid means this user started that
            // upgrade; its ID is kept so CompleteUpgrade can close it.
            if (uow.Query<SoftUpgrade>().Any(l => l.ApplicationGuid == _applicationGuid && l.Succeeded == false && l.Guid == checkGuid))
            {
                _softUpgradeId = uow.Query<SoftUpgrade>().Where(l => l.ApplicationGuid == _applicationGuid && l.Succeeded == false && l.Guid == checkGuid).Select(l => l.ID).First();
                var processList = System.Diagnostics.Process.GetProcesses();
                var currentSessionID = System.Diagnostics.Process.GetCurrentProcess().SessionId;
                var sessionProcesses = processList.Where(p => p.SessionId == currentSessionID).ToArray();

                // Counts processes with the current process name in the same Windows session. More
                // than one means another instance is already open here, so this one is refused
                // while StartUpgrade is still reported as true.
                if (sessionProcesses.Count(l => l.ProcessName == System.Diagnostics.Process.GetCurrentProcess().ProcessName) > 1)
                {
                    statusResponseMessage =
                        $"U heeft {_applicationName} reeds gestart.\nDe database is momenteel in update modus, wacht tot de update is voltooid.";
                    return (false, true, statusResponseMessage);
                }
            }
            else
            {
                // Any other unfinished row for the application belongs to someone else's upgrade;
                // the first one found supplies the user and PC named in the message.
                if (uow.Query<SoftUpgrade>().Any(l => l.ApplicationGuid == _applicationGuid && l.Succeeded == false))
                {
                    var softUpgrade = uow.Query<SoftUpgrade>().First(l => l.ApplicationGuid == _applicationGuid && l.Succeeded == false);
                    statusResponseMessage = $"De databank van {_applicationName} is momenteel in update modus.\nDit kan 5-10 minuten duren, probeer het later nog eens.\nUpdate is gestart door {softUpgrade.Username} op {softUpgrade.PcName}.";
                    
                    return (false, true, statusResponseMessage);
                }
                
            }
            // Reached when no unfinished row exists, or when this user's matching row has only
            // this one instance running.
            return (true, false, statusResponseMessage);
        }
        
        public (bool IsAllowedToStart, bool StartUpgrade, string Feedback) IsAllowedToStart(string applicationGuid, string applicationName, Version minimumVersion)
        {
            using (UnitOfWork uow = new UnitOfWork())
            {
                _applicationGuid = applicationGuid;
                _applicationName = applicationName;
                // Null-conditional: without an entry assembly, currentVersion is null.
                var currentVersion = Assembly.GetEntryAssembly()?.GetName().Version;

                
                IList<Version> minimumVersionList;
                // The first query only probes whether the table can be read; any exception is
                // taken to mean the table is missing, and it is created with the SYS_SoftUpgrade
                // layout.
                try
                {
                    var minimumVersionStringList = new XPQuery<SoftUpgrade>(uow).Where(l => l.ApplicationGuid == applicationGuid).Select(l => l.ApplicationGuid).ToList();
                }
                catch (Exception)
                {
                    uow.ExecuteNonQuery("CREATE TABLE [dbo].[SYS_SoftUpgrade](\r\n\t                                        [ID] [int] IDENTITY(1,1) NOT FOR REPLICATION NOT NULL,\r\n\t                                        [CID] [int] NULL,\r\n\t                                        [CIDString] [nvarchar](60) NULL,\r\n\t                                        [IsDeleteProtected] [bit] NULL,\r\n\t                                        [IsDefaultValue] [bit] NULL,\r\n\t                                        [CreatieDatum] [datetime] NULL,\r\n\t                                        [CreatieGebruiker] [nvarchar](80) NULL,\r\n\t                                        [WijzigingsDatum] [datetime] NULL,\r\n\t                                        [CreatieSoftwareVersienummer] [nvarchar](80) NULL,\r\n\t                                        [WijzigingsSoftwareVersienummer] [nvarchar](80) NULL,\r\n\t                                        [WijzigingGebruiker] [nvarchar](80) NULL,\r\n\t                                        [SynchronisatieDatum] [datetime] NULL,\r\n\t                                        [ApplicationGuid] [nvarchar](40) NULL,\r\n\t                                        [MinimumVersion] [nvarchar](25) NULL,\r\n\t                                        [Guid] [nvarchar](40) NULL,\r\n\t                                        [PcName] [nvarchar](100) NULL,\r\n\t                                        [Succeeded] [bit] NULL,\r\n\t                                        [Username] [nvarchar](250) NULL,\r\n                                         CONSTRAINT [PK_SYS_SoftUpgrade] PRIMARY KEY CLUSTERED \r\n                                        (\r\n\t                                        [ID] ASC\r\n                                        )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n                                        ) ON [PRIMARY]");
                }

                // Read before the new minimum is registered, so the compatibility check below
                // compares only against previously stored versions.
                minimumVersionList = GetVersionListFromStringList(new XPQuery<SoftUpgrade>(uow)
                    .Where(l => l.ApplicationGuid == applicationGuid).Select(l => l.MinimumVersion)
                    .ToList());

                AddMinimumVersionWithCheckFile(uow, ref minimumVersionList, minimumVersion);
                
                if (minimumVersionList.Any(l => l > currentVersion))
                {
                    var message =
                        $"{_applicationName} versie {currentVersion} is niet meer compatibel met uw databank,\ngelieve eerst alle updates te installeren.";

                    return (false, false, message);
                }

                var checkGuid = ReadSoftCheckFile();
                
                return CheckUpdateStatus(uow, checkGuid);
            }
        }

        /// <summary>
        /// Closes the row remembered by IsAllowedToStart. Marking it Succeeded or deleting it both
        /// stop it matching the unfinished-row queries, so other users can start again.
        /// </summary>
        public void CompleteUpgrade(bool pDeleteSoftUpgradeRecord = false)
        {
            // There is nothing to close when no row was created or matched in this process.
            if (_softUpgradeId <= 0)
                return;

            using (UnitOfWork uow = new UnitOfWork())
            {
                var softUpgrade = uow.GetObjectByKey<SoftUpgrade>(_softUpgradeId);

                // If the row no longer exists, nothing is changed.
                if(softUpgrade == null)
                    return;

                if (pDeleteSoftUpgradeRecord == false)
                {
                    softUpgrade.Succeeded = true;
                }
                else
                {
                    softUpgrade.Delete();
                }

                uow.CommitChanges();
            }
        }
    }
}
