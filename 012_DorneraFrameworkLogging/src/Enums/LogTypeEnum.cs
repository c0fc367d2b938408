namespace Dornera.Framework.Logging.Enums
{
	public enum LogTypeEnum
	{
		Info,
		Catch,
		Critical
	}
}
