using System;
using DevExpress.Xpo;

namespace Cytato.Data.Modules.SYS.Data
{
    public class SqlLog: XPLiteObject
    {
        private int _iD;
        [Key(true)]
        public int ID 
        { 
            get => _iD;
            set => _iD = value;
        }
        private DateTime _logDate;
        public DateTime LogDate
        {
            get => _logDate;
            set => SetPropertyValue("LogDate", ref _logDate, value);
        }

        private string _processorInfo;
        public string ProcessorInfo
        {
            get => _processorInfo;
            set => SetPropertyValue("ProcessorInfo", ref _processorInfo, value);
        }
        private string _errorMsg;
        [Size(SizeAttribute.Unlimited)]
        public string ErrorMSG
        {
            get => _errorMsg;
            set => SetPropertyValue("ErrorMSG", ref _errorMsg, value);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="session"></param>
        public SqlLog(Session session)
            : base(session)
        { }

    }
}
