/*
 * Marks each newly created DossierPartij as active (Actief true) and not a supervisor (Supervisor
 * false); no other event is handled here.
 */
using System;
using DevExpress.Xpo;
using Wellevel.Framework.BusinessObjects;
using Wellevel.Framework.Data;
using Cytato.Data.Modules.BRF.Data;
using Cytato.Data.Modules.BRF.Data.Enums;

namespace Cytato.BusinessLogic.Modules.BRF
{
    internal class DossierPartijBL : BaseBusinessObject
    {
        public override void HandleNewCreated(object sender, ObjectManipulationEventArgs e)
        {
            if (!(e.Object is DossierPartij p)) return;

            p.Actief = true;
            p.Supervisor = false;
        }
    }
}
