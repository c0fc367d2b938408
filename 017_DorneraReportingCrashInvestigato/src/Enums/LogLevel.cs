/*
 * Severity levels, numbered from Fatal as zero down to Debug as four.
 */
namespace Dornera.Reporting.CrashInvestigator.Enums
{
    public enum LogLevel
    {
        Fatal,
        Error,
        Warning,
        Info,
        Debug,
    }
}
