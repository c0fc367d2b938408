/*
 * Turns the temporary documents of a correspondence run into stored detail records, print send
 * lists and outgoing e-mails. GenerateBriefwisselingDetailRecords and HandleMails share
 * _tempDocuments, _briefwisselingSettings and the unit of work _uow. Detail records are created
 * first and keyed by EmailGuid, and HandleMails later finds them by that key to store the send
 * result. GenerateUrlList and HandleMails match attachments to a main document the same way: by
 * language, and either shared or tied to its customer or supplier. HandleMails sends every message
 * through SendMail, which returns one MailSenderResult per call whatever the number of recipients.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Xpo;
using Wellevel.Framework.Extensions;
using Wellevel.Framework.Splash;
using Wellevel.Framework.UI;
using Dornera.Framework.Logging;
using Dornera.Framework.Logging.Enums;
using Dornera.Framework.Mail.Extensions;
using Dornera.Framework.Mail.Models;
using Cytato.Auth.Store;
using Cytato.Data.Modules.BRF.Data;
using Cytato.Data.Modules.BRF.Data.Enums;
using Cytato.Data.Modules.BRF.Data.NP;
using Cytato.Data.Modules.HOP.Data;
using Cytato.Data.Modules.HOP.Data.NP;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.NAW.Data.Enums;
using Cytato.Data.Settings;
using Cytato.Data.Settings.Base;

namespace Cytato.BusinessLogic.Modules.BRF.Logic
{
    public partial class BriefwisselingLogic
    {
        /// <summary>
        /// Creates one BriefwisselingDetail per distinct EmailGuid among main documents that are
        /// not print-only. When several documents share an EmailGuid, only the first one supplies
        /// the values. Records are only saved here. The caller commits them after the attachment
        /// records are created.
        /// </summary>
        private void GenerateBriefwisselingDetailRecords()
        {
            foreach (var briefwisselingTempDocument in _tempDocuments.Where(l => !l.IsBijlage && !l.PrintOnly).GroupBy(l => l.EmailGuid).Select(l => l.First()))
            {
                // The parent Briefwisseling is the one whose BriefType Guid equals the document's
                // template Guid, and stays null when none matches. The subject comes from
                // GetBetreft, so a language outside the four handled ones throws here.
                var briefwisselingDetail = new BriefwisselingDetail(_uow)
                {
                    Briefwisseling = _briefwisselingGlobal.BriefwisselingCollection.FirstOrDefault(l => l.BriefType.Guid == briefwisselingTempDocument.SjabloonGuid),
                    Klant = _uow.GetObjectByKey<Klant>(briefwisselingTempDocument.KlantId),
                    Leverancier = _uow.GetObjectByKey<Leverancier>(briefwisselingTempDocument.LeverancierId),
                    WijzeCommunicatie = briefwisselingTempDocument.WijzeCommunicatie,
                    Taal = briefwisselingTempDocument.Taal,
                    EmailGuid = briefwisselingTempDocument.EmailGuid,
                    DocumentgroepNp = GetDocumentgroepForType(briefwisselingTempDocument.WorkingType),
                    Betreft = GetBetreft(briefwisselingTempDocument.Taal, briefwisselingTempDocument.AppendBetreftStr)?.LimitedString(150)
                };
                if (
                    briefwisselingTempDocument.WorkingType == typeof(Klant) ||
                    briefwisselingTempDocument.WorkingType == typeof(Leverancier)
                    )
                {
                    ;
                }
                else if (briefwisselingTempDocument.WorkingType == typeof(Opdracht))
                {
                    briefwisselingDetail.Opdracht = _uow.GetObjectByKey<Opdracht>(briefwisselingTempDocument.WorkingId);
                    // An order whose BestelDatum was never set (DateTime.MinValue) gets today's
                    // date when the letter is recorded. An existing date is kept.
                    if (briefwisselingDetail.Opdracht != null && briefwisselingDetail.Opdracht.BestelDatum == DateTime.MinValue)
                    {
                        briefwisselingDetail.Opdracht.BestelDatum = DateTime.Today.Date;
                    }
                }
                else if (briefwisselingTempDocument.WorkingType == typeof(BestekDetail))
                {
                    briefwisselingDetail.BestekDetail = _uow.GetObjectByKey<BestekDetail>(briefwisselingTempDocument.WorkingId);
                }
                else if (briefwisselingTempDocument.WorkingType == typeof(RappelOpdracht))
                {
                    // For a reminder, WorkingId is looked up as an Opdracht key. Unlike the
                    // Opdracht case, BestelDatum is left unchanged.
                    briefwisselingDetail.Opdracht = _uow.GetObjectByKey<Opdracht>(briefwisselingTempDocument.WorkingId);
                }
                else
                {
                    ;
                }
                briefwisselingDetail.Save();
            }
        }
        /// <summary>
        /// Returns the default mail text in the given language from the settings' BriefType
        /// Standaardtekst. HandleMails uses it when the template has no e-mail text. With no
        /// BriefType or no Standaardtekst the result is an empty string and the language is not
        /// checked. Otherwise an unknown Taal throws ArgumentOutOfRangeException.
        /// </summary>
        private string GetMailBody(Taal taal)
        {
            string result = string.Empty;
            var standaardTekst = _briefwisselingSettings.BriefType?.Standaardtekst;
            if (standaardTekst != null)
            {
                switch (taal)
                {
                    case Taal.Nederlands:
                        result = standaardTekst.DetailTekstN; break;
                    case Taal.Frans:
                        result = standaardTekst.DetailTekstF; break;
                    case Taal.Engels:
                        result = standaardTekst.DetailTekstE; break;
                    case Taal.Duits:
                        result = standaardTekst.DetailTekstD; break;
                    default:
                        throw new ArgumentOutOfRangeException(nameof(taal), taal, null);
                }
            }

            return result;
        }
        /// <summary>
        /// Picks the subject line for the language from the settings and appends the extra text
        /// after a dash. BetreftN "Offerte" with append "12" gives "Offerte - 12", and a null or
        /// empty append leaves "Offerte". Any Taal outside the four cases throws, whatever append
        /// holds.
        /// </summary>
        private string GetBetreft(Taal taal, string append)
        {
            string betreft;
            switch (taal)
            {
                case Taal.Nederlands:
                    betreft = _briefwisselingSettings.BetreftN; break;
                case Taal.Frans:
                    betreft = _briefwisselingSettings.BetreftF; break;
                case Taal.Engels:
                    betreft = _briefwisselingSettings.BetreftE; break;
                case Taal.Duits:
                    betreft = _briefwisselingSettings.BetreftD; break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(taal), taal, null);
            }

            if (!string.IsNullOrEmpty(append))
            {
                betreft = betreft + " - " + append;
            }

            return betreft;
        }

        /// <summary>
        /// Builds one send entry per main document of the given communication type, print-only
        /// documents included. Each entry carries the attachments in its language that are either
        /// shared (BijlageMergeId 0) or tied to its KlantId or LeverancierId. Size is only measured
        /// for click-and-post, where it is the main document plus all its attachments. Otherwise
        /// every entry keeps size 0.
        /// </summary>
        private List<BriefwisselingSendData> GenerateUrlList(WijzeCommunicatie type)
        {
            var result = new List<BriefwisselingSendData>();

            foreach (var briefwisselingTempDocument in _tempDocuments.Where(l => !l.IsBijlage && l.WijzeCommunicatie == type))
            {
                var size = _clickAndPost ? _printHandler.GetSize(briefwisselingTempDocument.DocumentUrl) : 0;
                var dto = new BriefwisselingSendData()
                {
                    DocumentUrl = briefwisselingTempDocument.DocumentUrl,
                    PrinterSettings = briefwisselingTempDocument.PrinterSettings,
                    PrintCopies = briefwisselingTempDocument.PrintCopies
                };
                foreach (var p in _tempDocuments.Where(l => l.IsBijlage && (l.Taal == briefwisselingTempDocument.Taal && (l.BijlageMergeId == 0 || l.BijlageMergeId == briefwisselingTempDocument.KlantId || l.BijlageMergeId == briefwisselingTempDocument.LeverancierId))))
                {
                    size += _clickAndPost ? _printHandler.GetSize(p.DocumentUrl) : 0;
                    dto.BijlageUrls.Add(p.DocumentUrl);
                }

                dto.Size = size;
                result.Add(dto);
            }

            return result;
        }

        /// <summary>
        /// Copies each attachment into tempDirectory and returns a temp document for each copy that
        /// succeeded. A failing copy is logged and skipped, so the result can be shorter than the
        /// input.
        /// </summary>
        private IList<BriefwisselingTempDocument> CopyBijlagenNaarTempFolder(string tempDirectory, List<BriefwisselingBijlageRow> bijlageDocumenten)
        {
            var result = new List<BriefwisselingTempDocument>();
            foreach (var r in bijlageDocumenten)
            {
                string tempBestandsUrl = null;
                try
                {
                    tempBestandsUrl = Path.Combine(tempDirectory, r.Bestandsnaam ?? "");
                    var counter = 1;
                    // A name clash gets a numeric suffix before the extension. If brief.pdf
                    // exists, brief_1.pdf is tried, then brief_2.pdf, until a free name is found.
                    // Bestandsnaam and EmailAttachmentName keep the original name.
                    while (File.Exists(tempBestandsUrl))
                    {
                        tempBestandsUrl = Path.Combine(tempDirectory, $"{Path.GetFileNameWithoutExtension(r.Bestandsnaam)}_{counter}{Path.GetExtension(r.Bestandsnaam)}");
                        counter++;
                    }

                    File.Copy(r.BestandsUrl, tempBestandsUrl);
                    result.Add(new BriefwisselingTempDocument
                    {
                        DocumentUrl = tempBestandsUrl,
                        Bestandsnaam = r.Bestandsnaam,
                        EmailAttachmentName = r.Bestandsnaam,
                        IsBijlage = true,
                        BijlageMergeId = r.ObjId,
                        Taal = r.Taal
                    });
                }
                catch (Exception e)
                {
                    LogHandler.Instance.LogError(LogTypeEnum.System, e, "BriefwisselingLogic - CopyBijlagenNaarTempFolder - From:" + r.BestandsUrl + " \nTo: " + tempBestandsUrl, false);
                }
            }
            return result;
        }

        /// <summary>
        /// Sends the e-mail documents and commits the updated detail records once, after the last
        /// message. It sends one message per document, or one per ParentId when every main document
        /// has a ParentId above zero.
        /// </summary>
        private async Task HandleMails(IList<BriefType> briefTypes, Form parentForm = null)
        {
            // Without any e-mail main document nothing is sent and nothing is committed.
            if (!_tempDocuments.Any(l => !l.IsBijlage && l.WijzeCommunicatie == WijzeCommunicatie.Email))
            {
                return;
            }

            bool hasParent = false;

            EmailErrors = new StringBuilder();
            var tempDocumentNotGroupedList = _tempDocuments.Where(l => !l.IsBijlage && l.WijzeCommunicatie == WijzeCommunicatie.Email).ToList();
            IList<BriefwisselingTempDocument> tempDocumentList;
            // The check covers main documents of every communication type, not just e-mail. For
            // example, two e-mail documents with ParentId 5 and one with ParentId 7 become two
            // mails, and the first one holds both ParentId 5 documents.
            if (_tempDocuments.Where(l => !l.IsBijlage).All(l => l.ParentId > 0))
            {
                hasParent = true;
                tempDocumentList = tempDocumentNotGroupedList.GroupBy(l => l.ParentId).Select(l => l.First()).ToList();
            }
            else
            {
                tempDocumentList = tempDocumentNotGroupedList;
            }
                
            int current = 1;
            int total = tempDocumentList.Count;
            foreach (var tempDocument in tempDocumentList)
            {
                WaitManager<FWaitForm>.SendCommand(null, WaitFormCommand.SetCaption, string.Format(Cytato.BusinessLogic.Vertalingen.Literals.Resources.BriefwisselingLogic_HandleMails_E_mails_verzenden___0___1_, current, total));
                // When records are kept, a BriefwisselingDetail with this EmailGuid must already
                // exist, because First throws when none matches.
                // GenerateBriefwisselingDetailRecords creates these earlier in
                // ProcessBriefwisselingAfterSave.
                var briefwisselingDetail = _briefwisselingSettings.BewarenInBriefWisseling
                        ? _briefwisselingGlobal.BriefwisselingCollection.SelectMany(l => l.BriefwisselingDetailCollection).First(l => l.EmailGuid == tempDocument.EmailGuid)
                        : null;
                List<(string, string)> tempBijlageUrls;
                // A merged PDF registered under the EmailGuid replaces the document itself as the
                // attachment. It keeps the document's EmailAttachmentName as its name.
                if (!_mergedPdfDocuments.Any(l => l.Key == tempDocument.EmailGuid))
                {
                    if (!hasParent)
                    {
                        tempBijlageUrls = new List<(string, string)> { (tempDocument.EmailAttachmentName, tempDocument.DocumentUrl) };
                    }
                    else
                    {
                        tempBijlageUrls = tempDocumentNotGroupedList.Where(l => l.ParentId == tempDocument.ParentId).Select(p => (p.EmailAttachmentName, p.DocumentUrl)).ToList();
                    }
                }
                else
                {
                    tempBijlageUrls = _mergedPdfDocuments.Where(l => l.Key == tempDocument.EmailGuid).Select(l => (tempDocument.EmailAttachmentName, l.Value)).ToList();
                }

                // The subject comes from the template's e-mail subject. When that is empty, the
                // stored Betreft is used without appending. Otherwise AppendBetreftStr is added
                // after a dash. Without a stored detail, an empty subject with append text "12"
                // gives " - 12".
                var subject = briefTypes?.FirstOrDefault(l => l.Guid == tempDocument.SjabloonGuid)?.GetEmailSubject(tempDocument.Taal) ?? "";
                if (string.IsNullOrEmpty(subject) && briefwisselingDetail != null)
                {
                    subject = briefwisselingDetail.Betreft;
                }
                else if (!string.IsNullOrEmpty(tempDocument.AppendBetreftStr))
                {
                    subject = subject + " - " + tempDocument.AppendBetreftStr;
                }

                // A missing or empty template text falls back to GetMailBody, which may itself
                // return an empty string.
                var body = briefTypes?.FirstOrDefault(l => l.Guid == tempDocument.SjabloonGuid)?.GetEmailText(tempDocument.Taal);
                if (string.IsNullOrEmpty(body))
                {
                    body = GetMailBody(tempDocument.Taal);
                }

                // Attachments are added when their language matches and they are shared
                // (BijlageMergeId 0) or tied to a non-zero KlantId or LeverancierId. They are
                // named after the copied file, so a renamed copy shows as brief_1.pdf.
                tempBijlageUrls.AddRange(_tempDocuments.Where(l => l.IsBijlage && (l.BijlageMergeId == 0 || (tempDocument.KlantId != 0 && l.BijlageMergeId == tempDocument.KlantId) || (tempDocument.LeverancierId != 0 && l.BijlageMergeId == tempDocument.LeverancierId)) && l.Taal == tempDocument.Taal).Select(l => (Path.GetFileName(l.DocumentUrl), l.DocumentUrl)).ToList());

                var result = await SendMail(tempDocument.Email, tempBijlageUrls, subject, body, Cytato.Data.Global.Data.User.EmailHandtekening, tempDocument.EmailCopyList, parentForm);
                // MailIdle is a pause in seconds after each message, the last one included. A
                // value of 3 gives a 3000 ms delay.
                if (SettingsBase<Firma>.Settings.MailIdle > 0)
                {
                    await Task.Delay(SettingsBase<Firma>.Settings.MailIdle * 1000);
                }

                if (_briefwisselingSettings.BewarenInBriefWisseling)
                {
                    if (briefwisselingDetail != null)
                    {
                        briefwisselingDetail.EmailApiGuid = result.ApiSendResponse?.Reference;
                        // EmailInfo holds the send time followed by either a success line with the
                        // address or the error text. The result is shortened with
                        // LimitedString(4000).
                        briefwisselingDetail.EmailInfo = $"{DateTime.Now:dd/MM/yyyy HH:mm} - ";
                        briefwisselingDetail.EmailInfo += result.Succeeded
                            ? "E-mail succesvol verzonden naar " + tempDocument.Email
                            : result.ErrorMessage;
                        briefwisselingDetail.EmailInfo = briefwisselingDetail.EmailInfo.LimitedString(4000);
                        // The stored Betreft is replaced by the subject actually used, unless that
                        // subject is empty.
                        if (briefwisselingDetail.Betreft != subject)
                        {
                            if (!string.IsNullOrEmpty(subject))
                            {
                                briefwisselingDetail.Betreft = subject;
                            }
                        }

                        if (!result.Succeeded)
                        {
                            // Within this branch, failures are only logged when the mail API
                            // license is present. The error text is already stored in EmailInfo
                            // either way.
                            if (LicenseStore.Data.HasMailAPI())
                            {
                                LogHandler.Instance.LogError(LogTypeEnum.System, "BriefwisselingLogic - HandleMails", result.ErrorMessage ?? "");
                            }
                        }
                    }
                }

                current++;
            }

            _uow.CommitChanges();
        }

        /// <summary>
        /// Sends mail and reports a single result. mailto may hold several addresses separated by
        /// semicolons, and entries that fail IsEmail are skipped. When mailto is null or empty, or
        /// no entry passes, nothing is sent and a result with an error message is returned. In
        /// NietsPrinten mode nothing is sent either.
        /// </summary>
        public async Task<MailSenderResult> SendMail(string mailto, IList<(string, string)> urlAttachments, string subject, string rtfBody, string ondertekening, IList<string> mailCopies, Form parentForm = null)
        {
            if (SettingsBase<Firma>.Settings.NietsPrinten)
            {
                return new MailSenderResult() { ErrorMessage = "DEMO modus -> Niets verzonden" };
            }

            var mailtos = mailto?.Split(';');

            if (string.IsNullOrEmpty(mailto) || mailtos.All(s => !s.IsEmail()))
            {
                return new MailSenderResult() { ErrorMessage = Cytato.BusinessLogic.Vertalingen.Literals.Resources.BriefwisselingLogic_SendMail_Versturen_mislukt__geen_geldig_e_mailadres_ };
            }

            // With the mail API license, all valid addresses go into one message. Otherwise each
            // address gets its own message with the same attachments, copies and signature.
            if (LicenseStore.Data.HasMailAPI())
            {
                var mail = new System.Net.Mail.MailMessage() { Subject = subject, Body = rtfBody };
                foreach (var email in mailtos)
                {
                    if (!email.IsEmail())
                    {
                        continue;
                    }

                    mail.To.Add(email);
                }

                return await mail.Send(User.Settings.MailEmail, User.Settings.Weergavenaam, null, Wellevel.Framework.Enums.MailForm.MultipartMixed, mailCopies, urlAttachments, ondertekening);
            }

            IList<MailSenderResult> mailSenderResults = new List<MailSenderResult>();
            foreach (var email in mailtos)
            {
                if (!email.IsEmail())
                {
                    continue;
                }

                var mail = new System.Net.Mail.MailMessage() { Subject = subject, Body = rtfBody };
                mail.To.Add(email);
                mailSenderResults.Add(await mail.Send(User.Settings.MailEmail, User.Settings.Weergavenaam, null, Wellevel.Framework.Enums.MailForm.MultipartMixed, mailCopies, urlAttachments, ondertekening));
            }

            // A single recipient returns its own result unchanged. For several recipients,
            // Succeeded is true only if every send succeeded, and the error messages are joined
            // with no separator. At least one result exists here, because the earlier check
            // guarantees one valid address.
            if (mailSenderResults.Count == 1)
            {
                return mailSenderResults.First();
            }

            var mailSenderResult = new MailSenderResult()
            {
                Succeeded = mailSenderResults.All(l => l.Succeeded)
            };
            foreach (var errorMessage in mailSenderResults.Select(l => l.ErrorMessage))
            {
                mailSenderResult.ErrorMessage += errorMessage;
            }

            return mailSenderResult;
        }
    }
}
