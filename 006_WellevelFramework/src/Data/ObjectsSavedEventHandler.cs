/*
 * Callback for XPO events covering several objects at once.
 */
using DevExpress.Xpo;

namespace Wellevel.Framework.Data
{
    public delegate void ObjectsSavedEventHandler(object sender, ObjectsManipulationEventArgs e);
}
