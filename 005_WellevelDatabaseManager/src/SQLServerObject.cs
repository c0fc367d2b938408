/*
 * Holds the description of one SQL Server instance, filled either property by property or from a
 * six-value array.
 */
using System;
using Wellevel.Logging;
using Wellevel.Logging.Enums;

namespace Wellevel.DatabaseManager
{
    public class SQLServerObject
    {
        public string Name { get; set; }
        public string Server { get; set; }
        public string Instance { get; set; }
        public string Version { get; set; }
        public bool IsClustered { get; set; }
        public bool IsLocal { get; set; }

        public SQLServerObject()
        {
        }

        public SQLServerObject(object[] parameters)
        {
            try
            {
                // The expected order is name, server, instance, clustered flag, version, local
                // flag. If an element is missing or null, the exception is logged. Properties
                // assigned before the failure keep their values, and later ones stay at their
                // defaults.
                Name = parameters[0].ToString();
                Server = parameters[1].ToString();
                Instance = parameters[2].ToString();
                IsClustered = Convert.ToBoolean(parameters[3]);
                Version = parameters[4].ToString();
                IsLocal = Convert.ToBoolean(parameters[5]);
            }
            catch (Exception ex)
            {
                LogHandler.Instance.LogErrorOld(LogTypeEnum.Exception, ex, "BC Framework -> SQLServer", false);
            }
        }
    }
}
