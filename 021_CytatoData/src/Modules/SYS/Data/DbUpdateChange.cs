/*
 * Records the outcome of one database update step, identified by its change GUID. It holds a
 * success flag, whether a retry is allowed, how many retries were made, a GUID pointing to an
 * error log entry, and a lock timestamp.
 */
using System;
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;

namespace Cytato.Data.Modules.SYS.Data
{
    [Persistent("SYS_DbUpdateChange"), ClsGuid("e9d44119-2001-43f9-b254-54625cb5e05a")]
    [DeferredDeletion(false)]
    public class DbUpdateChange : CustomXPObject<DbUpdateChange>
    {
        /// <summary>
        /// Size 36 fits a GUID in its hyphenated text form: 32 hex digits plus four hyphens.
        /// </summary>
        private string _changeGuid;
        [Size(36)]
        public string ChangeGuid { get { return _changeGuid; } set { SetPropertyValue(nameof(ChangeGuid), ref _changeGuid, value); } }

        private bool _success;
        public bool Success { get { return _success; } set { SetPropertyValue(nameof(Success), ref _success, value); } }

        private bool _retryPossible;
        public bool RetryPossible { get { return _retryPossible; } set { SetPropertyValue(nameof(RetryPossible), ref _retryPossible, value); } }
        
        /// <summary>
        /// Stored as a byte, so the count ranges from 0 to 255.
        /// </summary>
        private byte _curRetryCount;
        public byte CurrentRetryCount { get { return _curRetryCount; } set { SetPropertyValue(nameof(CurrentRetryCount), ref _curRetryCount, value); } }

        private Guid _errorLogObject;
        public Guid ErrorLogObject { get { return _errorLogObject; } set { SetPropertyValue(nameof(ErrorLogObject), ref _errorLogObject, value); } }

        private DateTime _locked;
        public DateTime Locked { get { return _locked; } set { SetPropertyValue(nameof(Locked), ref _locked, value); } }

        public DbUpdateChange(Session session) : base(session) { }
    }
}
