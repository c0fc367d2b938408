/*
 * Stores company-wide settings as string values keyed by a group name and a property name.
 * GetValue and SetValue both find the row through GetSetting, which catches and logs query errors.
 * SetValue then updates or creates the row and commits the session's transaction itself, so any
 * other pending changes in that session are committed along with it.
 */
using System;
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using Dornera.Framework.Logging;
using Dornera.Framework.Logging.Enums;
using System.Linq;
using Wellevel.Framework.Lookup;

namespace Cytato.Data.Modules.SYS.Data
{
    [Persistent("SYS_FirmaSetting")]
    [DeferredDeletion(false), ClsGuid("6ed4ba57-6e25-46ee-8939-d4dfe79c49ea")]
    public class FirmaSetting : CustomXPObject<FirmaSetting>
    {
        private string _groupName;
        [Size(SizeAttribute.Unlimited)]
        public string GroupName { get { return _groupName; } set { SetPropertyValue(nameof(GroupName), ref _groupName, value); } }

        private string _propertyName;
        [Size(255)]
        public string PropertyName { get { return _propertyName; } set { SetPropertyValue(nameof(PropertyName), ref _propertyName, value); } }

        private string _value;
        [Size(SizeAttribute.Unlimited)]
        public string Value { get { return _value; } set { SetPropertyValue(nameof(Value), ref _value, value); } }

        /// <summary>
        /// Any exception during the query is logged as non-critical and turned into null, which GetValue
        /// treats as a missing row and returns the default; SetValue asks for it to be rethrown, so a
        /// failed query does not make it create a duplicate row. With duplicates for one pair,
        /// FirstOrDefault returns the first row the query yields.
        /// </summary>
        private static FirmaSetting GetSetting(Session session, string groupname, string propertyname, bool rethrow = false)
        {
            if (session == null)
                return null;
            FirmaSetting setting = null;
            try
            {
                var query = new XPQuery<FirmaSetting>(session);
                setting = query.Where(record => record.PropertyName == propertyname && record.GroupName == groupname).FirstOrDefault();
            }
            catch (Exception ex)
            {
                LogHandler.Instance.LogError(LogTypeEnum.NonCritical, ex, "FirmaSetting - GetSetting");
                if (rethrow)
                    throw;
            }
            return setting;
        }

        public static string GetValue(Session session, string groupname, string propertyname, string defaultvalue)
        {
            if (session == null)
            {
                LogHandler.Instance.LogError(LogTypeEnum.Debug, new System.Exception("Session is null"), "FirmaSetting - GetValue - Session is null");
                // A null session returns the caller's default, so a read without a database still
                // gets a usable value.
                return defaultvalue;
            }
            var value = defaultvalue;

            var setting = GetSetting(session, groupname, propertyname);
            if (setting != null)
            {
                value = setting.Value;
            }

            return value;
        }

        public static void SetValue(Session session, string groupname, string propertyname, string value)
        {
            if (session == null)
            {
                LogHandler.Instance.LogError(LogTypeEnum.Debug, new System.Exception("Session is null"), "FirmaSetting - SetValue - Session is null");
                return;
            }
            var setting = GetSetting(session, groupname, propertyname, true);
            if (setting == null)
            {
                setting = new FirmaSetting(session)
                {
                    PropertyName = propertyname,
                    GroupName = groupname
                };                
            }

            setting.Value = value;
            setting.Save();
            // Committing here makes the write final before SetValue returns. An exception from the
            // commit is not caught and reaches the caller.
            session.CommitTransaction();
        }

        public FirmaSetting(Session session) : base(session) { }
    }
}
