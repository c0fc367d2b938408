/*
 * Business rules for Klant records. A new customer gets Belgium and Dutch as defaults and a number
 * one above the current highest. Saving runs a fixed series of checks: company number, IBAN, BIC,
 * BBAN, IBAN/BIC pairing, four e-mail fields and the e-mail communication settings. It throws
 * ObjectProcessingException at the first failure, so the user sees one problem at a time. A new
 * top-level customer is then renumbered if its number is already stored, and property changes
 * derive the name code and communication address.
 */
using System;
using System.Linq;
using Wellevel.Framework.BusinessObjects;
using Wellevel.Framework.BusinessObjects.Enum;
using Wellevel.Framework.Extensions;
using Wellevel.Framework.UI;
using DevExpress.Xpo;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.NAW.Data.Enums;
using Cytato.BusinessLogic.Vertalingen.Literals;


namespace Cytato.BusinessLogic.Modules.NAW
{
    internal class KlantBL : BaseBusinessObject
    {
        public override void HandleNewCreated(object sender, ObjectManipulationEventArgs e)
        {
            var instance = e.Object as Klant;
            if (instance == null) return;
            instance.Landcode = Landcode.België;
            instance.Taal = Taal.Nederlands;
            var list = new XPQuery<Klant>(e.Session);
            // Takes the highest Nummer of all customers in the session; a highest of 41 gives the
            // new customer 42.
            var groosteNummer = list.OrderByDescending(klanten => klanten.Nummer)
                .Select(klanten => klanten.Nummer)
                .Max();
            int newNumber;
            // The maximum goes through text, so a value that does not parse as int falls back to
            // number 1.
            if (int.TryParse(groosteNummer.ToString(), out newNumber))
                instance.Nummer = newNumber + 1;
            else
                instance.Nummer = 1;

        }





        public override void HandleSaving(object sender, ObjectManipulationEventArgs e)
        {
            var instance = e.Object as Klant;
            if (instance == null) return;

            //Controleren of het ondernemingsnr correct is
            if (!instance.GeldigOndernemingsNr())
                throw new ObjectProcessingException(ObjectProcessingExceptionReason.invalidvaluereason, Resources.KlantBL_HandleSaving_Ondernemingsnummer,
                    Resources.KlantBL_HandleSaving_Het_opgegeven_nummer_is_geen_geldig_Belgisch_ondernemingsnummer_);


            //Controleren of bankgegevens kloppen
            if (!instance.GeldigIban())
                throw new ObjectProcessingException(ObjectProcessingExceptionReason.invalidvaluereason, Resources.KlantBL_HandleSaving_Iban_nummer,
                    Resources.KlantBL_HandleSaving_Het_ingegeven_Iban_nummer_is_ongeldig_);

            if (!instance.GeldigBic())
                throw new ObjectProcessingException(ObjectProcessingExceptionReason.invalidvaluereason, Resources.KlantBL_HandleSaving_Bic_code,
                    Resources.KlantBL_HandleSaving_De_ingegeven_Bic_code_is_ongeldig_);

            if (!instance.GeldigBban())
                throw new ObjectProcessingException(ObjectProcessingExceptionReason.invalidvaluereason, Resources.KlantBL_HandleSaving_Bankrekening_nummer,
                    Resources.KlantBL_HandleSaving_Het_ingegeven_bankrekening_nummer_is_ongeldig_);

            // IBAN and BIC must be filled together or both left empty: a BIC without an IBAN, or
            // an IBAN without a BIC, is rejected even when each passed its own check above.
            if ((string.IsNullOrEmpty(instance.Bic) && !string.IsNullOrEmpty(instance.Iban)) ||
                (!string.IsNullOrEmpty(instance.Bic) && string.IsNullOrEmpty(instance.Iban)))
                throw new ObjectProcessingException(ObjectProcessingExceptionReason.invalidvaluereason, Resources.KlantBL_HandleSaving_Iban_en_Bic,
                    Resources.KlantBL_HandleSaving_Iban_en_Bic_zijn_verplicht_samen_in_te_vullen_);

            if (!instance.GeldigEmail(instance.Email))
                throw new ObjectProcessingException(ObjectProcessingExceptionReason.invalidvaluereason, Resources.KlantBL_HandleSaving_Emailadres,
                    Resources.KlantBL_HandleSaving_Het_ingegeven_e_mailadres_is_ongeldig_);

            if (!instance.GeldigEmail(instance.Email2))
                throw new ObjectProcessingException(ObjectProcessingExceptionReason.invalidvaluereason, Resources.KlantBL_HandleSaving_Emailadres_2,
                     Resources.KlantBL_HandleSaving_Het_ingegeven_e_mailadres_is_ongeldig_);

            if (!instance.GeldigEmail(instance.Email3))
                throw new ObjectProcessingException(ObjectProcessingExceptionReason.invalidvaluereason, Resources.KlantBL_HandleSaving_Emailadres_3,
                     Resources.KlantBL_HandleSaving_Het_ingegeven_e_mailadres_is_ongeldig_);

            if (!instance.GeldigEmail(instance.Email4))
                throw new ObjectProcessingException(ObjectProcessingExceptionReason.invalidvaluereason, Resources.KlantBL_HandleSaving_Emailadres_4,
                    Resources.KlantBL_HandleSaving_Het_ingegeven_e_mailadres_is_ongeldig_);

            // Every communication setting that asks for e-mail needs somewhere to send it: either
            // the customer's main Email or an AltEmail on that setting that passes GeldigEmail.
            if (instance.CommunicatieVormCollection.Any())
            {
                foreach (var communicatieVorm in instance.CommunicatieVormCollection)
                {
                    if (communicatieVorm.Email && string.IsNullOrEmpty(instance.Email) &&
                        (string.IsNullOrEmpty(communicatieVorm.AltEmail) ||
                         !instance.GeldigEmail(communicatieVorm.AltEmail)))
                        throw new ObjectProcessingException(ObjectProcessingExceptionReason.invalidvaluereason, Resources.KlantBL_HandleSaving_Emailadres,
                        Resources.KlantBL_HandleSaving_Communicatie_instelling_staat_op_e_mail__maar_er_is_geen_e_mail_aanwezig_);
                    // Report-level rows are only checked when the setting is marked Aangepast;
                    // otherwise its CommunicatieVormRapport rows are skipped.
                    if (!communicatieVorm.Aangepast) continue;
                    foreach (var communicatieVormRapport in communicatieVorm.CommunicatieVormRapportCollection)
                    {
                        if (communicatieVormRapport.Email && string.IsNullOrEmpty(instance.Email) &&
                            (string.IsNullOrEmpty(communicatieVormRapport.AltEmail) ||
                             !instance.GeldigEmail(communicatieVormRapport.AltEmail)))
                            throw new ObjectProcessingException(ObjectProcessingExceptionReason.invalidvaluereason, Resources.KlantBL_HandleSaving_Emailadres,
                                Resources.KlantBL_HandleSaving_Communicatie_instelling_staat_op_e_mail__maar_er_is_geen_e_mail_aanwezig_);
                    }
                }
            }

            // Renumbering applies only to new records that are not nested objects; existing
            // customers keep their number.
            if (!instance.IsNewRecord || instance.IsNestedObject) return;
            var newlist = new XPQuery<Klant>(e.Session);
            // Looks for a Klant in the query that already holds the number this customer currently
            // has.
            var exist = newlist.Any(k => k.Nummer == instance.Nummer);
            if (!exist) return;
            // The message is shown before the new number is computed. The number is then set the
            // same way as in HandleNewCreated: highest plus one.
            MessageBox.ShowOK("Opgepast, de klant heeft een nieuw nummer gekregen.", System.Windows.Forms.MessageBoxIcon.Information);


            var groosteNummer = newlist.OrderByDescending(klanten => klanten.Nummer)
                .Select(klanten => klanten.Nummer)
                .Max();
            int newNumber;
            if (int.TryParse(groosteNummer.ToString(), out newNumber))
                instance.Nummer = newNumber + 1;
            else
                instance.Nummer = 1;
        }

        public override void HandlePropertyChanged(object sender, ObjectManipulationEventArgs e, string propertyName, object oldValue, object newValue)
        {
            var instance = e.Object as Klant;
            if (instance == null) return;

            switch (propertyName)
            {
                case "Naam":
                    // Naamcode is the name with all spaces removed and uppercased, so " De Smet
                    // nv" becomes "DESMETNV"; a null name gives a null code.
                    instance.Naamcode = instance.Naam?.Trim().Replace(" ", "").ToUpper();
                    break;
                case "Adres":
                    // The communication address follows the main address only while it is still
                    // empty, so one entered separately is not overwritten.
                    if (string.IsNullOrEmpty(instance.CommunicatieAdres))
                        instance.CommunicatieAdres = (string)newValue;
                    break;
                case "Gemeente":
                    // The municipality follows the same rule: it is copied only while no
                    // communication municipality is set.
                    if (instance.CommunicatieGemeente == null)
                        instance.CommunicatieGemeente = (Gemeente)newValue;
                    break;
            }
        }



    }

}
