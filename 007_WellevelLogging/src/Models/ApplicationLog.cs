/*
 * Maps one application log entry to the SYS_DtpLog table through XPO, and every property goes
 * through SetPropertyValue so the session tracks the change. The three text setters cut overlong
 * input before storing it, so their values never exceed the declared column sizes. All other
 * values are stored as given.
 */
using System;
using DevExpress.Xpo;
using Wellevel.Logging.Enums;

namespace Wellevel.Logging.Models
{
    /// <summary>
    /// With deferred deletion off, deleting an entry removes its row rather than marking it as
    /// deleted.
    /// </summary>
    [DeferredDeletion(false)]
    [Persistent("SYS_DtpLog")]
    public class ApplicationLog : XPLiteObject
    {
        private string _class;
        private DateTime _dateTime;
        private string _exceptionMessage;
        private Guid _id;
        private string _message;
        private string _stacktrace;
        private LogTypeEnum _type;

        /// <summary>
        /// The key is not generated, so the caller assigns Id before saving.
        /// </summary>
        [Key]
        public Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                SetPropertyValue(nameof(Id), ref _id, value);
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

        public LogTypeEnum Type
        {
            get
            {
                return _type;
            }
            set
            {
                SetPropertyValue(nameof(Type), ref _type, value);
            }
        }

        public string Class
        {
            get
            {
                return _class;
            }
            set
            {
                SetPropertyValue(nameof(Class), ref _class, value);
            }
        }

        [Size(400)]
        public string Message
        {
            get { return _message; }
            // A 450-character message keeps its first 399 characters. A null value throws, because
            // Length is read before any check.
            set { SetPropertyValue(nameof(Message), ref _message, value.Length <= 399 ? value : value.Substring(0, 399)); }
        }

        [Size(500)]
        public string ExceptionMessage
        {
            get { return _exceptionMessage; }
            set { SetPropertyValue(nameof(ExceptionMessage), ref _exceptionMessage, value.Length <= 499 ? value : value.Substring(0, 499)); }
        }

        [Size(2000)]
        public string Stacktrace
        {
            get { return _stacktrace; }
            // Unlike Message and ExceptionMessage, this keeps the full column size of 2000
            // characters.
            set { SetPropertyValue(nameof(Stacktrace), ref _stacktrace, value == null || value.Length <= 2000 ? value : value.Substring(0, 2000)); }
        }

        public ApplicationLog(Session session) : base(session) { }
    }
}
