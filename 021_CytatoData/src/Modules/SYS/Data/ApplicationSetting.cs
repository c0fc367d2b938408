/*
 * Stores application-wide settings as string values, one row per pair of group name and property
 * name. GetValue and SetValue both find the row through the private GetSetting lookup, so reads
 * and writes agree on which row a pair maps to. SetValue updates that row or creates it, then
 * saves it without committing, leaving the commit to whoever owns the session.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using Dornera.Framework.Logging;
using Dornera.Framework.Logging.Enums;

namespace Cytato.Data.Modules.SYS.Data
{
    [Persistent("SYS_ApplicationSetting")]
    [DeferredDeletion(false), ClsGuid("23c5d473-48fb-4d25-be71-a16a5871984a")]
    public class ApplicationSetting : CustomXPObject<ApplicationSetting>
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
        /// Matching is exact on both names. With duplicate rows for one pair, FirstOrDefault takes
        /// whichever row the query returns first, since no ordering is applied. A null session
        /// yields null through the null-conditional call.
        /// </summary>
        private static ApplicationSetting GetSetting(Session session, string groupname, string propertyname)
        {            
            return session?.Query<ApplicationSetting>().FirstOrDefault(l => l.PropertyName == propertyname && l.GroupName == groupname);
        }
        
        public static string GetValue(Session session, string groupname, string propertyname, string defaultvalue)
        {
            if (session == null)
            {
                LogHandler.Instance.LogError(LogTypeEnum.Debug, new System.Exception("Session is null"), "ApplicationSetting - GetValue - Session is null");
                return null;
            }

            // The default applies only when no row exists: a stored row whose Value is null
            // returns null, not the default.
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
                LogHandler.Instance.LogError(LogTypeEnum.Debug, new System.Exception("Session is null"), "ApplicationSetting - SetValue - Session is null");
                return;
            }
            var setting = GetSetting(session, groupname, propertyname);
            if (setting == null)
            {
                // A new row gets both key names here, so the next GetSetting call for the same
                // pair finds it instead of adding another row.
                setting = new ApplicationSetting(session)
                {
                    GroupName = groupname,
                    PropertyName = propertyname
                };
            }

            setting.Value = value;
            setting.Save();
        }        

        public ApplicationSetting(Session session) : base(session) { }
    }
}
