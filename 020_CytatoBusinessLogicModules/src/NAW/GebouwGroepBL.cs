/*
 * Stamps each newly created GebouwGroep with the application currently held in the global data, so
 * the group is tied to the running application from the moment it is created.
 */
using System;
using System.Windows.Forms;
using Wellevel.Framework.BusinessObjects;
using Cytato.Data.Modules.NAW.Data;
using Wellevel.Framework.UI;
using DevExpress.Xpo;
using Cytato.Data.Modules.NAW.Data.Enums;
using Cytato.BusinessLogic.Vertalingen.Literals;

namespace Cytato.BusinessLogic.Modules.NAW
{
    class GebouwGroepBL : BaseBusinessObject
    {
        public override void HandleNewCreated(object sender, ObjectManipulationEventArgs e)
        {
            if (!(e.Object is GebouwGroep gebouwGroep)) return;

            gebouwGroep.Applicatie = Cytato.Data.Global.Data.Applicatie;
        }
    }
}
