/*
 * Logs a deleted record as the name of its table and its integer record ID, with no further
 * details kept.
 */
using DevExpress.Xpo;
using Wellevel.Framework.Data;
using Wellevel.Framework.Attributes;
using Dornera.Framework.Logging;
using Dornera.Framework.Logging.Enums;

namespace Cytato.Data.Modules.SYS.Data
{
    [Persistent("SYS_DeletedRecord"), ClsGuid("5918c679-8472-4cac-b019-551cab4f4bd7")]
    public class DeletedRecord : CustomXPObject<DeletedRecord>
    {
        private string _tableName;
        public string TableName { get { return _tableName; } set { SetPropertyValue(nameof(TableName), ref _tableName, value); } }

        /// <summary>
        /// Only integer keys can be stored, so a record is identified by TableName and RecordID
        /// together.
        /// </summary>
        private int _recordId;
        public int RecordID { get { return _recordId; } set { SetPropertyValue(nameof(RecordID), ref _recordId, value); } }

        public DeletedRecord(Session session) : base(session) { }
    }
}
