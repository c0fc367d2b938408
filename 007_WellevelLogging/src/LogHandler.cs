/*
 * Writes log records through DevExpress XPO, either transaction entries as TransactionLogObject or
 * error entries as ApplicationLog. Each call opens its own default UnitOfWork, saves one object,
 * commits and disposes it, so no call depends on another. The class holds no state, and the one
 * shared instance is Instance.
 */
using DevExpress.Xpo;
using Wellevel.Logging.Enums;
using Wellevel.Logging.Models;
using System;

namespace Wellevel.Logging
{
    public class LogHandler
    {
        /// <summary>
        /// Set once by the static constructor; the private constructor stops callers from creating
        /// other instances.
        /// </summary>
        public static LogHandler Instance { get; }

        static LogHandler()
        {
            Instance = new LogHandler();
        }

        private LogHandler()
        {
        }

        /// <summary>
        /// The timestamp is local time from DateTime.Now; exceptions from saving or committing
        /// reach the caller.
        /// </summary>
        public void LogTransaction(TransactionLogType transactionLogType, string documentType, string documentnummer, string message, string guid, int objectid, string username)
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                TransactionLogObject transactionLog = new TransactionLogObject(unitOfWork)
                {
                    TransactionLogType = transactionLogType,
                    Message = message,
                    Guid = guid,
                    ObjectID = objectid,
                    DateTime = DateTime.Now,
                    Username = username,
                    DocumentType = documentType,
                    DocumentNummer = documentnummer
                };
                // Save only queues the object in the unit of work; without CommitChanges nothing
                // is written before disposal.
                transactionLog.Save();
                unitOfWork.CommitChanges();
            }
        }

        /// <summary>
        /// Returns the new Id as a string after a write, or null when showerror is true or when
        /// anything inside throws, including a null exception argument.
        /// </summary>
        public string LogErrorOld(LogTypeEnum type, Exception exception, string message, bool showerror = false)
        {
            try
            {
                if (showerror == false)
                {
                    using (UnitOfWork unitOfWork = new UnitOfWork())
                    {
                        ApplicationLog logObject = new ApplicationLog(unitOfWork)
                        {
                            Id = Guid.NewGuid(),
                            Type = type,
                            Message = message,
                            Class = exception.TargetSite?.ReflectedType?.Name ?? string.Empty,
                            ExceptionMessage = exception.Message,
                            Stacktrace = exception.StackTrace,
                            DateTime = DateTime.Now
                        };
                        logObject.Save();
                        unitOfWork.CommitChanges();
                        return logObject.Id.ToString();
                    }
                }
            }
            catch (Exception)
            {

            }
            return null;
        }

        /// <summary>
        /// Unlike the overload above, this catches nothing and returns no Id; exception fields are
        /// stored as empty strings.
        /// </summary>
        public void LogErrorOld(LogTypeEnum type, string className, string message)
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                ApplicationLog logObject = new ApplicationLog(unitOfWork)
                {
                    Id = Guid.NewGuid(),
                    Type = type,
                    Message = message,
                    Class = className,
                    ExceptionMessage = "",
                    Stacktrace = "",
                    DateTime = DateTime.Now
                };
                logObject.Save();
                unitOfWork.CommitChanges();
            }
        }
    }
}
