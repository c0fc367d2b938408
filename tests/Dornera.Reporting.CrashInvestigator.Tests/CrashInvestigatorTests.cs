/*
 * Tests that CrashInvestigator sends exceptions and messages to a loopback crash-report server,
 * and reports nothing for a non-Sentry handler type. It also checks that the FCrashInfo dialog
 * shows exception details and stores the user's comment. Each test gets its own LoopbackSentry.
 * Envelope bodies are read back as raw text and searched for exact JSON fragments, so spacing in
 * the serialized output matters.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Dornera.Reporting.CrashInvestigator.Data;
using Dornera.Reporting.CrashInvestigator.Enums;
using Dornera.Reporting.CrashInvestigator.Forms;
using Xunit;

namespace Dornera.Reporting.CrashInvestigator.Tests
{
    public class CrashInvestigatorTests : IDisposable
    {
        private readonly LoopbackSentry _sentry = new LoopbackSentry();

        public void Dispose() => _sentry.Dispose();

        /// <summary>
        /// Builds an investigator of the requested handler type and activates it against the
        /// loopback DSN, so anything it sends reaches this test's server.
        /// </summary>
        private CrashInvestigator Activated(CrashHandlerType type)
        {
            var investigator = new CrashInvestigator(type, "test", "1.2.3", "AVA", null, null);
            investigator.ActivateSentry(_sentry.Dsn);
            return investigator;
        }

        [Fact]
        public void ExceptionIsReportedWithTheCustomerTags()
        {
            var investigator = Activated(CrashHandlerType.Sentry);
            investigator.SetCustomerInfo("c-42", "Residentie Zon");

            // Result blocks until the report task finishes; its ReportGuid must then appear in the
            // envelope taken from the server.
            var report = investigator.LogException(new InvalidOperationException("boom"), false).Result;

            var envelope = _sentry.Next();
            Assert.Contains(report.ReportGuid, envelope);
            Assert.Contains("InvalidOperationException", envelope);
            // The fragment has no spaces around the colon, so the match depends on compact JSON.
            Assert.Contains("\"customer_guid\":\"c-42\"", envelope);
            Assert.Contains("\"level\":\"error\"", envelope);
        }

        [Fact]
        public void MessageIsReportedAtItsLevel()
        {
            var id = Activated(CrashHandlerType.Sentry).LogMessage(LogLevel.Warning, "disk almost full").Result;

            var envelope = _sentry.Next();
            Assert.Contains(id, envelope);
            Assert.Contains("disk almost full", envelope);
            Assert.Contains("\"level\":\"warning\"", envelope);
        }

        [Fact]
        public void OnlyTheDefaultHandlerTypeReports()
        {
            // With the Local type both calls yield null, meaning no report id was produced.
            var investigator = Activated(CrashHandlerType.Local);

            Assert.Null(investigator.LogException(new Exception("x"), false).Result);
            Assert.Null(investigator.LogMessage("x").Result);
        }

        [Fact]
        public void DialogShowsTheExceptionAndKeepsTheComment()
        {
            // The chain runs top, level 1, level 2, level 3; the assertions below require the
            // shown details to reach level 2 but stop before level 3.
            var inner = new ArgumentException("level 1", new FormatException("level 2", new Exception("level 3")));
            var report = new CrashReport(new InvalidOperationException("top", inner), null, true) { ReportGuid = "abc123" };
            using (var form = new FCrashInfo(report, "AVA", null, null))
            {
                form.Show();
                // Find searches nested containers, and Single fails when a name is missing or
                // occurs twice.
                Control Find(string name) => form.Controls.Find(name, true).Single();

                var details = Find("txtStackTrace").Text;
                Assert.Contains("abc123", details);
                Assert.Contains("top", details);
                Assert.Contains("level 2", details);
                Assert.DoesNotContain("level 3", details);
                Assert.Contains("motorkap van AVA", Find("txtInfoText").Text);
                Assert.Equal(Environment.MachineName, Find("lblPcName").Text);

                // Clicking Send must both close the dialog with OK and copy this text into the
                // report's UserComments.
                Find("txtUserInfo").Text = "Ik drukte op opslaan";
                ((Button)Find("btnSend")).PerformClick();

                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal("Ik drukte op opslaan", report.UserComments);
            }
        }
    }
}
