/*
 * An XPO persistent record stored in the SYS_SoftUpgrade table, with an application GUID, minimum
 * version, record GUID, user name, PC name and a success flag. DeferredDeletion(false) makes
 * deletes remove rows instead of marking them. The Size attributes set the column lengths, and
 * each setter goes through SetPropertyValue, so XPO tracks the change.
 */
using System;
using DevExpress.Xpo;
using Wellevel.Framework;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;

namespace Wellevel.DatabaseManager.Upgrade
{
    [Persistent("SYS_SoftUpgrade")]
    [DeferredDeletion(false)]
    [ClsGuid("19CB8D4C-B0F3-427F-BE78-FC4095742023")]
    public class SoftUpgrade : CustomXPObject<SoftUpgrade>
    {
        #region Fields
        
        private string _applicationGuid;
        private string _guid;
        private string _minimumVersion; //Minimal version
        private string _username;
        private string _pcName;
        private bool _succeeded;
        
        #endregion
        
        #region Constructor

        /// <summary>
        /// XPO needs this session constructor to create and load instances.
        /// </summary>
        public SoftUpgrade(Session session) : base(session) { }

        #endregion
        
        #region Properties

        /// <summary>
        /// Forty characters fits a GUID string with braces.
        /// </summary>
        [Size(40)]
        public string ApplicationGuid
        {
            get => _applicationGuid;
            set => SetPropertyValue(nameof(ApplicationGuid), ref _applicationGuid, value);
        }

        [Size(25)]
        public string MinimumVersion
        {
            get => _minimumVersion;
            set => SetPropertyValue(nameof(MinimumVersion), ref _minimumVersion, value);
        }

        [Size(40)]
        public string Guid
        {
            get => _guid;
            set => SetPropertyValue(nameof(Guid), ref _guid, value);
        }

        [Size(250)]
        public string Username
        {
            get => _username;
            set => SetPropertyValue(nameof(Username), ref _username, value);
        }

        [Size(100)]
        public string PcName
        {
            get => _pcName;
            set => SetPropertyValue(nameof(PcName), ref _pcName, value);
        }

        /// <summary>
        /// No Size attribute is needed, because the value is stored as a boolean column.
        /// </summary>
        public bool Succeeded
        {
            get => _succeeded;
            set => SetPropertyValue(nameof(Succeeded), ref _succeeded, value);
        }

        #endregion
    }
}
