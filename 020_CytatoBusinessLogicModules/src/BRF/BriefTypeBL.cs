/*
 * When a new BriefType is created, stamps it with the global current Applicatie and a fresh GUID
 * string, so every new record starts out tied to an application.
 */
using System;
using Wellevel.Framework.BusinessObjects;
using DevExpress.Xpo;
using Cytato.Data.Modules.BRF.Data;

namespace Cytato.BusinessLogic.Modules.BRF
{
    class BriefTypeBL : BaseBusinessObject
    {
        public override void HandleNewCreated(object sender, ObjectManipulationEventArgs e)
        {
            BriefType pItem = e.Object as BriefType;
            if (pItem == null) return;
            pItem.Applicatie = Cytato.Data.Global.Data.Applicatie;
            pItem.Guid = Guid.NewGuid().ToString();
        }

    }
}
