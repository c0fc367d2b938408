/*
 * Resends stored correspondence details by e-mail, and provides the two ways to construct the
 * logic object. The resend method keeps only details whose communication mode is e-mail and
 * reloads each one, together with its linked customer, supplier and order. It maps the letter
 * type's kind to a communication-form type and resolves one recipient address, taking the order
 * first, then the customer, then the supplier. For a valid address it gathers the
 * language-specific document and the attachments, picks a body text, sends through SendMail, and
 * appends a timestamped outcome to the detail's EmailInfo before committing. Details without a
 * usable address are returned in the tuple together with an explanatory message, and a wait form
 * stays open for the whole loop.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Wellevel.Framework.Extensions;
using Wellevel.Framework.Splash;
using Wellevel.Framework.UI;
using Wellevel.RichEditor.Objects;
using DevExpress.Xpo;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using Dornera.Framework.Logging;
using Dornera.Framework.Logging.Enums;
using Dornera.Framework.Mail;
using Dornera.Framework.Mail.Interfaces;
using Dornera.Framework.Mail.Models;
using Cytato.Auth.Store;
using Cytato.Data.Ava;
using Cytato.Data.Modules.BRF.Data;
using Cytato.Data.Modules.BRF.Data.Enums;
using Cytato.Data.Modules.BRF.Data.Interfaces;
using Cytato.Data.Modules.BRF.Data.MergeFields;
using Cytato.Data.Modules.BRF.Data.MergeFields.Interfaces;
using Cytato.Data.Modules.BRF.Data.NP;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.NAW.Data.Enums;
using Cytato.Generic.Logic;
using Cytato.Generic.Logic.Printing;

namespace Cytato.BusinessLogic.Modules.BRF.Logic
{
    public partial class BriefwisselingLogic
    {
        public bool SaveOnly = true;
        /// <summary>
        /// Instance helpers created once per logic object. The resend method below builds its own
        /// local Documentbeheer instead of using this field.
        /// </summary>
        private readonly Documentbeheer _documentbeheer = new Documentbeheer();
        private readonly PrintHandler _printHandler = new PrintHandler();

        private bool _requirementsBeforeStartValid = true;

        // 23/09/2022 - TFS5357 - issues met documentgroepinstellingen die leiden tot crashes
        private bool _requirementsDocumentBeheerValid = true;

        /// <summary>
        /// Stores the unit of work, the source collection, the global object and the settings in
        /// fields. The fields take the arguments' current values, and the ref parameters are never
        /// reassigned, so the caller's variables stay unchanged.
        /// </summary>
        public BriefwisselingLogic(UnitOfWork uow, IEnumerable dataCollection, ref BriefwisselingGlobal briefwisselingGlobal,
            ref BriefwisselingSettings briefwisselingSettings)
        {
            _uow = uow;
            _dataCollection = dataCollection;
            _briefwisselingGlobal = briefwisselingGlobal;
            _briefwisselingSettings = briefwisselingSettings;
        }

        /// <summary>
        /// const constructor for loading a document by id, to print
        /// </summary>
        /// <param name="uow"></param>
        public BriefwisselingLogic(UnitOfWork uow)
        {
            // Only the unit of work is set here. _dataCollection, _briefwisselingGlobal and
            // _briefwisselingSettings keep their default null, so any member that reads them needs
            // the other constructor.
            _uow = uow;
        }

        /// <summary>
        /// Result starts true and turns false when any e-mail detail has no valid address or
        /// EmailErrors holds text after a send. Message explains the missing or invalid addresses,
        /// Detail carries the EmailErrors text, and Details lists the details that could not be
        /// sent.
        /// </summary>
        public async Task<(bool Result, string Message, string Detail, List<BriefwisselingDetail> Details)> BriefwisselingOpnieuwVersturenViaMail(List<BriefwisselingDetail> pBriefwisselingDetails, Form pForm)
        {
            var result = (Result: true, Message: (string)null, Detail: (string)null, Details: new List<BriefwisselingDetail>());

            // When no detail uses e-mail, the method returns at once with Result true and an empty
            // Details list, before the wait form is opened, so nothing needs closing.
            if (pBriefwisselingDetails.Any(x => x.WijzeCommunicatie == WijzeCommunicatie.Email))
            {
                WaitManager<FWaitForm>.ShowStandard(pForm);
                WaitManager<FWaitForm>.SendCommand(pForm, WaitFormCommand.Update, "Bezig met ophalen e-mailadres");
            }
            else
            {
                return result;
            }

            // Resolves stored file names plus a document group ID into the paths used for the main
            // document and the attachments.
            var documentbeheer = new Documentbeheer();

            var mailTo = string.Empty;

            foreach (var detail in pBriefwisselingDetails.Where(x => x.WijzeCommunicatie == WijzeCommunicatie.Email))
            {
                // Reset for every detail, so that when none of order, customer or supplier is set,
                // the previous detail's recipient cannot be reused.
                mailTo = string.Empty;

                // Reloads the detail and its related objects so the address lookup and document
                // flags reflect the current stored values rather than those from when they were
                // loaded.
                detail.Reload();
                detail.Klant?.Reload();
                detail.Leverancier?.Reload();
                detail.Opdracht?.Reload();

                // Mailing is the starting value, so a kind that reaches the default branch below
                // is still looked up as a Mailing communication.
                CommunicatieVormType communicatieVormType = CommunicatieVormType.BriefwisselingMailing;

                var communicatieType = detail.Briefwisseling.BriefType.Soort;

                // Maps each letter kind to the communication-form type used to pick the matching
                // communication record on the customer or supplier. Most kinds map by name, but
                // Rappel maps to BriefwisselingRappelEigenaar, RappelHuurderHuureenheid to
                // BriefwisselingRappelHuurder and Verwittiging to BriefwisselingTeVerwittigen.
                switch (communicatieType)
                {
                    case BriefSoort.Mailing:
                        communicatieVormType = CommunicatieVormType.BriefwisselingMailing;
                        break;
                    case BriefSoort.Quotiteiten:
                        communicatieVormType = CommunicatieVormType.BriefwisselingQuotiteiten;
                        break;
                    case BriefSoort.Provisie:
                        communicatieVormType = CommunicatieVormType.BriefwisselingProvisie;
                        break;
                    case BriefSoort.Rappel:
                        communicatieVormType = CommunicatieVormType.BriefwisselingRappelEigenaar;
                        break;
                    case BriefSoort.UitnodigingAv:
                        communicatieVormType = CommunicatieVormType.BriefwisselingUitnodigingAV;
                        break;
                    case BriefSoort.Opdracht:
                        communicatieVormType = CommunicatieVormType.BriefwisselingOpdracht;
                        break;
                    case BriefSoort.Bestek:
                        communicatieVormType = CommunicatieVormType.BriefwisselingBestek;
                        break;
                    case BriefSoort.RappelOpdracht:
                        communicatieVormType = CommunicatieVormType.BriefwisselingRappelOpdracht;
                        break;
                    case BriefSoort.RappelBestek:
                        communicatieVormType = CommunicatieVormType.BriefwisselingRappelBestek;
                        break;
                    case BriefSoort.Contract:
                        communicatieVormType = CommunicatieVormType.BriefwisselingContract;
                        break;
                    case BriefSoort.ContractIndex:
                        communicatieVormType = CommunicatieVormType.BriefwisselingContractIndex;
                        break;
                    case BriefSoort.TeBetalenVoorschot:
                        communicatieVormType = CommunicatieVormType.BriefwisselingTeBetalenVoorschot;
                        break;
                    case BriefSoort.RappelHuurderHuureenheid:
                        communicatieVormType = CommunicatieVormType.BriefwisselingRappelHuurder;
                        break;
                    case BriefSoort.AfrekeningHuurder:
                        communicatieVormType = CommunicatieVormType.AfrekeningHuurder;
                        break;
                    case BriefSoort.AfrekeningEigenaar:
                        communicatieVormType = CommunicatieVormType.AfrekeningEigenaar;
                        break;
                    case BriefSoort.Huureenheid:
                        communicatieVormType = CommunicatieVormType.BriefwisselingHuureenheid;
                        break;
                    case BriefSoort.Offerte:
                        communicatieVormType = CommunicatieVormType.BriefwisselingOfferte;
                        break;
                    case BriefSoort.Boeking:
                        communicatieVormType = CommunicatieVormType.BriefwisselingBoeking;
                        break;
                    case BriefSoort.Bevestiging:
                        communicatieVormType = CommunicatieVormType.BriefwisselingBevestiging;
                        break;
                    case BriefSoort.Verwittiging:
                        communicatieVormType = CommunicatieVormType.BriefwisselingTeVerwittigen;
                        break;
                    case BriefSoort.MandaatComfort:
                        communicatieVormType = CommunicatieVormType.BriefwisselingMandaatComfort;
                        break;
                    case BriefSoort.MandaatMandaat:
                        communicatieVormType = CommunicatieVormType.BriefwisselingMandaatMandaat;
                        break;
                    case BriefSoort.MandaatHuureenheid:
                        communicatieVormType = CommunicatieVormType.BriefwisselingMandaatHuureenheid;
                        break;
                    case BriefSoort.Verkoop:
                        communicatieVormType = CommunicatieVormType.BriefwisselingVerkoop;
                        break;
                    default:
                        // An unmapped kind is only logged as a data error, and processing
                        // continues with the Mailing type set above.
                        LogHandler.Instance.LogError(LogTypeEnum.DataError, new ArgumentOutOfRangeException("Brieftype " + detail.Briefwisseling.BriefType.Soort + " not implemented"),
                            "Mail wordt verstuurd naar een standaard e-mail adres ingevuld op de klant of leverancierfiche");
                        break;
                }

                // An order wins: its AlternatiefEmail is used, else its ContactpersoonEmail, else
                // the address of its supplier's communication record. Without an order, the
                // customer is asked, passing the letter's building ID (0 when there is no
                // building), and otherwise the supplier. If none of them is set, mailTo stays
                // empty.
                if (detail.Opdracht != null)
                    mailTo = string.IsNullOrEmpty(detail.Opdracht.AlternatiefEmail) ? string.IsNullOrEmpty(detail.Opdracht.ContactpersoonEmail) ? detail.Opdracht.Leverancier.GetBriefwisselingCommunicatie(communicatieVormType)?.EmailUrl : detail.Opdracht.ContactpersoonEmail : detail.Opdracht.AlternatiefEmail;
                else if (detail.Klant != null)
                    // ReSharper disable once PossibleInvalidOperationException
                    mailTo = detail.Klant.GetBriefwisselingCommunicatie(communicatieVormType, detail.Briefwisseling.Gebouw?.ID ?? 0, 0)?.EmailUrl;
                else if (detail.Leverancier != null)
                    mailTo = detail.Leverancier.GetBriefwisselingCommunicatie(communicatieVormType)?.EmailUrl;
                // Addresses that fail IsEmail go to the else branch, which reports an empty
                // address and a malformed one with different messages.
                if (mailTo.IsEmail())
                {
                    WaitManager<FWaitForm>.SendCommand(pForm, WaitFormCommand.Update, "Bezig met verzenden e-mail: \n" + mailTo);

                    var documentTaal = detail.Taal;
                    // When the letter type defines an attachment name for this language, ".pdf" is
                    // appended to it, so "Rappel" is shown as "Rappel.pdf". Otherwise the stored
                    // file name for the detail's language is used as the display name.
                    var attachmentFileName = detail.Briefwisseling.BriefType.GetAttachmentName(detail.Taal);
                    var emailAttachmentName = string.Empty;
                    if (!string.IsNullOrEmpty(attachmentFileName))
                    {
                        emailAttachmentName = attachmentFileName + ".pdf";
                    }

                    var path = string.Empty;
                    // Only the document for the detail's own language is attached, and only when
                    // that language's file flag is set. Otherwise path stays empty and the mail
                    // carries just the extra attachments.
                    if (documentTaal == Taal.Nederlands && detail.Document.BestandN)
                    {
                        path = documentbeheer.ToonPath(detail.Document.BestandsnaamN, detail.Document.Documentgroep.ID);
                        if (string.IsNullOrEmpty(emailAttachmentName)) emailAttachmentName = detail.Document.BestandsnaamN ?? "";
                    }
                    else if (documentTaal == Taal.Frans && detail.Document.BestandF)
                    {
                        path = documentbeheer.ToonPath(detail.Document.BestandsnaamF, detail.Document.Documentgroep.ID);
                        if (string.IsNullOrEmpty(emailAttachmentName)) emailAttachmentName = detail.Document.BestandsnaamF ?? "";
                    }
                    else if (documentTaal == Taal.Duits && detail.Document.BestandD)
                    {
                        path = documentbeheer.ToonPath(detail.Document.BestandsnaamD, detail.Document.Documentgroep.ID);
                        if (string.IsNullOrEmpty(emailAttachmentName)) emailAttachmentName = detail.Document.BestandsnaamD ?? "";
                    }
                    else if (documentTaal == Taal.Engels && detail.Document.BestandE)
                    {
                        path = documentbeheer.ToonPath(detail.Document.BestandsnaamE, detail.Document.Documentgroep.ID);
                        if (string.IsNullOrEmpty(emailAttachmentName)) emailAttachmentName = detail.Document.BestandsnaamE ?? "";
                    }

                    // Each entry pairs a display name with a resolved path, and the main document,
                    // when present, comes first.
                    var tempBijlageUrls = !string.IsNullOrEmpty(path) ? new List<(string FileName, string Path)> { (emailAttachmentName, path) } : new List<(string FileName, string Path)>();

                    // Attachments on the letter are limited to the detail's language, while the
                    // detail's own attachments in the next loop are all added whatever their
                    // language.
                    foreach (var bijlage in detail.Briefwisseling.BriefwisselingBijlageCollection.Where(a => a.Taal == documentTaal))
                    {
                        var attachmentPath = documentbeheer.ToonPath(bijlage.Bestandsnaam, bijlage.Documentgroep.ID);
                        tempBijlageUrls.Add((bijlage.Bestandsnaam, attachmentPath));
                    }

                    foreach (var bijlage in detail.BriefwisselingBijlageCollection)
                    {
                        var attachmentPath = documentbeheer.ToonPath(bijlage.Bestandsnaam, bijlage.Documentgroep.ID);
                        tempBijlageUrls.Add((bijlage.Bestandsnaam, attachmentPath));
                    }

                    // The letter type's e-mail text for the language comes first. When it is empty
                    // and a standard text exists, the detail text for that language is used, and a
                    // language outside the four listed throws ArgumentOutOfRangeException.
                    string body = detail.Briefwisseling.BriefType.GetEmailText(documentTaal);

                    if (string.IsNullOrEmpty(body) && detail.Briefwisseling.BriefType.Standaardtekst != null)
                        switch (documentTaal)
                        {
                            case Taal.Nederlands:
                                body = detail.Briefwisseling.BriefType.Standaardtekst.DetailTekstN;
                                break;
                            case Taal.Frans:
                                body = detail.Briefwisseling.BriefType.Standaardtekst.DetailTekstF;
                                break;
                            case Taal.Engels:
                                body = detail.Briefwisseling.BriefType.Standaardtekst.DetailTekstE;
                                break;
                            case Taal.Duits:
                                body = detail.Briefwisseling.BriefType.Standaardtekst.DetailTekstD;
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }

                    // Mail settings are reloaded before every send, so each message uses the
                    // settings as currently stored.
                    Cytato.Data.Global.Data.ReloadMailSettings();

                    // Sends to the single resolved recipient, with the detail's subject (Betreft),
                    // the chosen body and the current user's e-mail signature.
                    var resultSendMail = await SendMail(mailTo, tempBijlageUrls, detail.Betreft, body, Cytato.Data.Global.Data.User.EmailHandtekening, null, pForm);

                    // EmailInfo builds up a log: the first entry starts with a "dd/MM/yyyy HH:mm -
                    // " timestamp, and each later entry starts on a new line.
                    if (string.IsNullOrEmpty(detail.EmailInfo))
                    {
                        detail.EmailInfo = $"{DateTime.Now:dd/MM/yyyy HH:mm} - ";
                    }
                    else
                    {
                        detail.EmailInfo += $"\n{DateTime.Now:dd/MM/yyyy HH:mm} - ";
                    }

                    detail.EmailInfo += resultSendMail.Succeeded ? "E-mail succesvol verzonden naar " + mailTo : resultSendMail.ErrorMessage;
                    // The log is capped at 4000 characters, then saved and committed through the
                    // detail's own session, so the outcome is stored whether or not the send
                    // succeeded.
                    detail.EmailInfo = detail.EmailInfo.LimitedString(4000);
                    detail.Save();
                    ((UnitOfWork)detail.Session).CommitChanges();

                    if (!resultSendMail.Succeeded)
                    {
                        // A failed send is written to the error log only when the license includes
                        // the mail API. Otherwise the failure is recorded in EmailInfo alone.
                        if (LicenseStore.Data.HasMailAPI())
                        {
                            LogHandler.Instance.LogError(LogTypeEnum.DataError, nameof(BriefwisselingLogic) + " - " + nameof(BriefwisselingOpnieuwVersturenViaMail),
                                resultSendMail.ErrorMessage ?? "");
                        }
                    }

                    // When EmailErrors holds text after this send, the overall result becomes
                    // false and that text is appended to Detail.
                    if (EmailErrors != null && EmailErrors.Length > 0)
                    {
                        result.Result = false;
                        result.Detail += $"Fouten bij het opnieuw versturen van e-mails:\n\n{EmailErrors}";
                    }
                }
                else
                {
                    // The header line is written only once, for the first failing detail. After
                    // it, each failing detail appends its own sentence and is added to Details.
                    result.Result = false;
                    if(string.IsNullOrEmpty(result.Message))
                    {
                        result.Message = $"Briefwisseling kan niet opnieuw verstuurd worden.\n";
                    }

                    if (string.IsNullOrEmpty(mailTo))
                    {
                        result.Message += $"Er werd geen e-mail adres teruggevonden voor {detail.PersonName}.";
                    }
                    else
                    {
                        result.Message += $"Er werd een ongeldig e-mail adres teruggevonden voor {detail.PersonName}.\n\n{mailTo}";
                    }

                    result.Details.Add(detail);
                }
            }

            // Closes the wait form once, after every e-mail detail has been handled.
            WaitManager<FWaitForm>.Close();

            return result;
        }
    }
}
