/*
 * Maps one transaction audit entry to the SYS_TransactionLog table through XPO, recording when it
 * happened, what kind it was, which document and object it concerns, which user made it and what
 * message goes with it. Every setter goes through SetPropertyValue so the owning session sees the
 * change. Only Message is shortened; the other strings rely on the column sizes declared above
 * them. With optimistic locking on, a save fails if the row changed after it was loaded.
 */
using System;
using DevExpress.Xpo;
using Wellevel.Logging.Enums;

namespace Wellevel.Logging.Models
{
    /// <summary>
    /// Deletion removes the row at once rather than marking it as deleted.
    /// </summary>
    [DeferredDeletion(false)]
    [Persistent("SYS_TransactionLog")]
    [OptimisticLocking(true)]
    public class TransactionLogObject : XPLiteObject
    {
        private DateTime _dateTime;
        private string _documentNummer;
        private string _documentType;
        private string _guid;
        private int _id;
        private string _message;
        private int _objectID;
        private TransactionLogType _tansactionLogType;
        private string _username;

        /// <summary>
        /// Key(true) lets XPO generate the integer ID on insert, so callers leave it unset.
        /// </summary>
        [Key(true)]
        public int ID
        {
            get
            {
                return _id;
            }
            set
            {
                SetPropertyValue(nameof(ID), ref _id, value);
            }
        }

        public DateTime DateTime
        {
            get
            {
                return _dateTime;
            }
            set
            {
                SetPropertyValue(nameof(DateTime), ref _dateTime, value);
            }
        }

        public TransactionLogType TransactionLogType
        {
            get
            {
                return _tansactionLogType;
            }
            set
            {
                SetPropertyValue(nameof(TransactionLogType), ref _tansactionLogType, value);
            }
        }

        /// <summary>
        /// The Guid value is kept as text here, not as a System.Guid.
        /// </summary>
        [Size(400)]
        public string Guid
        {
            get
            {
                return _guid;
            }
            set
            {
                SetPropertyValue(nameof(Guid), ref _guid, value);
            }
        }

        public int ObjectID
        {
            get
            {
                return _objectID;
            }
            set
            {
                SetPropertyValue(nameof(ObjectID), ref _objectID, value);
            }
        }

        [Size(100)]
        public string DocumentType
        {
            get
            {
                return _documentType;
            }
            set
            {
                SetPropertyValue(nameof(DocumentType), ref _documentType, value);
            }
        }

        [Size(50)]
        public string DocumentNummer
        {
            get
            {
                return _documentNummer;
            }
            set
            {
                SetPropertyValue(nameof(DocumentNummer), ref _documentNummer, value);
            }
        }

        [Size(400)]
        public string Message
        {
            get { return _message; }
            // A 420-character message is stored as its first 399 characters. A null value is
            // stored as null.
            set { SetPropertyValue(nameof(Message), ref _message, value == null || value.Length <= 399 ? value : value.Substring(0, 399)); }
        }

        [Size(400)]
        public string Username
        {
            get { return _username; }
            // Username is stored as given, so a value longer than 400 characters is not shortened
            // here.
            set { SetPropertyValue(nameof(Username), ref _username, value); }
        }

        public TransactionLogObject(Session session) : base(session) { }
    }
}
