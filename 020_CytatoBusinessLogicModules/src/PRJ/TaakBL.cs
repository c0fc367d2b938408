/*
 * New Taak records carry a placeholder text as their Nummer. On save, that placeholder or an empty
 * Nummer is replaced by a sequence number with prefix "T" from SetNummerType, so the number is
 * assigned only once.
 */
using Wellevel.Framework.BusinessObjects;
using Cytato.BusinessLogic.Vertalingen.Literals;
using Cytato.Data.Modules.PRJ.Data;
using Cytato.Data.Modules.SYS.Data;
using Cytato.Data.Modules.SYS.Data.Enums;
using System;

namespace Cytato.BusinessLogic.Modules.PRJ
{
  class TaakBL : BaseBusinessObject
  {
    public override void HandleNewCreated(object sender, DevExpress.Xpo.ObjectManipulationEventArgs e)
    {
      if (!(e.Object is Taak taak)) return;

      taak.Nummer = Resources.TaakBL_HandleNewCreated_Zal_automatisch_aangemaakt_worden;
      taak.BusyStatus = 0;
    }

    public override void HandleSaving(object sender, DevExpress.Xpo.ObjectManipulationEventArgs e)
    {
      if (!(e.Object is Taak taak)) return;

      // ResourceNames is refreshed from AssignedResources on every save.
      taak.ResourceNames = taak.AssignedResources;

      if (string.IsNullOrEmpty(taak.Nummer) || taak.Nummer == Resources.TaakBL_HandleNewCreated_Zal_automatisch_aangemaakt_worden)
        taak.Nummer = SetNummerType.Setnummer(NummerType.Volgnummer, "T", typeof(Taak), e.Session, DateTime.Today, null, taak);
    }
  }
}
