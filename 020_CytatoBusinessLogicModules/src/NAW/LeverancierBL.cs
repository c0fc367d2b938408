/*
 * Sets defaults and the next free number on new suppliers, validates company number, bank and
 * e-mail data before saving, and keeps a compact name code in step with the name. Numbering
 * happens twice: once when the object is created, and again at save for new, non-nested records in
 * case another supplier took the same number in between. Saving checks run in a fixed order. The
 * first failure throws an ObjectProcessingException with reason SaveFailed, so later checks and
 * the renumbering are not reached.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using Wellevel.Framework.BusinessObjects;
using Wellevel.Framework.BusinessObjects.Enum;
using Wellevel.Framework.UI;
using Cytato.BusinessLogic.Vertalingen.Literals;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.NAW.Data.Enums;

namespace Cytato.BusinessLogic.Modules.NAW
{
    class LeverancierBL : BaseBusinessObject
    {
        /// <summary>
        /// Gives a new supplier Belgium as country, Dutch as language and a number one above the
        /// highest stored number.
        /// </summary>
        public override void HandleNewCreated(object sender, ObjectManipulationEventArgs e)
        {
            var leverancier = e.Object as Leverancier;
            if (leverancier == null) return;

            leverancier.Landcode = Landcode.België;
            leverancier.Taal = Taal.Nederlands;

            var leveranciers = new XPQuery<Leverancier>(e.Session);
            // Takes the highest existing Nummer in the session's data; the descending sort does
            // not change what Max returns.
            var nummer = leveranciers.OrderByDescending(l => l.Nummer).Select(l => l.Nummer).Max();

            // The value is turned into text before parsing. If it parses, for example as 41, the
            // new supplier gets 42; otherwise numbering starts at 1.
            if (Int32.TryParse(nummer.ToString(), out var maxNummer))
            {
                leverancier.Nummer = ++maxNummer;
            }
            else
            {
                leverancier.Nummer = 1;
            }
        }

        /// <summary>
        /// Rejects the save when any validation fails; each check throws with a title and a message
        /// taken from the literals resources.
        /// </summary>
        public override void HandleSaving(object sender, ObjectManipulationEventArgs e)
        {
            var leverancier = e.Object as Leverancier;
            if(leverancier == null) return;

            if(!leverancier.GeldigOndernemingsNr())
            {
                throw new ObjectProcessingException(ObjectProcessingExceptionReason.SaveFailed,
                    Resources.LeverancierBL_HandleSaving_Ondernemingsnummer,
                    Resources.LeverancierBL_HandleSaving_Het_opgegeven_nummer_is_geen_geldig_Belgisch_ondernemingsnummer_);
            }

            if(!leverancier.GeldigIban())
            {
                throw new ObjectProcessingException(ObjectProcessingExceptionReason.SaveFailed,
                    Resources.LeverancierBL_HandleSaving_Iban_nummer,
                    Resources.LeverancierBL_HandleSaving_Het_ingegeven_Iban_nummer_is_ongeldig_);
            }

            if(!leverancier.GeldigBic())
            {
                throw new ObjectProcessingException(ObjectProcessingExceptionReason.SaveFailed,
                    Resources.LeverancierBL_HandleSaving_Bic_code,
                    Resources.LeverancierBL_HandleSaving_De_ingegeven_Bic_code_is_ongeldig_);
            }

            if(!leverancier.GeldigBban())
            {
                throw new ObjectProcessingException(ObjectProcessingExceptionReason.SaveFailed, 
                    Resources.LeverancierBL_HandleSaving_Bankrekening_nummer, 
                    Resources.LeverancierBL_HandleSaving_Het_ingegeven_bankrekening_nummer_is_ongeldig_);
            }

            // IBAN and BIC must be filled together or left empty together. If exactly one is
            // filled, for example an IBAN without a BIC, the save stops.
            if ((string.IsNullOrEmpty(leverancier.Bic) && !string.IsNullOrEmpty(leverancier.Iban)) ||
                (!string.IsNullOrEmpty(leverancier.Bic) && string.IsNullOrEmpty(leverancier.Iban)))
            {
                throw new ObjectProcessingException(ObjectProcessingExceptionReason.SaveFailed,
                    Resources.LeverancierBL_HandleSaving_Iban_en_Bic,
                    Resources.LeverancierBL_HandleSaving_Iban_en_Bic_zijn_verplicht_samen_in_te_vullen_);
            }

            if(!leverancier.GeldigEmail())
            {
                throw new ObjectProcessingException(ObjectProcessingExceptionReason.SaveFailed,
                    Resources.LeverancierBL_HandleSaving_Emailadres,
                    Resources.LeverancierBL_HandleSaving_Het_ingegeven_e_mailadres_is_ongeldig_);
            }

            // A communication form set to e-mail needs an address. That is the supplier's own
            // e-mail, or else a non-empty alternative address that passes GeldigEmail.
            if (leverancier.CommunicatieVormCollection.Any())
            {
                foreach (var communicatieVorm in leverancier.CommunicatieVormCollection)
                {
                    if (communicatieVorm.Email &&
                        string.IsNullOrEmpty(leverancier.Email) &&
                        (string.IsNullOrEmpty(communicatieVorm.AltEmail) ||
                         !leverancier.GeldigEmail(communicatieVorm.AltEmail)))
                    {
                        throw new ObjectProcessingException(ObjectProcessingExceptionReason.SaveFailed,
                            Resources.LeverancierBL_HandleSaving_Emailadres,
                            Resources
                                .LeverancierBL_HandleSaving_Communicatie_instelling_staat_op_e_mail__maar_er_is_geen_e_mail_aanwezig_);
                    }

                    // Only forms marked Aangepast have per-report settings, so the report rows of
                    // other forms are not checked.
                    if(!communicatieVorm.Aangepast) continue;

                    foreach (var communicatieVormRapport in communicatieVorm.CommunicatieVormRapportCollection)
                    {
                        if(communicatieVormRapport.Email &&
                            string.IsNullOrEmpty(leverancier.Email) &&
                            (string.IsNullOrEmpty(communicatieVormRapport.AltEmail) ||
                            !leverancier.GeldigEmail(communicatieVormRapport.AltEmail)))
                        {
                            throw new ObjectProcessingException(ObjectProcessingExceptionReason.SaveFailed,
                                Resources.LeverancierBL_HandleSaving_Emailadres,
                                Resources.LeverancierBL_HandleSaving_Communicatie_instelling_staat_op_e_mail__maar_er_is_geen_e_mail_aanwezig_);
                        }
                    }
                }
            }

            // Existing records keep their number, and nested objects skip the uniqueness check.
            if(!leverancier.IsNewRecord || leverancier.IsNestedObject) return;
            
            var leveranciers = new XPQuery<Leverancier>(e.Session);
            // When another stored supplier already holds this number, the user is told and the
            // number moves to one above the current maximum, with the same parse-or-1 rule as at
            // creation.
            if(leveranciers.Any(l => l.Nummer == leverancier.Nummer))
            {
                var message = Resources.LeverancierBL_HandleSaving_Opgepast__de_leverancier_heeft_een_nieuw_nummer_gekregen_;
                MessageBox.ShowOK(message);
                
                var nummer = leveranciers.OrderByDescending(l => l.Nummer).Select(l => l.Nummer).Max();
                if (Int32.TryParse(nummer.ToString(), out var maxNummer))
                {
                    leverancier.Nummer = ++maxNummer;
                }
                else
                {
                    leverancier.Nummer = 1;
                }
            }
        }

        public override void HandlePropertyChanged(object sender, ObjectManipulationEventArgs e, string propertyName, object oldValue, object newValue)
        {
            var leverancier = e.Object as Leverancier;
            if(leverancier == null) return;

            switch (propertyName)
            {
                case "Naam":
                    // Builds the name code by trimming, removing every space and uppercasing, so "
                    // De Smet bv " becomes "DESMETBV"; a null name gives a null code.
                    leverancier.Naamcode = leverancier.Naam?.Trim().Replace(" ", "").ToUpper();
                    break;
            }
        }
    }
}
