/*
 * Logs errors and transactions through the LogHandler singleton and reads each record back in a
 * new unit of work. The checks cover the stored calling class, the exception message, a stack
 * trace only for thrown exceptions, the transaction type, a 399-character message limit, and a
 * null result with nothing stored when showerror is true or the message is null.
 */
using System;
using System.IO;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Wellevel.Logging;
using Wellevel.Logging.Enums;
using Wellevel.Logging.Models;
using Xunit;

namespace Wellevel.Logging.Tests
{
    /// <summary>LogHandler writes through the default data layer; here a fresh SQLite file.</summary>
    public class LogHandlerTests
    {
        static LogHandlerTests()
        {
            // The static constructor runs once, so every test shares this file and earlier rows
            // stay; each query therefore filters on a value unique to its test.
            var file = Path.Combine(Path.GetTempPath(), "wellevel-logging-" + Guid.NewGuid().ToString("N") + ".sqlite3");
            XpoDefault.DataLayer = XpoDefault.GetDataLayer(SQLiteConnectionProvider.GetConnectionString(file, ""), AutoCreateOption.DatabaseAndSchema);
            // Nothing else deletes the file between tests, so it is removed when the process
            // exits.
            AppDomain.CurrentDomain.ProcessExit += (s, e) => File.Delete(file);
        }

        [Fact]
        public void LoggedError_IsReadBackInANewUnitOfWork()
        {
            Exception caught;
            try { throw new InvalidOperationException("disk full"); }
            catch (Exception e) { caught = e; }

            // The returned id is a string whose Guid form is the key of the stored ApplicationLog.
            var id = LogHandler.Instance.LogErrorOld(LogTypeEnum.Error, caught, "Saving failed", showerror: false);

            using (var uow = new UnitOfWork())
            {
                var log = uow.GetObjectByKey<ApplicationLog>(Guid.Parse(id));
                Assert.Equal(LogTypeEnum.Error, log.Type);
                Assert.Equal("Saving failed", log.Message);
                // The stored class is that of the caller, this test class.
                Assert.Equal(nameof(LogHandlerTests), log.Class);
                Assert.Equal("disk full", log.ExceptionMessage);
                // The exception was thrown inside this method, so its stack trace names it.
                Assert.Contains(nameof(LoggedError_IsReadBackInANewUnitOfWork), log.Stacktrace);
            }
        }

        [Fact]
        public void ErrorThatWasNeverThrown_IsLoggedWithoutStacktrace()
        {
            // An exception that was created but never thrown has no stack trace, and the record
            // stores null for it.
            var id = LogHandler.Instance.LogErrorOld(LogTypeEnum.Error, new InvalidOperationException("no printer"), "Printing failed");

            Assert.NotNull(id);
            using (var uow = new UnitOfWork())
            {
                var log = uow.GetObjectByKey<ApplicationLog>(Guid.Parse(id));
                Assert.Equal("no printer", log.ExceptionMessage);
                Assert.Null(log.Stacktrace);
            }
        }

        [Fact]
        public void Transaction_IsReadBackInANewUnitOfWork()
        {
            LogHandler.Instance.LogTransaction(TransactionLogType.Edit, "Factuur", "F-17", "[Bedrag : 5 -> 7]", "guid-1", 41, "jan");

            using (var uow = new UnitOfWork())
            {
                var entry = uow.Query<TransactionLogObject>().Single(t => t.ObjectID == 41);
                Assert.True(entry.ID > 0);
                // Edit goes in and Gewijzigd is expected back, so the assertion requires the two
                // names to share one value.
                Assert.Equal(TransactionLogType.Gewijzigd, entry.TransactionLogType);
                Assert.Equal(("Factuur", "F-17", "[Bedrag : 5 -> 7]", "guid-1", "jan"), (entry.DocumentType, entry.DocumentNummer, entry.Message, entry.Guid, entry.Username));
            }
        }

        [Fact]
        public void LongMessage_IsCutTo399Characters()
        {
            // This overload takes a class name and text; 450 characters are stored as 399.
            LogHandler.Instance.LogErrorOld(LogTypeEnum.Info, "Importer", new string('x', 450));

            using (var uow = new UnitOfWork())
                Assert.Equal(399, uow.Query<ApplicationLog>().Single(l => l.Class == "Importer").Message.Length);
        }

        [Fact]
        public void NothingIsWritten_WhenShowErrorIsSetOrLoggingFails()
        {
            // Each call returns null: the first because showerror is true, the second because its
            // message is null.
            Assert.Null(LogHandler.Instance.LogErrorOld(LogTypeEnum.Error, new Exception("shown"), "to the user", showerror: true));
            Assert.Null(LogHandler.Instance.LogErrorOld(LogTypeEnum.Error, new Exception("no text"), null));

            using (var uow = new UnitOfWork())
                Assert.DoesNotContain(uow.Query<ApplicationLog>(), l => l.ExceptionMessage == "shown" || l.ExceptionMessage == "no text");
        }
    }
}
