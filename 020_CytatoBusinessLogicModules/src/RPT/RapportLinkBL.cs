/*
 * Points each RapportLink at the licence record that matches the global licence's ID, looked up in
 * the link's own session, whenever the link is created, loaded or saved. New links also start
 * enabled with LayoutOverrule switched on.
 */
using System;
using Wellevel.Framework.BusinessObjects;
using DevExpress.Xpo;
using Cytato.Data.Modules.RPT.Data;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.SYS.Data;
using Wellevel.Framework.Extensions;

namespace Cytato.BusinessLogic.Modules.RPT
{
   class RapportLinkBL : BaseBusinessObject
   {
      public override void HandleNewCreated(object sender, ObjectManipulationEventArgs e)
      {
         if (!(e.Object is RapportLink link)) return;

         link.Enabled = true;
         link.LayoutOverrule = true;

         link.Licentie = e.Session.GetObjectByKey<Licentie>(Cytato.Data.Global.Data.Licentie.ID);
      }

      public override void HandleSaving(object sender, ObjectManipulationEventArgs e)
      {
         if (!(e.Object is RapportLink link)) return;

         // Reading the licence by ID through e.Session gives an object from the same session as
         // the link, which XPO requires for references.
         link.Licentie = e.Session.GetObjectByKey<Licentie>(Cytato.Data.Global.Data.Licentie.ID);
      }

      public override void HandleExistingLoaded(object sender, ObjectManipulationEventArgs e)
      {
         if (!(e.Object is RapportLink link)) return;

         link.Licentie = e.Session.GetObjectByKey<Licentie>(Cytato.Data.Global.Data.Licentie.ID);
      }
   }
}
