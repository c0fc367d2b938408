/*
 * Asynchronous handler contract: one method logs an exception report and returns a report, the
 * other logs a message at a level and returns a string.
 */
using System.Threading.Tasks;
using Dornera.Reporting.CrashInvestigator.Data;
using Dornera.Reporting.CrashInvestigator.Enums;

namespace Dornera.Reporting.CrashInvestigator.Interfaces
{
    internal interface ICrashHandler
    {
        Task<CrashReport> LogException(CrashReport crashReport);
        Task<string> LogMessage(LogLevel logLevel, string message);
    }
}
