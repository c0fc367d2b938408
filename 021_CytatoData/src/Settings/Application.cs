/*
 * Holds four application settings, each backed by a typed property object that shares one unit of
 * work and is keyed by this settings namespace and a name. The public properties read and write
 * those objects' values. Save stores each of them and then commits the shared unit of work.
 * Changes to the connection string are forwarded to static events while EventsEnabled is on.
 */
namespace Cytato.Data.Settings
{
    using System.ComponentModel;

    using Base;

    using Wellevel.Framework.Attributes;

    using DevExpress.Xpo;

    using Dornera.Framework.Update.Enums;

    [UserSetting("Applicatie instellingen")]
    public sealed class Application : SettingsBase<Application>
    {
        /// <summary>
        /// One unit of work is created per instance and passed to every property object, so a
        /// single commit in Save covers all four.
        /// </summary>
        private readonly UnitOfWork _uow = new UnitOfWork();

        private readonly PropertyString _sqlServer;

        private readonly PropertyBool _updateSucceeded;

        private readonly PropertyBool _forceRemotingCompatibilityMode;

        private readonly PropertyEnum<UpdatePoolType> _updatePool;

        public Application()
        {
            // The connection string defaults to empty and is the only setting given
            // SettingType.Configurationfile; the others use SettingType.Application.
            this._sqlServer = new PropertyString(this._uow, this.NameSpace, "ConnectionString", "", SettingType.Configurationfile);
            this._updateSucceeded = new PropertyBool(this._uow, this.NameSpace, "UpdateSucceeded", false, SettingType.Application);
            this._forceRemotingCompatibilityMode = new PropertyBool(
                this._uow, this.NameSpace, "ForceRemotingCompatibilityMode", false, SettingType.Application);
            this._updatePool = new PropertyEnum<UpdatePoolType>(this._uow, this.NameSpace, "Update pool", UpdatePoolType.Delivery, SettingType.Application);
            // Only the connection string's change notifications are subscribed, which is why both
            // handlers can cast sender to PropertyString.
            this._sqlServer.PropertyChangedEvent += this._SqlServer_PropertyChangedEvent;
            this._sqlServer.PropertyChangingEvent += this._SqlServer_PropertyChangingEvent;
        }

        [Category("Database")]
        [Description("SQL server/Database")]
        [DisplayName("SQLServer/Database")]
        public string SqlServer
        {
            get => this._sqlServer.Value;
            set => this._sqlServer.Value = value;
        }

        [Category("Algemeen")]
        [Description("Force remoting compatibility mode")]
        [DisplayName("Force remoting compatibility mode")]
        public bool ForceRemotingCompatibilityMode
        {
            get => this._forceRemotingCompatibilityMode.Value;
            set => this._forceRemotingCompatibilityMode.Value = value;
        }

        [Category("Algemeen")]
        [Description("Update pool")]
        [DisplayName("Update pool")]
        public UpdatePoolType UpdatePool
        {
            get => this._updatePool.Value;
            set => this._updatePool.Value = value;
        }

        [Browsable(false)]
        public bool UpdateSucceeded
        {
            get => this._updateSucceeded.Value;
            set => this._updateSucceeded.Value = value;
        }

        /// <summary>
        /// These events are static, so subscribers hear changes from every Application instance,
        /// not just one.
        /// </summary>
        public static event SqlServerChangedEventHandler SqlServerChanged;

        public static event SqlServerChangingEventHandler SqlServerChanging;

        public override void Save()
        {
            this._sqlServer.Save();
            this._updateSucceeded.Save();
            this._forceRemotingCompatibilityMode.Save();
            this._updatePool.Save();
            // The commit runs last, after each property's Save has been called.
            this._uow.CommitChanges();
        }

        private void _SqlServer_PropertyChangingEvent(object sender, CancelEventArgs e)
        {
            if (this.EventsEnabled)
            {
                // The same CancelEventArgs the property raised is handed on, together with its
                // current Value.
                SqlServerChanging?.Invoke(sender, e, ((PropertyString)sender).Value);
            }
        }

        private void _SqlServer_PropertyChangedEvent(object sender)
        {
            if (this.EventsEnabled)
            {
                // When EventsEnabled is false the change is not forwarded, though the value itself
                // is still set.
                SqlServerChanged?.Invoke(sender, ((PropertyString)sender).Value);
            }
        }
    }
}
