/*
 * Persistent XPO record in table SYS_TransactionLogSetting that pairs a table name and a Guid
 * string with a set of TransactionLogEvent flags. Every setter goes through SetPropertyValue, so
 * the owning Session sees each change. DeferredDeletion(false) makes a delete remove the row
 * instead of marking it. Key(true) leaves the integer ID for the database to generate. The Size
 * attributes set column lengths of 100 and 500.
 */
using Wellevel.Logging.Enums;
using DevExpress.Xpo;

namespace Wellevel.Logging.Models
{
    [DeferredDeletion(false), Persistent("SYS_TransactionLogSetting")]
    public class TransactionLogSetting : XPLiteObject
    {
        private int _id;
        private string _guid;
        private string _tabelnaam;
        private TransactionLogEvent _transactionLogEvent;

        [Key(true)]
        public int ID
        {
            get => _id;
            set => SetPropertyValue(nameof(ID), ref _id, value);
        }

        [Size(100)]
        public string Guid
        {
            get => _guid;
            set => SetPropertyValue(nameof(Guid), ref _guid, value);
        }

        [Size(500)]
        public string TabelNaam
        {
            get => _tabelnaam;
            set => SetPropertyValue(nameof(TabelNaam), ref _tabelnaam, value);
        }

        public TransactionLogEvent TransactionLogEvent
        {
            get => _transactionLogEvent;
            set => SetPropertyValue(nameof(TransactionLogEvent), ref _transactionLogEvent, value);
        }

        public TransactionLogSetting(Session session)
            : base(session)
        {
        }
    }
}
