/*
 * Hooks a business object exposes for XPO session and object events: creation, loading, saving,
 * deleting, commit and rollback, plus property and UI value changes. Session-level hooks take
 * SessionManipulationEventArgs; object-level ones take ObjectManipulationEventArgs.
 * HandlePropertyChanged receives old and new values, while HandleUIValueChanged receives only the
 * entered value. ICustomXPObject.GetBusinessObjects returns a list of these.
 */
using DevExpress.Xpo;

namespace Wellevel.Framework.BusinessObjects
{
    public interface IBaseBusinessObject
    {
        void AfterCommitTransaction(object sender, SessionManipulationEventArgs e);
        void HandleNewCreated(object sender, ObjectManipulationEventArgs e);
        void HandleNewChildCreated(object sender, ObjectManipulationEventArgs e);
        void HandleExistingLoaded(object sender, ObjectManipulationEventArgs e);
        void HandleSaved(object sender, ObjectManipulationEventArgs e);
        void HandleSaving(object sender, ObjectManipulationEventArgs e);
        void HandleDeleting(object sender, ObjectManipulationEventArgs e);
        void HandleDeleted(object sender, ObjectManipulationEventArgs e);
        void HandlePropertyChanged(object sender, ObjectManipulationEventArgs e, string propertyName, object oldValue, object newValue);
        void HandleBeforeRollbackTransaction(object sender, SessionManipulationEventArgs e);
        void HandleAfterRollbackTransaction(object sender, SessionManipulationEventArgs e);
        void HandleUIValueChanged(object sender, ObjectManipulationEventArgs e, string propertyName, object value);
    }
}
