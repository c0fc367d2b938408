/*
 * Binds one CustomXPObject<T> and its UnitOfWork to an edit form. The constructors either load the
 * record by ID or create a new instance, or they wrap an object the caller already has, and then
 * subscribe to the object's error and state events. Save validates and commits only a dirty object
 * inside an open transaction. Cancel asks before rolling back unsaved changes. Delete asks before
 * deleting and commits at once. Exceptions are routed to ErrorHandler and not rethrown, so callers
 * learn of failure from the bool or state returned and from the events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Wellevel.Framework.Log;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using static System.String;

namespace Wellevel.Framework.Data
{
    public class DataContext<T> : IDataContext where T : CustomXPObject<T>
    {
        private T _dataObject;
        private readonly ErrorHandler _dataContextErrorHandler = new ErrorHandler();
        /// <summary>
        /// Set once by DoNotWarnForUnsaved and never cleared; it makes Cancel skip both the
        /// question and the rollback.
        /// </summary>
        private bool _doNotWarnForUnsaved;
        /// <summary>
        /// Set once by DoCancelForNonPersistent; without it, Cancel on a NonPersistent type only
        /// marks the object Saved.
        /// </summary>
        private bool _doCancelForNonPersistent;
        public TransactionState TransactionState
        {
            // With no object this is default(TransactionState), and the setter then does nothing.
            get => (DataSource?.TransactionState).GetValueOrDefault();
            set
            {
                if (DataSource != null)
                    DataSource.TransactionState = value;
            }
        }
        public ICustomXPObject DataSource => _dataObject;
        public Type UnderlayingDataSourceType => typeof(T);
        public XPCollection DataSourceCollection
        {
            get
            {
                if (_dataObject == null)
                    return null;

                // Builds a new collection with loading disabled on every read, so it holds only
                // the current object and never queries the database.
                var xcDataSource =new XPCollection(UnitOfWork, typeof(T), false);
                xcDataSource.Add(_dataObject);
                return xcDataSource;
            }
        }
        public UnitOfWork UnitOfWork { get; set; }
        public bool IsNewRecord
        {
            get
            {
                return _dataObject != null && _dataObject.IsNewRecord;
            }
        }

        public bool ValidationEnabled
        {
            get
            {
                return _dataObject != null && _dataObject.ValidationEnabled;
            }
            set
            {
                if (_dataObject != null)
                    _dataObject.ValidationEnabled = value;
            }
        }

        public event SqlExecutionErrorExceptionHandler SqlExecutionErrorException;
        public event ValidationErrorEventHandler ValidationError;
        public event DataContextCommittedEventHandler DataContextCommitted;
        public event TransactionStateChangedEventHandler TransactionStateChanged;

        private void SetDataContext(int? ID, UnitOfWork uow)
        {
            try
            {
                var type = typeof(T);
                // Types without PersistentAttribute get their own UnitOfWork on
                // Global.Data.SimpleDataLayer, and the uow passed in is ignored.
                UnitOfWork = IsNonPersistent(type) ? new UnitOfWork(Global.Data.SimpleDataLayer) : uow;
                // A null ID creates a new instance through its session constructor. Otherwise the
                // record is fetched by key, which gives null when no such record exists.
                if (ID == null)
                {
                    var assembly = Assembly.GetAssembly(type);
                    _dataObject = (T)assembly.CreateInstance(
                        type.FullName, true,
                        BindingFlags.CreateInstance, null, new object[] { UnitOfWork }, System.Globalization.CultureInfo.CurrentCulture, null);
                    
                }
                else
                {
                    _dataObject = UnitOfWork.GetObjectByKey<T>(ID);
                }
            }
            catch (Exception e)
            {
                // If creation or lookup throws, _dataObject stays null, so CreateHandlers
                // subscribes nothing and Save, Cancel and Delete mostly do nothing.
                _dataContextErrorHandler.HandleError(DataSource, e, TransactionType.Undefined);
            }
        }
        
        private bool IsNonPersistent(Type objectType)
        {
            // True for any type that lacks PersistentAttribute, including one with no attributes
            // at all. Cancel tests NonPersistentAttribute instead, so the two checks do not always
            // agree.
            return objectType.CustomAttributes.All(l => l.AttributeType != typeof(PersistentAttribute));
        }

        public DataContext(int? ID)
        {
            // Each context built this way owns a new UnitOfWork.
            SetDataContext(ID, new UnitOfWork());

            CreateHandlers();
        }

        public DataContext(int? ID, UnitOfWork uow)
        {
            SetDataContext(ID, uow);

            CreateHandlers();
        }
        public DataContext(int? ID, IDataContext datacontext)
        {
            // Shares the other context's UnitOfWork, so a commit through either context also
            // commits the other's pending changes.
            SetDataContext(ID, datacontext.UnitOfWork);

            CreateHandlers();
        }

        public DataContext(ICustomXPObject customXPObject, UnitOfWork uow)
        {
            // If the object is not a T the cast gives null, and the context then behaves as empty.
            _dataObject = customXPObject as T;
            UnitOfWork = uow;

            CreateHandlers();
        }
        public DataContext(ICustomXPObject customXPObject)
        {
            if (customXPObject == null)
            { 
               SetDataContext(null, new UnitOfWork());
            }
            else
            {
                _dataObject = customXPObject as T;
                // The object's DefaultSession must be a UnitOfWork (a NestedUnitOfWork qualifies);
                // the direct cast throws for a plain Session.
                UnitOfWork = (UnitOfWork)customXPObject.DefaultSession;
            }

            CreateHandlers();
        }

        /// <summary>
        /// Each call adds the handlers again, so calling it a second time relays every event twice.
        /// </summary>
        public void CreateHandlers()
        {
            if (_dataObject == null) return;

            _dataObject.ObjectProcessingError += _DataObject_ObjectProcessingError;
            _dataObject.TransactionStateChanged += _DataObject_TransactionStateChanged;
        }

        public void HandleUIEntryChange(string propertyname, object value)
        {
            // Since T derives from CustomXPObject<T>, this test fails only when there is no
            // object.
            if (!(_dataObject is CustomXPObject<T> xpObject))
                return;

            xpObject.HandleUIEntryChange(propertyname, value);
        }

        public TransactionState Cancel()
        {
            MemberInfo type = typeof(T);
            // For a NonPersistent type, unless DoCancelForNonPersistent was called, the object is
            // marked Saved and nothing is asked or rolled back.
            if (type.GetCustomAttributes(typeof(NonPersistentAttribute), false).Any() && !_doCancelForNonPersistent)
            {
                if (_dataObject != null)
                    _dataObject.TransactionState = TransactionState.Saved;
                return TransactionState.Saved;
            }
            
            // Initial is returned only when there is no UnitOfWork or no object.
            var result = TransactionState.Initial;
            if (UnitOfWork != null && _dataObject != null)
            {
                // The question appears only when a transaction is open and the object is Dirty; in
                // every other case the current state is returned unchanged.
                if (UnitOfWork.InTransaction &&
                    _dataObject.TransactionState == TransactionState.Dirty)
                {
                    if (!_doNotWarnForUnsaved)

                    {
                        var caption  =  $"Formulier sluiten zonder bewaren";
                        var message = $"De gegevens in dit formulier werden gewijzigd.{Environment.NewLine}{Environment.NewLine}Als u dit formulier verlaat zonder te bewaren{Environment.NewLine}dan zullen deze wijzigingen verloren gaan.{Environment.NewLine}{Environment.NewLine}Wilt u dit formulier verlaten zonder te bewaren?";

                        // Yes rolls back the UnitOfWork. No keeps the changes, so the Dirty state
                        // returned lets the caller keep the form open.
                        if (XtraMessageBox.Show(message, caption, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            if (UnitOfWork.InTransaction)
                                UnitOfWork.RollbackTransaction();
                        }
                    }
                }
                // After a rollback this is whatever state the object holds once the rollback's
                // handlers have run.
                result = _dataObject.TransactionState;
            }
            return result;
            
        }

        public bool Save()
        {
            var result = false;
            var errors = new List<ErrorRecord>();
            // IsValid fills the errors list. A missing UnitOfWork or object also lands in the else
            // branch, which raises ValidationError with an empty list.
            if (UnitOfWork != null && _dataObject != null && _dataObject.IsValid(ref errors))
            {
                try
                {
                    // Returns true without committing when no transaction is open or the object is
                    // not Dirty.
                    if (UnitOfWork.InTransaction)
                    {
                        if (_dataObject.TransactionState == TransactionState.Dirty)
                        {
                            // A nested unit commits into its parent session and not to the
                            // database.
                            var nested = UnitOfWork as NestedUnitOfWork;
                            if (nested != null)
                                nested.CommitChanges();
                            else
                                UnitOfWork.CommitChanges();

                            DataContextCommitted?.Invoke(this, DataContextChangeReason.Saved, DataSource.ID);
                        }
                    }
                    result = true;
                }
                catch (DevExpress.Xpo.DB.Exceptions.LockingException)
                {
                    // On a locking conflict the commit is retried with locking switched off, so
                    // these changes are written over the newer data. Optimistic locking is then
                    // restored.
                    UnitOfWork.LockingOption = LockingOption.None;
                    try
                    {
                        UnitOfWork.CommitChanges();
                        DataContextCommitted?.Invoke(this, DataContextChangeReason.Saved, DataSource.ID);
                        result = true;
                    }
                    catch (Exception e)
                    {
                        _dataContextErrorHandler.HandleError(DataSource, e, TransactionType.Saving);
                    }
                    UnitOfWork.LockingOption = LockingOption.Optimistic;
                }
                catch (Exception e)
                {
                    _dataContextErrorHandler.HandleError(DataSource, e, TransactionType.Saving);
                }
            }
            else
            {
                ValidationError?.Invoke(this, errors);
            }

            return result;
        }



        public bool Delete(bool showMessagebox = true)
        {
            var result = false;
            try
            {
                if (_dataObject != null)

                {
                    string caption = System.Windows.Forms.Application.ProductName;

                    // The exception is caught below and passed to the handler, so a protected
                    // record makes Delete return false.
                    if (_dataObject.IsDeleteProtected)
                        throw new BusinessObjects.ObjectProcessingException(BusinessObjects.Enum.ObjectProcessingExceptionReason.RecordIsProtected);

                    // No is the default button and only Yes deletes; with showMessagebox false the
                    // record is deleted without asking.
                    if (!showMessagebox || XtraMessageBox.Show("Record verwijderen?", caption, System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question,
                        System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                    {
                        UnitOfWork.Delete(_dataObject);

                        // Commits everything pending in this UnitOfWork, including changes made to
                        // other objects.
                        UnitOfWork.CommitChanges();

                        // Reported with a null ID, because the record no longer exists.
                        DataContextCommitted?.Invoke(this, DataContextChangeReason.Deleted, null);
                        result = true;
                    }
                }
            }
            catch (Exception e)
            {
                _dataContextErrorHandler.HandleError(DataSource, e, TransactionType.Deleting);
            }
            return result;
        }

        public void DoNotWarnForUnsaved()
        {
            _doNotWarnForUnsaved = true;
        }
        public void DoCancelForNonPersistent()
        {
            _doCancelForNonPersistent = true;
        }

        /// <summary>
        /// Errors raised by the object take the same handler path as the context's own errors, with
        /// no transaction type.
        /// </summary>
        private void _DataObject_ObjectProcessingError(object sender, Exception e)
        {
            _dataContextErrorHandler.HandleError(DataSource, e, TransactionType.Undefined);
        }

        /// <summary>
        /// Re-raises the object's state change with this context as the sender.
        /// </summary>
        private void _DataObject_TransactionStateChanged(object sender, TransactionState transactionstate)
        {
            TransactionStateChanged?.Invoke(this, transactionstate);
        }
    }
}
