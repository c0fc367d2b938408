/*
 * Validates the AltEmail list of a CommunicatieVormRapport in the same way as CommunicatieVormBL.
 * The value is split on semicolons, and every entry must pass IsEmail. Changing AltEmail only
 * shows a warning with an e-mail caption, while saving an invalid list throws
 * ObjectProcessingException, so the save is refused.
 */
using System;
using System.Linq;
using Wellevel.Framework.BusinessObjects;
using Wellevel.Framework.BusinessObjects.Enum;
using Wellevel.Framework.Data;
using Wellevel.Framework.Extensions;
using Wellevel.Framework.UI;
using DevExpress.Xpo;
using Cytato.Data.Modules.NAW.Data;
using Cytato.BusinessLogic.Vertalingen.Literals;
using System.Windows.Forms;
using MessageBox = Wellevel.Framework.UI.MessageBox;

namespace Cytato.BusinessLogic.Modules.NAW
{
    internal class CommunicatieVormRapportBL : BaseBusinessObject
    {
        public override void HandleSaving(object sender, ObjectManipulationEventArgs e)
        {
            var instance = e.Object as CommunicatieVormRapport;

            //controleren alt email
            if (string.IsNullOrEmpty(instance?.AltEmail)) return;
            var alternatives = instance.AltEmail.Split(';');
            if (alternatives.All(mail => mail.IsEmail()))
            {
                return;
            }
            var message = Resources.CommunicatieVormRapportBL_HandleSaving_Het_ingegeven_e_mailadres_is_ongeldig_;
            throw new ObjectProcessingException(ObjectProcessingExceptionReason.invalidvaluereason, Resources.CommunicatieVormRapportBL_HandleSaving_Emailadres, message);
        }

        public override void HandlePropertyChanged(object sender, ObjectManipulationEventArgs e, string propertyName, object oldValue,
            object newValue)
        {
            var instance = e.Object as CommunicatieVormRapport;
            if (instance == null) return;

            switch (propertyName)
            {
                case "AltEmail":
                    if (!string.IsNullOrEmpty(instance.AltEmail))
                    {
                        var alternatives = instance.AltEmail.Split(';');
                        // The value is not reverted here; the check at save time is the one that
                        // blocks.
                        if (alternatives.Any(mail => !mail.IsEmail()))
                        {
                            MessageBox.ShowOK(Resources.CommunicatieVormRapportBL_HandleSaving_Het_ingegeven_e_mailadres_is_ongeldig_,
                                Resources.CommunicatieVormRapportBL_HandleSaving_Emailadres, MessageBoxIcon.Exclamation);
                        }
                    }
                    break;
            }
        }
    }

}
