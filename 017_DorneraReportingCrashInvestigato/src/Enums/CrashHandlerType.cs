/*
 * Lists the three named crash handler kinds.
 */
namespace Dornera.Reporting.CrashInvestigator.Enums
{
    public enum CrashHandlerType
    {
        Local,
        Wellevel,
        Sentry
    }
}
