/*
 * Tests LogHandler.Instance against a new SQLite database for each test instance. The constructor
 * points XpoDefault.DataLayer at a temporary file, with the database and schema created
 * automatically, and sets the shared username. Each test logs through LogError. Dispose resets the
 * crash investigator settings and deletes the file, because LogHandler is one shared instance and
 * whatever a test configures on it would otherwise carry into later tests.
 */
using System;
using System.IO;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Dornera.Framework.Logging.Enums;
using Dornera.Framework.Logging.Models;
using Dornera.Reporting.CrashInvestigator.Enums;
using Dornera.Reporting.CrashInvestigator.Tests;
using Xunit;

namespace Dornera.Framework.Logging.Tests
{
    public class LogHandlerTests : IDisposable
    {
        /// <summary>
        /// A new GUID per instance keeps each test's database file apart, since xUnit creates a
        /// fresh class instance for every test.
        /// </summary>
        private readonly string _file = Path.Combine(Path.GetTempPath(), "log-" + Guid.NewGuid() + ".sqlite3");

        public LogHandlerTests()
        {
            XpoDefault.DataLayer = XpoDefault.GetDataLayer(SQLiteConnectionProvider.GetConnectionString(_file, null), AutoCreateOption.DatabaseAndSchema);
            LogHandler.Instance.Username = "marie";
        }

        public void Dispose()
        {
            LogHandler.Instance.CrashInvestigator = null;
            LogHandler.Instance.UseCrashInvestigator = false;
            File.Delete(_file);
        }

        private static ApplicationLog Read(string id)
        {
            // LogError returns the row's key as a string, so it is parsed back to a Guid and the
            // row is loaded in a new UnitOfWork on the default data layer.
            using (var uow = new UnitOfWork())
                return uow.GetObjectByKey<ApplicationLog>(Guid.Parse(id));
        }

        /// <summary>
        /// Throwing and catching gives the exception a real stack trace that names this method,
        /// which the Stacktrace assertion looks for. The inner FormatException lets the test check
        /// that inner exceptions are written too.
        /// </summary>
        private static Exception Thrown()
        {
            try { throw new InvalidOperationException("outer", new FormatException("inner")); }
            catch (Exception ex) { return ex; }
        }

        [Fact]
        public void LogErrorWritesTheExceptionRow()
        {
            var message = new string('m', 450);
            var row = Read(LogHandler.Instance.LogError(LogTypeEnum.Database, Thrown(), message));

            Assert.Equal(LogTypeEnum.Database, row.Type);
            // A 450-character message comes back 399 characters long, so LogError cuts long
            // messages to that length.
            Assert.Equal(399, row.Message.Length);
            Assert.Equal(nameof(LogHandlerTests), row.Class);
            Assert.Equal("outer", row.ExceptionMessage);
            Assert.Contains("InnerException: inner", row.Stacktrace);
            Assert.Contains(nameof(Thrown), row.Stacktrace);
            Assert.Equal("marie", row.Username);
        }

        [Fact]
        public void CriticalErrorIsAlsoReportedAsFatalCrash()
        {
            using (var sentry = new LoopbackSentry())
            {
                var investigator = new Reporting.CrashInvestigator.CrashInvestigator(CrashHandlerType.Sentry, "test", "1.0", "AVA", null, null);
                investigator.ActivateSentry(sentry.Dsn);
                LogHandler.Instance.CrashInvestigator = investigator;
                LogHandler.Instance.UseCrashInvestigator = true;

                // With UseCrashInvestigator on, a Critical entry also goes to the investigator,
                // and the envelope LoopbackSentry receives must carry the fatal level, the message
                // and the exception text.
                LogHandler.Instance.LogError(LogTypeEnum.Critical, Thrown(), "saving the meeting");

                var envelope = sentry.Next();
                Assert.Contains("\"level\":\"fatal\"", envelope);
                Assert.Contains("saving the meeting", envelope);
                Assert.Contains("outer", envelope);
            }
        }
    }
}
