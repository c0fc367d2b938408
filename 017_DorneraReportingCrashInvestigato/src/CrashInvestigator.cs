/*
 * Sends exceptions and messages to one default crash handler, which is set only when
 * ActivateSentry is called and the configured default type is Sentry; until then every logging
 * call returns null and does nothing. The LogException overloads all lead to the level-taking one,
 * which wraps its arguments in a CrashReport and swallows any handler exception. The two event
 * methods adapt the AppDomain and WinForms exception events and attach details read from the given
 * form. Customer info reaches the Sentry handler whenever one was created, even if it is not the
 * default.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Dornera.Reporting.CrashInvestigator.Data;
using Dornera.Reporting.CrashInvestigator.Enums;
using Dornera.Reporting.CrashInvestigator.Sentry;

namespace Dornera.Reporting.CrashInvestigator
{
	public class CrashInvestigator
	{
		private readonly Icon _applicationIcon;
		private readonly string _applicationVersion;
		private readonly string _applicationName;
		private readonly Image _applicationLogo;
		private readonly CrashHandlerType _defaultHandlerType;
		private readonly string _environment;

		/// <summary>
		/// Stays null unless ActivateSentry runs with a Sentry default type, and the null checks in
		/// the logging methods depend on that.
		/// </summary>
		private Interfaces.ICrashHandler _defaultHandler;
		private SentryCrashHandler _sentryCrashHandler;

		public CrashInvestigator(CrashHandlerType defaultHandlerType, string environment, string applicationVersion, string applicationName, Icon applicationIcon, Image applicationLogo)
		{
			_defaultHandlerType = defaultHandlerType;
			_environment = environment;
			_applicationVersion = applicationVersion;
			_applicationName = applicationName;
			_applicationLogo = applicationLogo;
			_applicationIcon = applicationIcon;
		}

		/// <summary>
		/// Calling this again replaces both handlers with a new client, built from the details
		/// stored by the constructor.
		/// </summary>
		public void ActivateSentry(string dsn)
		{
			_sentryCrashHandler = new SentryCrashHandler(dsn, _environment, _applicationVersion, _applicationName, _applicationIcon, _applicationLogo);

			if (_defaultHandlerType == CrashHandlerType.Sentry)
			{
				_defaultHandler = _sentryCrashHandler;
			}
		}


		public async Task<CrashReport> LogException(Exception exception, bool showCrashReportForm)
		{
			return await LogException(exception, null, showCrashReportForm);
		}

		public async Task<CrashReport> LogException(Exception exception, CrashReportExtra extra)
		{
			return await LogException(exception, extra, true);
		}

		public async Task<CrashReport> LogException(Exception exception, CrashReportExtra extra, bool showCrashReportForm)
		{
			return await LogException(LogLevel.Error, exception, extra, showCrashReportForm);
		}

		public async Task<CrashReport> LogException(LogLevel level, Exception exception, CrashReportExtra extra, bool showCrashReportForm)
		{
			if (_defaultHandler == null) return null;

			try
			{
				return await _defaultHandler.LogException(new CrashReport(level, exception, extra, showCrashReportForm));
			}
			catch (Exception)
			{
				//ignore errors so it doesn't use the error log but our notification
			}

			// Reached when the handler threw, so a failing handler and a missing handler both give
			// the caller null.
			return null;
		}

		public async Task<string> LogMessage(string message)
		{
			return await LogMessage(LogLevel.Info, message);
		}

		public async Task<string> LogMessage(LogLevel logLevel, string message)
		{
			if (_defaultHandler == null) return null;

			// Unlike LogException, nothing here catches a handler exception, so it reaches the
			// caller.
			return await _defaultHandler.LogMessage(logLevel, message);
		}

		public void SetCustomerInfo(string customerGuid, string customerName)
		{
			_sentryCrashHandler?.SetCustomerInfo(customerGuid, customerName);
		}

		public async void UnhandledExceptionEvent(object sender, UnhandledExceptionEventArgs e, Form form)
		{
			// GetExtra runs inside the lambda, so the form is read on a thread-pool thread. An
			// ExceptionObject that is not an Exception becomes null through the as cast.
			await Task.Run(() => LogException(LogLevel.Fatal, e.ExceptionObject as Exception, GetExtra(form), true));
		}

		public async void ThreadExceptionEvent(object sender, ThreadExceptionEventArgs e, Form form)
		{
			// On the UI thread that raised it, so the form is read and the crash dialog shown there.
			await LogException(LogLevel.Fatal, e.Exception, GetExtra(form), true);
		}

		/// <summary>
		/// Records the form's Text and Name. It then uses reflection to look for a DataContext
		/// property whose value has a DataSource. From that data it takes the type name, an ID
		/// property when it holds an int, and the dictionary returned by
		/// ConvertToSerializableExpandoObject called with 3. A null form gives an empty extra.
		/// </summary>
		private CrashReportExtra GetExtra(Form currentForm)
		{
			var extra = new CrashReportExtra();

			if (currentForm == null)
			{
				return extra;
			}

			extra.FormText = currentForm.Text;
			extra.FormName = currentForm.Name;

			// Any reflection failure is swallowed, so the extra keeps the fields already set, at
			// least the form text and name.
			try
			{
				var dataContext = currentForm.GetType().GetProperty(@"DataContext");
				if (dataContext != null)
				{
					var dco = dataContext.GetValue(currentForm);

					var data = dco.GetType().GetProperty(@"DataSource")?.GetValue(dco);

					if (data != null)
					{
						var dataType = data.GetType();
						extra.DataType = dataType.ToString();
						// The as int? cast leaves DataID null when ID is missing or is not an int,
						// for example a long or a string.
						extra.DataID = dataType.GetProperty(@"ID")?.GetValue(data) as int?;

						extra.Data = dataType.GetMethod(@"ConvertToSerializableExpandoObject")?.Invoke(data, new object[] { 3 }) as IDictionary<string, object>;
					}
				}
			}
			catch (Exception)
			{
			}

			return extra;
		}

	}
}
