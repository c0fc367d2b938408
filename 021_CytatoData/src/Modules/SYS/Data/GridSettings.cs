/*
 * Stores per-user grid layouts as byte arrays in SYS_GridSetting, one row per user, Guid and
 * GridSettingType. The static methods are the entry points: each opens its own UnitOfWork and
 * finds the row through GetSetting, scoped to Global.Data.User. When no user is set, GetValue
 * returns null, SetValue returns early and DeleteValue deletes nothing. SetValue creates the row
 * on the first save and overwrites Settings after that. RemoveSettings clears every row belonging
 * to the current user.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using Wellevel.Framework.Extensions;
using DevExpress.Xpo;
using Dornera.Framework.Logging;
using Dornera.Framework.Logging.Enums;
using Cytato.Data.Modules.SYS.Data.Enums;

namespace Cytato.Data.Modules.SYS.Data
{
    [DeferredDeletion(false)]
    [Persistent("SYS_GridSetting")]
    [ClsGuid("2f11b385-aa32-4480-979f-4ad02f793a48")]
    public class GridSettings : CustomXPObject<GridSettings>
    {
        private Gebruiker _gebruiker;
        private GridSettingType _gridSettingType;
        private string _guid;
        private string _objectTypeName;
        private byte[] _settings;
        private string _xml;

        [Size(255)]
        public string ObjectTypeName
        {
            get { return _objectTypeName; }
            set
            {
                SetPropertyValue("ObjectTypeName", ref _objectTypeName, value);
            }
        }

        public string Guid
        {
            get { return _guid; }
            set
            {
                SetPropertyValue("Guid", ref _guid, value);
            }
        }

        public GridSettingType GridSettingType
        {
            get { return _gridSettingType; }
            set
            {
                SetPropertyValue("GridSettingType", ref _gridSettingType, value);
            }
        }

        public byte[] Settings
        {
            get { return _settings; }
            set
            {
                SetPropertyValue("Settings", ref _settings, value);
            }
        }

        [Size(SizeAttribute.Unlimited)]
        public string XML
        {
            get { return _xml; }
            set
            {
                SetPropertyValue("XML", ref _xml, value);
            }
        }

        public Gebruiker Gebruiker
        {
            get { return _gebruiker; }
            set
            {
                SetPropertyValue("Gebruiker", ref _gebruiker, value);
            }
        }

        #region Static methods

        /// <summary>
        /// Returns null when no user is set; otherwise returns the first row matching guid, type
        /// and the current user's ID.
        /// </summary>
        private static GridSettings GetSetting(Session session,
            string guid,
            GridSettingType type)
        {
            if (null == Global.Data.User)
            {
                return null;
            }

            GridSettings setting = session.Query<GridSettings>().FirstOrDefault(g => (g.Guid == guid)
                                                                                     && (g.GridSettingType == type)
                                                                                     && (g.Gebruiker.ID == Global.Data.User.ID));
            return setting;
        }

        /// <summary>
        /// Returns null when there is no user or no stored row; otherwise returns a new stream over
        /// the stored bytes, which the caller owns. The stream does not depend on the UnitOfWork,
        /// which is disposed before the method returns.
        /// </summary>
        public static MemoryStream GetValue(string guid, GridSettingType type)
        {
            MemoryStream memStream = null;

            using (UnitOfWork uow = new UnitOfWork())
            {
                GridSettings record = GetSetting(uow,
                    guid,
                    type);

                if (record != null)
                {
                    memStream = new MemoryStream(record.Settings);
                }
            }

            return memStream;
        }

        public static void SetValue(string guid, GridSettingType type, MemoryStream stream)
        {
            // Skips persistence while a designer hosts the component, when there is no stream, or
            // when no user is set.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                return;
            }

            if (stream == null)
            {
                return;
            }

            if ((null == Global.Data.User))
            {
                return;
            }

            try
            {
                // ToArray copies the whole contents of the stream, whatever its current position.
                byte[] record = stream.ToArray();

                using (UnitOfWork uow = new UnitOfWork())
                {
                    GridSettings setting = GetSetting(uow,
                        guid,
                        type);

                    if (setting == null)
                    {
                        // The user is fetched into this UnitOfWork by ID, so the new row
                        // references an object from the same session, as XPO requires.
                        setting = new GridSettings(uow) {Guid = guid, GridSettingType = type, Gebruiker = uow.GetObjectByKey<Gebruiker>(Global.Data.User.ID)};
                    }

                    setting.Settings = record;

                    uow.CommitChanges();
                }
            }
            catch (Exception e)
            {
                // Failures are logged and swallowed, so callers are not told when a save fails.
                LogHandler.Instance.LogError(LogTypeEnum.Error, e, "GridSettings - SetValue", false);
            }
        }

        public static void DeleteValue(string guid, GridSettingType type)
        {
            try
            {
                using (UnitOfWork uow = new UnitOfWork())
                {
                    GridSettings record = GetSetting(uow, guid, type);
                    // A missing row is not an error; the commit then has nothing to write.
                    record?.Delete();
                    uow.CommitChanges();
                }
            }
            catch (Exception ex)
            {
                LogHandler.Instance.LogError(LogTypeEnum.Error, ex, "GridSettings - DeleteValue", false);
            }
        }

        /// <summary>
        /// Deletes every stored layout of the current user in one commit; returns true on success
        /// and false after logging any exception.
        /// </summary>
        public static bool RemoveSettings()
        {
            try
            {
                using (var queryUow = new UnitOfWork())
                {
                    var query = new XPQuery<GridSettings>(queryUow);
                    // ToXPCollection loads the matching rows into queryUow, so Delete and
                    // CommitChanges act on them in that same unit of work.
                    var records = query.Where(record => (record.Gebruiker.ID == Global.Data.User.ID)).ToXPCollection(queryUow);

                    queryUow.Delete(records);
                    queryUow.CommitChanges();
                }

                return true;
            }
            catch (Exception ex)
            {
                LogHandler.Instance.LogError(LogTypeEnum.Error, ex, "GridSettings - RemoveSettings", false);
                return false;
            }
        }

        #endregion

        public GridSettings(Session session) : base(session) { }
    }
}
