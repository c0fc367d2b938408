/*
 * Overrides the deleting hook with an empty body, so deletion adds no steps here.
 */
using Wellevel.Framework.BusinessObjects;

using DevExpress.Xpo;


namespace Cytato.BusinessLogic.Modules.NAW
{
    class TechnischeFicheBL : BaseBusinessObject
    {
        public override void HandleDeleting(object sender, ObjectManipulationEventArgs e)
        {
            
        }
    }
}
