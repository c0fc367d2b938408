/*
 * One tracked property change of a CustomXPObject: the latest old and new value.
 */
using Wellevel.Logging.Enums;

namespace Wellevel.Framework.Data
{
    public class ChangedPropertyData
    {
        public string Name { get; set; }
        public object Oldvalue { get; set; }
        public object Newvalue { get; set; }
        public TransactionLogType TransactionLogType { get; set; }
    }
}
