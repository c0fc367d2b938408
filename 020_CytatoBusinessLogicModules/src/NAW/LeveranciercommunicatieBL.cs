/*
 * Marks new supplier contacts active and validates their e-mail and bank data before saving.
 * Checks run in the order e-mail, BBAN, IBAN, BIC, then the IBAN/BIC pairing. The first failing
 * check throws an ObjectProcessingException with reason SaveFailed and stops the save. Each
 * message is a resource format string filled with the contact's Naam, so the user sees which
 * contact is at fault.
 */
using DevExpress.Xpo;
using Wellevel.Framework.BusinessObjects;
using Wellevel.Framework.BusinessObjects.Enum;
using Cytato.BusinessLogic.Vertalingen.Literals;
using Cytato.Data.Modules.NAW.Data;

namespace Cytato.BusinessLogic.Modules.NAW
{
    class LeveranciercommunicatieBL : BaseBusinessObject
    {
        public override void HandleNewCreated(object sender, ObjectManipulationEventArgs e)
        {
            var leveranciercommunicatie = e.Object as Leveranciercommunicatie;
            if(leveranciercommunicatie == null) return;

            // New contacts start active; this class does not touch the flag afterwards.
            leveranciercommunicatie.Actief = true;
        }

        public override void HandleSaving(object sender, ObjectManipulationEventArgs e)
        {
            var leveranciercommunicatie = e.Object as Leveranciercommunicatie;
            if(leveranciercommunicatie == null) return;

            // The validation helpers live on the data object; this handler only maps each failure
            // to its title and message.
            if(!leveranciercommunicatie.GeldigEmail())
            {
                // string.Format puts Naam into placeholder {0}; a null name leaves that spot
                // empty.
                var message = string.Format(Resources.LeveranciercommunicatieBL_HandleSaving_Het_ingegeven_e_mailadres_voor_contactpersoon__0__is_ongeldig_,  leveranciercommunicatie.Naam);
                throw new ObjectProcessingException(ObjectProcessingExceptionReason.SaveFailed,
                    Resources.LeveranciercommunicatieBL_HandleSaving_Emailadres, message);
            }

            if(!leveranciercommunicatie.GeldigBban())
            {
                var message = string.Format(Resources.LeveranciercommunicatieBL_HandleSaving_Het_ingegeven_bankrekening_nummer_voor_contactpersoon__0__is_ongeldig_,  leveranciercommunicatie.Naam);
                throw new ObjectProcessingException(ObjectProcessingExceptionReason.SaveFailed,
                    Resources.LeveranciercommunicatieBL_HandleSaving_Bankrekening, message);    
            }
            
            if(!leveranciercommunicatie.GeldigIban())
            {
                var message = string.Format(Resources.LeveranciercommunicatieBL_HandleSaving_Het_ingegeven_Iban_nummer_voor_contactpersoon__0__is_ongeldig_,  leveranciercommunicatie.Naam);
                throw new ObjectProcessingException(ObjectProcessingExceptionReason.SaveFailed,
                    Resources.LeveranciercommunicatieBL_HandleSaving_Iban_nummer, message);
            }

            if(!leveranciercommunicatie.GeldigBic())
            {
                var message = string.Format(Resources.LeveranciercommunicatieBL_HandleSaving_De_ingegeven_Bic_code_voor_contactpersoon__0__is_ongeldig_,  leveranciercommunicatie.Naam);
                throw new ObjectProcessingException(ObjectProcessingExceptionReason.SaveFailed,
                    Resources.LeveranciercommunicatieBL_HandleSaving_Bic_code, message);
            }

            // A contact with only one of IBAN and BIC is rejected, for example a BIC with an empty
            // IBAN; both empty or both filled pass. This error is shown under the IBAN title.
            if ((string.IsNullOrEmpty(leveranciercommunicatie.Bic) && !string.IsNullOrEmpty(leveranciercommunicatie.Iban)) ||
                (!string.IsNullOrEmpty(leveranciercommunicatie.Bic) && string.IsNullOrEmpty(leveranciercommunicatie.Iban)))
            {
                var message = string.Format(Resources.
                    LeveranciercommunicatieBL_HandleSaving_Iban_en_Bic_zijn_verplicht_samen_in_te_vullen_voor_contactpersoon__0__, 
                    leveranciercommunicatie.Naam);
                throw new ObjectProcessingException(ObjectProcessingExceptionReason.SaveFailed,
                    Resources.LeveranciercommunicatieBL_HandleSaving_Iban_nummer, message);
            }
        }
    }
}
