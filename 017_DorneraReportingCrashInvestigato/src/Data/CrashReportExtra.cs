/*
 * Optional form and record context attached to a crash report; DataID is nullable, so a report can
 * carry no record.
 */
using System.Collections.Generic;

namespace Dornera.Reporting.CrashInvestigator.Data
{
    public class CrashReportExtra
    {
        public string FormName { get; set; }
        public string FormText { get; set; }
        public string DataType { get; set; }
        public int? DataID { get; set; }
        public IDictionary<string, object> Data { get; set; }
    }
}
