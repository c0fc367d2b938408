/*
 * Stores each user's preference strings in the database, looked up by group name and property
 * name. GetValue and SetValue both look up the record through GetSetting, which searches the given
 * session for the signed-in user's match. GetSetting returns null at design time, when no user is
 * signed in, or when the query throws (the error is logged). GetValue turns that null into the
 * caller's default. SetValue turns a missing record into a new one, then saves and commits the value
 * at once; when the query threw, SetValue saves nothing.
 */
namespace Cytato.Data.Modules.SYS.Data
{
    using DevExpress.Xpo;
    using Dornera.Framework.Logging;
    using System;
    using System.ComponentModel;
    using System.Linq;
    using Wellevel.Framework.Attributes;

    [DeferredDeletion(false)]
    [Persistent("SYS_UserSetting")]
    [DefaultPropertyEnabled(false)]
    [ClsGuid("1b48b8c8-3e12-41e7-8a13-4706a133f568")]
    public class UserSetting : Wellevel.Framework.Data.CustomXPObject<UserSetting>
    {
        private Gebruiker _gebruiker;
        private string _groupName;
        private string _propertyName;
        private string _value;

        public UserSetting(Session session) : base(session)
        {
        }

        #region Properties
        /// <summary>
        /// Size -1 makes the column unlimited in length, as with Value below.
        /// </summary>
        [Size(-1)]
        public string GroupName
        {
            get { return this._groupName; }
            set { this.SetPropertyValue<string>("GroupName", ref this._groupName, value); }
        }
        #endregion // GroupName

        #region Properties
        [Size(255)]
        public string PropertyName
        {
            get { return this._propertyName; }
            set { this.SetPropertyValue<string>("PropertyName", ref this._propertyName, value); }
        }
        #endregion // PropertyName

        #region Properties
        [Size(-1)]
        public string Value
        {
            get { return this._value; }
            set { this.SetPropertyValue("Value", ref this._value, value); }
        }
        #endregion // Value

        #region Relations
        public Gebruiker Gebruiker
        {
            get { return this._gebruiker; }
            set { this.SetPropertyValue("Gebruiker", ref this._gebruiker, value); }
        }
        #endregion // Gebruiker

        #region Static members
        /// <summary>
        /// Returns null rather than throwing, so GetValue treats a failed lookup like a missing
        /// setting.
        /// </summary>
        private static UserSetting GetSetting(Session session, string groupname, string propertyname)
        {
            return GetSetting(session, groupname, propertyname, out _);
        }

        private static UserSetting GetSetting(Session session, string groupname, string propertyname, out bool failed)
        {
            UserSetting setting = null;
            failed = false;
            // The design-time check keeps designers from querying the database, and the user check
            // is needed because the query compares against the current user's ID.
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime &&
                Global.Data.User != null)
            {
                try
                {
                    XPQuery<UserSetting> settings = new XPQuery<UserSetting>(session);
                    // Only the current user's rows match. If several rows share the same group and
                    // property, the first one found wins.
                    setting = settings.FirstOrDefault(record => record.PropertyName == propertyname &&
                                                                record.Gebruiker.ID == Global.Data.User.ID &&
                                                                record.GroupName == groupname);
                }
                catch (Exception ex)
                {
                    // The error is logged and swallowed. GetValue then returns the default, and
                    // SetValue saves nothing.
                    failed = true;
                    LogHandler.Instance.LogError(Dornera.Framework.Logging.Enums.LogTypeEnum.Standard, ex, "UserSetting - GetSetting", false);
                }
            }

            return setting;
        }

        public static string GetValue(Session session, string groupname, string propertyname, string defaultvalue)
        {
            if (session == null)
            {
                LogHandler.Instance.LogError(Dornera.Framework.Logging.Enums.LogTypeEnum.Debug, 
                                             new Exception("Session is null"), 
                                             "UserSetting - GetValue - Session is null",
                                             false);
                // Returns the default without touching the session.
                return defaultvalue;
            }

            string result = defaultvalue;

            UserSetting record = GetSetting(session, groupname, propertyname);

            if (record != null)
            {
                // A stored null is returned as null, not as the default. For example, a saved null
                // with default "10" yields null.
                result = record.Value;
            }

            return result;
        }

        public static void SetValue(Session session, string groupname, string propertyname, string value)
        {

            // With no session, or no signed-in user, nothing is saved. Only the missing session is
            // logged.
            if (session == null)
            {
                LogHandler.Instance.LogError(Dornera.Framework.Logging.Enums.LogTypeEnum.Debug, 
                                             new Exception("Session is null"), 
                                             "UserSetting - SetValue - Session is null",
                                             false);
            }
            else if (Global.Data.User != null)
            {
                bool failed;
                UserSetting record = GetSetting(session, groupname, propertyname, out failed);

                if (failed)
                {
                    return;
                }

                if (record == null)
                {
                    record = new UserSetting(session);
                    record.GroupName = groupname;
                    record.PropertyName = propertyname;
                    // Loads the user through the same session, so the new record's relation
                    // belongs to that session.
                    record.Gebruiker = session.GetObjectByKey<Gebruiker>(Global.Data.User.ID);
                }

                record.Value = value;
                record.Save();
                // Commits the session's whole transaction, so other pending changes in this
                // session are committed too.
                session.CommitTransaction();
            }
        }
        #endregion
    }
}
