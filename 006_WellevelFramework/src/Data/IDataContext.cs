/*
 * Edit context around a UnitOfWork and its current object. It exposes transaction state, a
 * validation switch and the source collection. It raises events for SQL errors, commits,
 * validation errors and state changes, and offers Save, Delete, Cancel and UI entry handling.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Xpo.DB.Exceptions;

namespace Wellevel.Framework.Data
{
    public interface IDataContext
    {
        bool IsNewRecord { get; }
        TransactionState TransactionState { get; set; }
        bool ValidationEnabled { get; set; }
        Type UnderlayingDataSourceType { get; }
        UnitOfWork UnitOfWork { get; set; }
        XPCollection DataSourceCollection { get; }
        ICustomXPObject DataSource { get; }
        event SqlExecutionErrorExceptionHandler SqlExecutionErrorException;
        event DataContextCommittedEventHandler DataContextCommitted;
        event ValidationErrorEventHandler ValidationError;
        event TransactionStateChangedEventHandler TransactionStateChanged;
        void HandleUIEntryChange(string propertyname, object value);
        bool Save();
        bool Delete(bool showMessagebox = true);
        /// <summary>
        /// Cancel returns a TransactionState, not a CancelResult.
        /// </summary>
        TransactionState Cancel();
        void DoNotWarnForUnsaved();
        void DoCancelForNonPersistent();
    }
}
