/*
 * Implements IBaseBusinessObject with hooks that all do nothing, so a subclass overrides only the
 * events it needs. The hooks cover object creation, loading, saving, deletion, committing and
 * rolling back a transaction, and value changes. Object hooks receive ObjectManipulationEventArgs;
 * the commit and rollback hooks receive SessionManipulationEventArgs.
 */
using DevExpress.Xpo;

namespace Wellevel.Framework.BusinessObjects
{
    public abstract class BaseBusinessObject : IBaseBusinessObject
    {
        public virtual void HandleNewCreated(object sender, ObjectManipulationEventArgs e)
        {
        }
        public virtual void HandleNewChildCreated(object sender, ObjectManipulationEventArgs e)
        {
        }
        public virtual void HandleExistingLoaded(object sender, ObjectManipulationEventArgs e)
        {
        }
        public virtual void HandleSaved(object sender, ObjectManipulationEventArgs e)
        {
        }
        public virtual void HandleSaving(object sender, ObjectManipulationEventArgs e)
        {
        }
        public virtual void HandleDeleting(object sender, ObjectManipulationEventArgs e)
        {
        }
        public virtual void HandleDeleted(object sender, ObjectManipulationEventArgs e)
        {
        }
        public virtual void AfterCommitTransaction(object sender, SessionManipulationEventArgs e)
        {
        }
        /// <summary>
        /// Receives both the old and the new value, so an override can compare them or undo a
        /// change.
        /// </summary>
        public virtual void HandlePropertyChanged(object sender, ObjectManipulationEventArgs e, string propertyName, object oldValue, object newValue)
        {
        }
        /// <summary>
        /// Paired with HandleAfterRollbackTransaction, so state can be captured before a rollback
        /// and restored after it.
        /// </summary>
        public virtual void HandleBeforeRollbackTransaction(object sender, SessionManipulationEventArgs e)
        {
        }
        public virtual void HandleAfterRollbackTransaction(object sender, SessionManipulationEventArgs e)
        {
        }
        /// <summary>
        /// Gets only the new value as entered in the UI, unlike HandlePropertyChanged, which also
        /// gets the old value.
        /// </summary>
        public virtual void HandleUIValueChanged(object sender, ObjectManipulationEventArgs e, string propertyName, object value)
        {
        }
    }
}
