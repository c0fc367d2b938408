/*
 * Records application log entries as rows in a database table through XPO and can also pass
 * exceptions to a CrashInvestigator. Both public LogError overloads end in LogErrorInternal, which
 * saves one ApplicationLog in a new UnitOfWork and discards any failure. The Username set on the
 * shared Instance is stamped on every row that is written afterwards.
 */
using System;
using System.Diagnostics;
using DevExpress.Xpo;
using Dornera.Framework.Logging.Enums;
using Dornera.Framework.Logging.Models;
using Dornera.Reporting.CrashInvestigator;
using Dornera.Reporting.CrashInvestigator.Enums;

namespace Dornera.Framework.Logging
{
	public class LogHandler
	{
		public CrashInvestigator CrashInvestigator { get; set; }

		public bool UseCrashInvestigator { get; set; }

		public string Username { get; set; }

		#region Singleton Implementation

		public static LogHandler Instance { get; } = new LogHandler();

		static LogHandler()
		{
		}

		private LogHandler()
		{
		}

		#endregion

		#region Log Save

		/// <summary>
		/// Each call writes exactly one row in its own unit of work. Null text arguments become
		/// empty strings, and the time is local. Exceptions from saving or committing are
		/// swallowed, so logging never throws to the caller.
		/// </summary>
		private void LogErrorInternal(LogTypeEnum type, string message, string className, string exceptionMessage = null, string stackTrace = null, Guid? guid = null)
		{
			try
			{
				using (var unitOfWork = new UnitOfWork())
				{
					new ApplicationLog(unitOfWork)
					{
						Id = guid ?? Guid.NewGuid(),
						Type = type,
						Message = message ?? string.Empty,
						Class = className ?? string.Empty,
						ExceptionMessage = exceptionMessage ?? string.Empty,
						Stacktrace = stackTrace ?? string.Empty,
						DateTime = DateTime.Now,
						Username = Username
					}.Save();
					unitOfWork.CommitChanges();
				}
			}
			catch (Exception)
			{
				//DO NOT HANDLE EXCEPTION OF LOG SAVE
			}
		}

		/// <summary>
		/// Concatenates the stack trace of the exception and of each inner exception. Every inner
		/// trace is preceded by a separator line and its message. For example, an exception with
		/// one inner exception yields the outer trace, then the separator, then "InnerException:
		/// msg", then the inner trace.
		/// </summary>
		private string GetStackBackTrace(Exception ex)
		{
			if (ex == null)
			{
				return null;
			}

			var isFirstLine = true;

			var sb = new System.Text.StringBuilder();
			do
			{
				if (!isFirstLine)
				{
					sb.AppendLine("================================================================================");
					sb.AppendLine("InnerException: " + ex.Message);
				}

				sb.AppendLine(ex.StackTrace);

				ex = ex.InnerException;
				isFirstLine = false;
			} while (ex != null);

			return sb.ToString();
		}

		/// <summary>
		/// Info maps to Info, Catch maps to Error when the form is shown and to Debug otherwise,
		/// and Critical maps to Fatal. Any other type stays Info. Forwarding needs an investigator,
		/// UseCrashInvestigator and a non-null exception.
		/// </summary>
		public string LogError(LogTypeEnum type, Exception exception, string message, bool showCrashReportForm = false)
		{
			if (CrashInvestigator != null)
			{
				var logLevel = LogLevel.Info;

				switch (type)
				{
					case LogTypeEnum.Info:
						logLevel = LogLevel.Info;
						break;
					case LogTypeEnum.Catch:
						logLevel = showCrashReportForm ? LogLevel.Error : LogLevel.Debug;
						break;
					case LogTypeEnum.Critical:
						logLevel = LogLevel.Fatal;
						break;
					default:
						break;
				}

				if (exception != null && UseCrashInvestigator)
				{
					// A non-empty message wraps the exception so the report carries both texts.
					CrashInvestigator.LogException(logLevel,
						string.IsNullOrEmpty(message) ? exception : new Exception(message, exception), null, showCrashReportForm);
				}
			}

			var guid = Guid.NewGuid();

			// The class is the type that declares the throwing method, or null when there is no
			// TargetSite. The returned guid is the saved row's Id.
			LogErrorInternal(type, message, exception?.TargetSite?.ReflectedType?.Name, exception?.Message, GetStackBackTrace(exception), guid);

			return guid.ToString();
		}

		/// <summary>
		/// Writes a row without exception details and is never forwarded to the crash investigator.
		/// </summary>
		public void LogError(LogTypeEnum type, string className, string message)
		{
			LogErrorInternal(type, message, className, string.Empty, string.Empty);
		}
		#endregion
	}
}
