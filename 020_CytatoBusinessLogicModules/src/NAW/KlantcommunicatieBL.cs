/*
 * New Klantcommunicatie records start active, and saving is refused with ObjectProcessingException
 * when GeldigEmail fails, with a message that names the contact person.
 */
using System;
using Wellevel.Framework.BusinessObjects;
using Wellevel.Framework.BusinessObjects.Enum;
using Wellevel.Framework.UI;
using DevExpress.Xpo;
using Cytato.Data.Modules.NAW.Data;
using Cytato.BusinessLogic.Vertalingen.Literals;
namespace Cytato.BusinessLogic.Modules.NAW
{
    internal class KlantcommunicatieBL : BaseBusinessObject
    {
        public override void HandleNewCreated(object sender, ObjectManipulationEventArgs e)
        {
            var instance = e.Object as Klantcommunicatie;
            if (instance != null)
            {
                instance.Actief = true;
            }

        }


        public override void HandleSaving(object sender, ObjectManipulationEventArgs e)
        {
            var instance = e.Object as Klantcommunicatie;
            if (instance == null) return;

            // GeldigEmail takes no argument here, so which address it tests is decided inside
            // Klantcommunicatie.
            if (instance.GeldigEmail()) return;
            // The contact's Naam fills the {0} placeholder of the resource text, so the user can
            // tell which contact person holds the bad address.
            var message = string.Format(Resources.KlantcommunicatieBL_HandleSaving_Het_ingegeven_e_mailadres_voor_contactpersoon__0__is_ongeldig_, instance.Naam);
            throw new ObjectProcessingException(ObjectProcessingExceptionReason.invalidvaluereason, Resources.KlantcommunicatieBL_HandleSaving_Emailadres, message);
        }
    }

}
