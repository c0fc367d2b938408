using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Wellevel.Framework.Business.Synchronization;
using Wellevel.Framework.Data.Ava;
using Wellevel.Framework.Data.Cursors;
using Wellevel.Framework.Data.Exceptions;
using Wellevel.Framework.Extensions;
using Wellevel.Framework.FileExtension;
using Wellevel.Framework.Reporting.Barcode.Enums;
using Wellevel.Framework.Reporting.Barcode.Helpers;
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
using LinqToExcel.Extensions;
using Cytato.Auth.Store;
using Cytato.Data.Ava;
using Cytato.Data.Enums;
using Cytato.Data.Global;
using Cytato.Data.Global.Converter;
using Cytato.Data.Global.Data;
using Cytato.Data.Global.Data.Enums;
using Cytato.Data.Global.Data.Interfaces;
using Cytato.Data.Global.Enums;
using Cytato.Data.Global.Extensions;
using Cytato.Data.Global.Logic;
using Cytato.Data.Modules.BRF.Data;
using Cytato.Data.Modules.BRF.Data.Ava;
using Cytato.Data.Modules.BRF.Data.Enums;
using Cytato.Data.Modules.BRF.Data.Interfaces;
using Cytato.Data.Modules.BRF.Data.MergeFields;
using Cytato.Data.Modules.BRF.Data.MergeFields.Interfaces;
using Cytato.Data.Modules.BRF.Data.NP;
using Cytato.Data.Modules.BRF.Logic;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.NAW.Data.Ava;
using Cytato.Data.Modules.NAW.Data.Enums;
using Cytato.Data.Modules.NAW.Data.Interfaces;
using Cytato.Data.Modules.PRS.Klanten.Data;
using Cytato.Data.Modules.PRS.Klanten.Data.Ava;
using Cytato.Data.Modules.PRS.Klanten.Data.Enums;
using Cytato.Data.Modules.SCP.Data;
using Cytato.Data.Modules.SCP.Data.Enums;
using Cytato.Generic.Logic;
using Cytato.Generic.Logic.Printing;
using Cytato.Generic.Logic.Printing.Interfaces;
using Cytato.Generic.Objects.global;
using Cytato.Generic.Objects.ModCom;
using RtfDocument = Wellevel.Framework.Reporting.RtfDocument;

namespace Cytato.BusinessLogic.Modules.BRF.Logic
{
    public partial class BriefwisselingLogic
    {
        public bool SaveOnly = true;
        private readonly Documentbeheer _documentbeheer = new Documentbeheer();
        private readonly PrintHandler _printHandler = new PrintHandler();

        private bool _requirementsBeforeStartValid = true;

        // 23/09/2022 - TFS5357 - issues met documentgroepinstellingen die leiden tot crashes
        private bool _requirementsDocumentBeheerValid = true;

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
            _uow = uow;
        }

        public async Task<(bool Result, string Message, string Detail, List<BriefwisselingDetail> Details)> BriefwisselingOpnieuwVersturenViaMail(List<BriefwisselingDetail> pBriefwisselingDetails, Form pForm)
        {
            var result = (Result: true, Message: (string)null, Detail: (string)null, Details: new List<BriefwisselingDetail>());

            if (pBriefwisselingDetails.Any(x => x.WijzeCommunicatie == WijzeCommunicatie.Email))
            {
                WaitManager<FWaitForm>.ShowStandard(pForm);
                WaitManager<FWaitForm>.SendCommand(pForm, WaitFormCommand.Update, "Bezig met ophalen e-mailadres");
            }
            else
            {
                return result;
            }

            var documentbeheer = new Documentbeheer();

            var mailTo = string.Empty;

            foreach (var detail in pBriefwisselingDetails.Where(x => x.WijzeCommunicatie == WijzeCommunicatie.Email))
            {
                mailTo = string.Empty;

                detail.Reload();
                detail.Klant?.Reload();
                detail.Leverancier?.Reload();
                detail.Opdracht?.Reload();

                CommunicatieVormType communicatieVormType = CommunicatieVormType.GeenCommunicatieType;

                var communicatieType = detail.Briefwisseling.BriefType.Soort;

                switch (communicatieType)
                {
                    case BriefSoort.Overzicht:
                        communicatieVormType = CommunicatieVormType.GeenCommunicatieType;
                        break;
                    case BriefSoort.RenteherzieningsBrief:
                        communicatieVormType = CommunicatieVormType.Renteherzieningsbrief;
                        break;
                    case BriefSoort.Aanmaning:
                        communicatieVormType = CommunicatieVormType.Schadeverzekeringsbrief;
                        break;
                    case BriefSoort.IngebrekestellingsBrief:
                        communicatieVormType = CommunicatieVormType.Ingebrekestellingsbrief;
                        break;
                    case BriefSoort.Huuropzegging:
                        communicatieVormType = CommunicatieVormType.HuurOpzeg_met_door_gebouw_ondertekende_bijlage_per_betrokkene;
                        break;
                    case BriefSoort.SchattingsOpdrachtBrief:
                        communicatieVormType = CommunicatieVormType.SchattingIngediendBrief;
                        break;
                    case BriefSoort.StaatVanBevindingenOpdrachtBrief:
                        communicatieVormType = CommunicatieVormType.StaatVanBevindingenOpdracht;
                        break;
                    case BriefSoort.EPCOpdrachtBrief:
                        communicatieVormType = CommunicatieVormType.EPC_BoekhoudBrief;
                        break;
                    case BriefSoort.AanvraagBevestigingsBrief:
                        communicatieVormType = CommunicatieVormType.GeleverdeDoorLeverancier_EenRItPerSchattingstransactie;
                        break;
                    case BriefSoort.Takenlijst:
                        communicatieVormType = CommunicatieVormType.Takenlijst;
                        break;
                    case BriefSoort.GGC_Brief:
                        communicatieVormType = CommunicatieVormType.DriendaagseOpzegTermijnBetekenis;
                        break;
                    case BriefSoort.Params:
                        communicatieVormType = CommunicatieVormType.Parameterset_Briefing;
                        break;
                    case BriefSoort.Upload:
                        communicatieVormType = CommunicatieVormType.UploadRapport;
                        break;
                    case BriefSoort.SchadeMelding:
                        communicatieVormType = CommunicatieVormType.SchadeMelding;
                        break;
                    case BriefSoort.Typschade:
                        communicatieVormType = CommunicatieVormType.TypschadeMelding;
                        break;
                    case BriefSoort.Postpakket:
                        communicatieVormType = CommunicatieVormType.PostpakketAangevraagd;
                        break;
                    case BriefSoort.Lakbrief:
                        communicatieVormType = CommunicatieVormType.Lakbrief;
                        break;
                    case BriefSoort.SchattingsOpdrachtBetekChecklist:
                        communicatieVormType = CommunicatieVormType.Offerte_Betekening;
                        break;
                    case BriefSoort.Post:
                        communicatieVormType = CommunicatieVormType.Post;
                        break;
                    case BriefSoort.AsbestRenovatie:
                        communicatieVormType = CommunicatieVormType.AsbestRenovatie;
                        break;
                    case BriefSoort.Sms_brief:
                    case BriefSoort.StandaardParametersBrief:
                    case BriefSoort.SoortMandaat:
                        communicatieVormType = CommunicatieVormType.Boekhouding;
                        break;
                    case BriefSoort.Nieuwsbrief:
                        communicatieVormType = CommunicatieVormType.NieuwsbrieftypeGestructureerd;
                        break;
                    case BriefSoort.SchattingsOpdrachtNietEuropeesPaspoortBrief:
                        communicatieVormType = CommunicatieVormType.SchattingIngediendBrief_NietEuropeesPaspoort;
                        break;
                    case BriefSoort.DossierNota:
                        break;
                    case BriefSoort.RondOpdrachtenBrief:
                        break;
                    default:
                        LogHandler.Instance.LogError(LogTypeEnum.DataError, new ArgumentOutOfRangeException("Brieftype " + detail.Briefwisseling.BriefType.Soort + " not implemented"),
                            "Mail wordt verstuurd naar een standaard e-mail adres ingevuld op de klant of leverancierfiche");
                        break;
                }

                if (detail.Opdracht != null)
                    mailTo = string.IsNullOrEmpty(detail.Opdracht.AlternatiefEmail) ? string.IsNullOrEmpty(detail.Opdracht.ContactpersoonEmail) ? detail.Opdracht.Leverancier.GetBriefwisselingCommunicatie(communicatieVormType)?.EmailUrl : detail.Opdracht.ContactpersoonEmail : detail.Opdracht.AlternatiefEmail;
                else if (detail.Klant != null)
                    // ReSharper disable once PossibleInvalidOperationException
                    mailTo = detail.Klant.GetBriefwisselingCommunicatie(communicatieVormType, detail.Briefwisseling.Gebouw?.ID ?? 0)?.EmailUrl;
                else if (detail.Leverancier != null)
                    mailTo = detail.Leverancier.GetBriefwisselingCommunicatie(communicatieVormType)?.EmailUrl;
                if (mailTo.IsEmail())
                {
                    WaitManager<FWaitForm>.SendCommand(pForm, WaitFormCommand.Update, "Bezig met verzenden e-mail: \n" + mailTo);

                    var documentTaal = detail.Taal;
                    var attachmentFileName = detail.Briefwisseling.BriefType.GetAttachmentName(detail.Taal);
                    var emailAttachmentName = string.Empty;
                    if (!string.IsNullOrEmpty(attachmentFileName))
                    {
                        emailAttachmentName = attachmentFileName + ".pdf";
                    }

                    var path = string.Empty;
                    if (documentTaal == Taal.NL && detail.Document.BestandN)
                    {
                        path = documentbeheer.ToonPath(detail.Document.BestandsnaamN, detail.Document.Documentgroep.ID);
                        if (string.IsNullOrEmpty(emailAttachmentName)) emailAttachmentName = detail.Document.BestandsnaamN ?? "";
                    }
                    else if (documentTaal == Taal.FR && detail.Document.BestandF)
                    {
                        path = documentbeheer.ToonPath(detail.Document.BestandsnaamF, detail.Document.Documentgroep.ID);
                        if (string.IsNullOrEmpty(emailAttachmentName)) emailAttachmentName = detail.Document.BestandsnaamF ?? "";
                    }
                    else if (documentTaal == Taal.DU && detail.Document.BestandD)
                    {
                        path = documentbeheer.ToonPath(detail.Document.BestandsnaamD, detail.Document.Documentgroep.ID);
                        if (string.IsNullOrEmpty(emailAttachmentName)) emailAttachmentName = detail.Document.BestandsnaamD ?? "";
                    }
                    else if (documentTaal == Taal.EN && detail.Document.BestandE)
                    {
                        path = documentbeheer.ToonPath(detail.Document.BestandsnaamE, detail.Document.Documentgroep.ID);
                        if (string.IsNullOrEmpty(emailAttachmentName)) emailAttachmentName = detail.Document.BestandsnaamE ?? "";
                    }

                    var tempBijlageUrls = !string.IsNullOrEmpty(path) ? new List<(string FileName, string Path)> { (emailAttachmentName, path) } : new List<(string FileName, string Path)>();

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

                    string body = detail.Briefwisseling.BriefType.GetEmailText(documentTaal);

                    if (string.IsNullOrEmpty(body) && detail.Briefwisseling.BriefType.Standaardtekst != null)
                        switch (documentTaal)
                        {
                            case Taal.NL:
                                body = detail.Briefwisseling.BriefType.Standaardtekst.DetailTekstN;
                                break;
                            case Taal.FR:
                                body = detail.Briefwisseling.BriefType.Standaardtekst.DetailTekstF;
                                break;
                            case Taal.EN:
                                body = detail.Briefwisseling.BriefType.Standaardtekst.DetailTekstE;
                                break;
                            case Taal.DU:
                                body = detail.Briefwisseling.BriefType.Standaardtekst.DetailTekstD;
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }

                    Cytato.Data.Global.Data.ReloadMailSettings();

                    var resultSendMail = await SendMail(mailTo, tempBijlageUrls, detail.Betreft, body, Cytato.Data.Global.Data.User.EmailHandtekening, null, pForm);

                    if (string.IsNullOrEmpty(detail.EmailInfo))
                    {
                        detail.EmailInfo = $"{DateTime.Now:dd/MM/yyyy HH:mm} - ";
                    }
                    else
                    {
                        detail.EmailInfo += $"\n{DateTime.Now:dd/MM/yyyy HH:mm} - ";
                    }

                    detail.EmailInfo += resultSendMail.Succeeded ? "E-mail succesvol verzonden naar " + mailTo : resultSendMail.ErrorMessage;
                    detail.EmailInfo = detail.EmailInfo.LimitedString(4000);
                    detail.Save();
                    ((UnitOfWork)detail.Session).CommitChanges();

                    if (!resultSendMail.Succeeded)
                    {
                        if (LicenseStore.Data.HasMailAPI())
                        {
                            LogHandler.Instance.LogError(LogTypeEnum.DataError, nameof(BriefwisselingLogic) + " - " + nameof(BriefwisselingOpnieuwVersturenViaMail),
                                resultSendMail.ErrorMessage ?? "");
                        }
                    }

                    if (EmailErrors != null && EmailErrors.Length > 0)
                    {
                        result.Result = false;
                        result.Detail += $"Fouten bij het opnieuw versturen van e-mails:\n\n{EmailErrors}";
                    }
                }
                else
                {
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

            WaitManager<FWaitForm>.Close();

            return result;
        }
    }
}
