/*
 * Categories for application log entries; Exception, error and ERROR are aliases for Catch and
 * Error, not separate values.
 */
namespace Wellevel.Logging.Enums
{
    public enum LogTypeEnum
    {
        Info,
        Catch,
        Critical,
        Error,
        All,
        ServiceHandler,
        Exception = Catch,
        error = Error,
        ERROR = Error,
    }
}
