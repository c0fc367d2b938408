/*
 * Reports crashes and messages to Sentry through a SharpRaven client that carries the environment
 * and release given to the constructor. For an exception it captures an event with the report's
 * extra data and mapped level, and stores the returned event id in the report. If the report asks
 * for it, a modal crash dialog follows, and comments typed there are sent as user feedback tied to
 * that event id. A failure anywhere on that path shows an error box, at most once per handler
 * instance. Customer tags are kept in the client's tag dictionary.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Dornera.Reporting.CrashInvestigator.Data;
using Dornera.Reporting.CrashInvestigator.Enums;
using Dornera.Reporting.CrashInvestigator.Forms;
using Dornera.Reporting.CrashInvestigator.Interfaces;
using SharpRaven;
using SharpRaven.Data;

namespace Dornera.Reporting.CrashInvestigator.Sentry
{
	public class SentryCrashHandler : ICrashHandler
	{
		private readonly Icon _applicationIcon;
		private readonly Image _applicationLogo;
		private readonly string _applicationName;
		private readonly RavenClient _client;

		/// <summary>
		/// Set on the first failure and never cleared, so later failures pass silently.
		/// </summary>
		private bool _messageBoxShown;

		public SentryCrashHandler(string dsn, string environment, string applicationVersion, string applicationName, Icon applicationIcon, Image applicationLogo)
		{
			_applicationIcon = applicationIcon;
			_applicationName = applicationName;
			_applicationLogo = applicationLogo;

			_client = new RavenClient(dsn)
			{
				Environment = environment,
				Release = applicationVersion,
			};
		}

		public async Task<CrashReport> LogException(CrashReport crashReport)
		{
			try
			{
				var sentryEvent = new SentryEvent(crashReport.Exception)
				{
					Extra = crashReport.Extra,
					Level = GetLevel(crashReport.LogLevel)
				};

				crashReport.ReportGuid = await _client.CaptureAsync(sentryEvent);

				if (crashReport.ShowCrashReportForm)
				{
					// Only reached after a successful capture, because an exception from
					// CaptureAsync jumps straight to the catch.
					crashReport = ShowCrashReportForm(crashReport);
				}
			}
			catch (Exception e)
			{
				if (_messageBoxShown == false)
				{
					_messageBoxShown = true;

					MessageBox.Show(@"Het is momenteel niet mogelijk om uw melding te verwerken. Start aub " + _applicationName + @" opnieuw op en controleer uw internetverbinding." + Environment.NewLine + Environment.NewLine + @"Details: " + e.Message);
				}
			}

			// On failure the report still comes back, not null, with whatever ReportGuid had been
			// set.
			return crashReport;
		}

		private CrashReport ShowCrashReportForm(CrashReport crashReport)
		{
			using (var frm = new FCrashInfo(crashReport, _applicationName, _applicationIcon, _applicationLogo))
			{
				if (frm.ShowDialog() == DialogResult.OK)
				{
					// Feedback is sent only when the user confirms with OK and has typed comments.
					// Closing the dialog or leaving the comments empty sends nothing.
					if (!string.IsNullOrEmpty(frm.CrashReport.UserComments))
					{
						var feedback = new SentryUserFeedback()
						{
							EventID = frm.CrashReport.ReportGuid,
							Name = frm.CrashReport.Username,
							Comments = frm.CrashReport.UserComments,
							Email = @"noreply@helpdesk.example",
						};

						_client.SendUserFeedback(feedback);

						MessageBox.Show(@"Bedankt, we hebben uw feedback goed ontvangen." + "\n" + @"We raden u aan om " + _applicationName + @" te herstarten alvorens verder te werken.", _applicationName);
					}
				}
			}

			// Returns the report that was passed in, not frm.CrashReport.
			return crashReport;
		}

		public async Task<string> LogMessage(string message)
		{
			return await LogMessage(LogLevel.Info, message);
		}

		/// <summary>
		/// Capture errors are not caught here, and CrashInvestigator.LogMessage passes them on to
		/// its caller.
		/// </summary>
		public async Task<string> LogMessage(LogLevel logLevel, string message)
		{
			var sentryEvent = new SentryEvent(message)
			{
				Level = GetLevel(logLevel)
			};

			return await _client.CaptureAsync(sentryEvent);
		}

		public void SetCustomerInfo(string customerGuid, string customerName)
		{
			// Overwrites the value when the key exists and adds it otherwise, so a second call
			// replaces the first customer instead of throwing on a duplicate key.
			if (_client.Tags.Any(l => l.Key == @"customer_guid"))
			{
				_client.Tags[@"customer_guid"] = customerGuid;
			}
			else
			{
				_client.Tags.Add(@"customer_guid", customerGuid);
			}

			if (_client.Tags.Any(l => l.Key == @"customer_name"))
			{
				_client.Tags[@"customer_name"] = customerName;
			}
			else
			{
				_client.Tags.Add(@"customer_name", customerName);
			}

		}

		/// <summary>
		/// Fatal, Warning, Info and Debug map one-to-one. Error and any other value fall to the
		/// default branch and become ErrorLevel.Error.
		/// </summary>
		private ErrorLevel GetLevel(LogLevel logLevel)
		{
			switch (logLevel)
			{
				case LogLevel.Fatal:
					return ErrorLevel.Fatal;
				default:
					return ErrorLevel.Error;
				case LogLevel.Warning:
					return ErrorLevel.Warning;
				case LogLevel.Info:
					return ErrorLevel.Info;
				case LogLevel.Debug:
					return ErrorLevel.Debug;
			}
		}
	}
}
