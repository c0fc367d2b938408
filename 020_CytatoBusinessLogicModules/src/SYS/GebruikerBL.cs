/*
 * New Gebruiker records get the running application and Dutch as their language. After any save
 * handled here, the globally held current user is reloaded so that it reflects the stored changes.
 */
using System;
using System.Windows.Forms;
using Wellevel.Framework.BusinessObjects;
using DevExpress.Xpo;
using Cytato.Data.Modules.SYS.Data;
using Cytato.Data.Modules.NAW.Data.Enums;
using Cytato.BusinessLogic.Vertalingen.Literals;

namespace Cytato.BusinessLogic.Modules.SYS
{
    class GebruikerBL : BaseBusinessObject
    {
        public override void HandleNewCreated(object sender, ObjectManipulationEventArgs e)
        {
            if (!(e.Object is Gebruiker gebruiker)) return;

            gebruiker.Applicatie = Cytato.Data.Global.Data.Applicatie;
            gebruiker.Taal = Taal.Nederlands;
        }

        public override void HandleSaved(object sender, ObjectManipulationEventArgs e)
        {
            // No current user is set, so there is nothing to reload.
            if (Cytato.Data.Global.Data.User == null) return;

            Cytato.Data.Global.Data.User.Reload();
        }
    }
}
