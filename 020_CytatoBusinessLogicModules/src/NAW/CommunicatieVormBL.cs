/*
 * Business rules for CommunicatieVorm records. A new record starts with Afdruk switched on. Saving
 * stamps the owner's change date when e-mail delivery is on. Saving also checks the
 * semicolon-separated AltEmail list: an invalid entry only raises a warning while editing, but on
 * save it throws ObjectProcessingException and blocks the save.
 */
using System;
using System.Linq;
using Wellevel.Framework.BusinessObjects;
using Wellevel.Framework.BusinessObjects.Enum;
using Wellevel.Framework.Extensions;
using Wellevel.Framework.UI;
using DevExpress.Xpo;
using Cytato.Data.Modules.NAW.Data;
using Cytato.BusinessLogic.Vertalingen.Literals;
using System.Windows.Forms;
using MessageBox = Wellevel.Framework.UI.MessageBox;

namespace Cytato.BusinessLogic.Modules.NAW
{
    internal class CommunicatieVormBL : BaseBusinessObject
    {
        /// <summary>
        /// Sets printing on for each newly created CommunicatieVorm; objects of any other type that
        /// reach this handler are ignored.
        /// </summary>
        public override void HandleNewCreated(object sender, ObjectManipulationEventArgs e)
        {
            var instance = e.Object as CommunicatieVorm;
            if (instance != null)
            {
                instance.Afdruk = true;
            }

        }


        public override void HandleSaving(object sender, ObjectManipulationEventArgs e)
        {
            var instance = e.Object as CommunicatieVorm;
            if (instance == null) return;

            // When both owners are set, only the Klant is stamped; the Leverancier gets the date
            // only when there is no Klant.
            if (instance.Email == true)
            {
                if (instance.Klant != null)
                    instance.Klant.WijzigingsDatum = DateTime.Now;
                else if (instance.Leverancier != null)
                    instance.Leverancier.WijzigingsDatum = DateTime.Now;
            }

            //controleren alt email
            if (string.IsNullOrEmpty(instance.AltEmail)) return;
            var alternatives = instance.AltEmail.Split(';');
            // One bad entry is enough to reach the throw below.
            if (alternatives.All(mail => mail.IsEmail()))
            {
                return;
            }
            var message = Resources.CommunicatieVormBL_HandleSaving_Het_ingegeven_e_mailadres_is_ongeldig_;
            throw new ObjectProcessingException(ObjectProcessingExceptionReason.invalidvaluereason, Resources.CommunicatieVormBL_HandleSaving_Emailadres, message);
        }


        public override void HandlePropertyChanged(object sender, ObjectManipulationEventArgs e, string propertyName, object oldValue,
            object newValue)
        {
            var instance = e.Object as CommunicatieVorm;
            if (instance == null) return;

            switch (propertyName)
            {
                case "AltEmail":
                    if (!string.IsNullOrEmpty(instance.AltEmail))
                    {
                        var alternatives = instance.AltEmail.Split(';');
                        // This only warns: the value stays set, and HandleSaving repeats the check
                        // and rejects it.
                        if (alternatives.Any(mail => !mail.IsEmail()))
                        {
                            MessageBox.ShowOK(Resources.CommunicatieVormBL_HandleSaving_Het_ingegeven_e_mailadres_is_ongeldig_,
                                MessageBoxIcon.Exclamation);
                        }
                    }

                    break;
            }
        }

    }

}
