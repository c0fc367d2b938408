/*
 * Per-object XPO callback taking ObjectManipulationEventArgs, declared as
 * ObjectSavingEventHandler.
 */
using DevExpress.Xpo;

namespace Wellevel.Framework.Data
{
    public delegate void ObjectSavingEventHandler (object sender, ObjectManipulationEventArgs e);
}
