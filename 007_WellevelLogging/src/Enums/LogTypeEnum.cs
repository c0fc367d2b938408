namespace Wellevel.Logging.Enums
{
    public enum LogTypeEnum
    {
        Info,
        Catch,
        Critical,
    }
}
