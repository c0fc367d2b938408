/*
 * Handles the output side of correspondence: fetching mail results, printing documents and
 * attachments, moving PDFs and attachments into a temp folder, and saving or restoring a concept.
 * Printing runs from HandlePrintSendData to PrintUrl. PrintUrl uses a recipient's stored printer
 * settings or the shared _printerSettings, prompting through AskPrinter when neither is set, and
 * attachments then print with _bijlagePrinterSettings. A concept is saved by refreshing Ids,
 * serialising _mergeDataCollection to an archived JSON Document and linking it and an RTF document
 * through two BriefwisselingConcept records. JsonToMergeData reverses this and reattaches
 * persistent objects by WType and Id. The shared _tempDocuments list gets its letter entries
 * renamed and moved by one method, and attachment entries for email letters are appended by
 * another.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using DevExpress.Xpo;
using Wellevel.Framework.Data;
using Wellevel.Framework.Extensions;
using Wellevel.Framework.Splash;
using Wellevel.Framework.UI;
using Wellevel.Pdf;
using Dornera.API.Mail.Connector.Enums;
using Dornera.Framework.Logging;
using Dornera.Framework.Logging.Enums;
using Dornera.Framework.Mail;
using Dornera.Framework.Mail.Models;
using Cytato.BusinessLogic.Vertalingen.Literals;
using Cytato.Data;
using Cytato.Data.Modules.BRF.Data;
using Cytato.Data.Modules.BRF.Data.Enums;
using Cytato.Data.Modules.BRF.Data.MergeFields;
using Cytato.Data.Modules.BRF.Data.MergeFields.Interfaces;
using Cytato.Data.Modules.BRF.Data.NP;
using Cytato.Data.Modules.DOC.Data;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.NAW.Data.Enums;
using Cytato.Data.Modules.SYS.Data;
using Cytato.Data.Settings.Base;
using Cytato.Data.Settings;
using Cytato.Generic.Logic;
using Cytato.Generic.Logic.Printing;
using MessageBox = Wellevel.Framework.UI.MessageBox;
using PrinterSettings = System.Drawing.Printing.PrinterSettings;

namespace Cytato.BusinessLogic.Modules.BRF.Logic
{
    public partial class BriefwisselingLogic
    {
        #region Public Methods

        /// <summary> Haalt de e-mails op </summary>
        /// <param name="aantalDagen">  The aantal dagen. </param>
        /// <param name="enkelFoutieve">  The enkel foutieve. </param>
        /// <returns></returns>
        public async Task<MailSenderResult> GetMails(int aantalDagen, bool enkelFoutieve)
        {
            // Reloads the mail settings before they are checked, so the check sees their current
            // state.
            Cytato.Data.Global.Data.ReloadMailSettings();

            // EmailErrors is reset on each call and holds only this fetch's error.
            EmailErrors = new StringBuilder();

            // Invalid settings show a message and return null, so callers must handle a null
            // result.
            if (FSMailSender.Instance.CheckSettings() == false)
            {
                Cytato.Data.Global.Data.ReloadMailSettings();
                MessageBox.ShowOK("Opgegeven instellingen zijn niet correct.", MessageBoxIcon.Asterisk);
                return null;
            }

            var result = await FSMailSender.Instance.GetAsync(aantalDagen, enkelFoutieve);
            // Only failures that carry a message are recorded; the result is returned either way.
            if (result.Succeeded == false && string.IsNullOrEmpty(result.ErrorMessage) == false)
            {
                EmailErrors.AppendLine(result.ErrorMessage);
            }

            return result;
        } //GetMails

        private void HandlePrintSendData(BriefwisselingSendData sendData, bool bijlageAfdruk, WijzeCommunicatie wijzeCommunicatie, string waitText = null)
        {
            // A standalone call builds and shows its own wait text; the list overload passes its
            // counter text, so that text is not overwritten.
            if (waitText == null)
            {
                waitText = string.Format(Vertalingen.Literals.Resources.BriefwisselingLogic_HandlePrintSendData_Document_afdrukken__1_1___0__, wijzeCommunicatie);

                WaitManager<FWaitForm>.SendCommand(null, WaitFormCommand.SetMainText, waitText);
            }

            // An entry without stored printer settings uses the shared printer and may prompt for
            // one; otherwise its serialised settings and copy count are used.
            var success = string.IsNullOrEmpty(sendData.PrinterSettings) ?
                PrintUrl(sendData.DocumentUrl, waitText) :
                PrintUrl(sendData.DocumentUrl, sendData.PrinterSettings, sendData.PrintCopies);

            // Attachments print only when requested and when the main document went through; false
            // here means the printer prompt was cancelled.
            if (success && bijlageAfdruk)
            {
                PrintBijlageUrls(sendData.BijlageUrls);
            }
        }

        private void HandlePrintSendData(IList<BriefwisselingSendData> sendDataList, bool bijlageAfdruk, WijzeCommunicatie wijzeCommunicatie)
        {
            // The counter is 1-based for the "document n of max" text; for three documents it
            // shows 1/3, 2/3 and 3/3.
            var cnt = 1;
            var max = sendDataList.Count;

            foreach (var sendData in sendDataList)
            {
                var s = string.Format(Vertalingen.Literals.Resources.BriefwisselingLogic_HandlePrintSendData_Document_afdrukken___0___1____2__, cnt, max, wijzeCommunicatie);

                WaitManager<FWaitForm>.SendCommand(null, WaitFormCommand.SetMainText, s);

                HandlePrintSendData(sendData, bijlageAfdruk, wijzeCommunicatie, s);

                cnt++;
            }
        }

        private bool PrintUrl(string url, string settings, short copies)
        {
            // Converts the stored string back into PrinterSettings, and Copies then overrides any
            // count stored in it.
            var printerSettings = new PrinterSettings().ConvertFromString(settings);
            printerSettings.Copies = copies;

            return PrintUrl(printerSettings, url);
        }

        private bool PrintUrl(string url, string waitText)
        {
            // Without shared settings the wait form is closed so the dialog is visible, and a
            // prompt is forced. Cancelling returns false and prints nothing; AskPrinter then also
            // sets SaveOnly.
            if (_printerSettings == null)
            {
                WaitManager<FWaitForm>.Close();

                if (!AskPrinter(waitText, true))
                    return false;
            }

            return PrintUrl(_printerSettings, url);
        }

        private bool PrintUrl(PrinterSettings printerSettings, string url)
        {
            // Success here only means the job was passed to the print handler. The third argument
            // is true for main documents, while PrintBijlageUrls passes false.
            _printHandler.Print(url, printerSettings, true);

            return true;
        }

        private string FilterAttachName(string fileName)
        {
            // Removes every invalid file-name character one at a time; on Windows "Brief: A/B"
            // becomes "Brief AB".
            return Path.GetInvalidFileNameChars().Aggregate(fileName, (current, c) => current.Replace(c.ToString(), string.Empty));
        }

        private void MoveBrievenNaarTempFolder(string tempFolder, IList<BriefType> briefTypes)
        {
            // Attachment entries are skipped; only letters are renamed and moved.
            foreach (var briefwisselingTempDocument in _tempDocuments.Where(l => l.IsBijlage == false))
            {
                // The fallback sequence number is the current year times 100000 plus one; a
                // matching correspondence record replaces it with its own Nummer.
                long volgNummer = DateTime.Today.Year * 100000 + 1;

                var brief = _briefwisselingGlobal.BriefwisselingCollection.FirstOrDefault(l => l.BriefType.Guid == briefwisselingTempDocument.SjabloonGuid);

                if (brief != null)
                {
                    volgNummer = brief.Nummer;
                }

                // Gets the template's attachment name in the document's language; a missing
                // template or name gives an empty string.
                var emailAttachmentName = briefTypes?.FirstOrDefault(l => l.Guid == briefwisselingTempDocument.SjabloonGuid)?.GetAttachmentName(briefwisselingTempDocument.Taal) ?? "";
                if (!string.IsNullOrEmpty(emailAttachmentName))
                {
                    // When a name exists, it prefixes the file name and becomes the mail
                    // attachment name; Bestandsnaam "123" with name "Offerte" becomes "Offerte -
                    // 123", attached as "Offerte.pdf".
                    briefwisselingTempDocument.Bestandsnaam = emailAttachmentName + " - " + briefwisselingTempDocument.Bestandsnaam;
                    briefwisselingTempDocument.EmailAttachmentName = emailAttachmentName + ".pdf";
                }
                else
                {
                    briefwisselingTempDocument.EmailAttachmentName = briefwisselingTempDocument.Bestandsnaam + ".pdf";
                }

                // Target name pattern: BRF_{number}_{WorkingId}_{file name}.pdf.
                var doelPad = Path.Combine(tempFolder, $"BRF_{volgNummer}_{briefwisselingTempDocument.WorkingId}_{briefwisselingTempDocument.Bestandsnaam}.pdf");

                var unique = 1;

                // Adds _1, _2 and so on until the path is free. The suffix is built from the base
                // name each time, so when the base and _1 both exist the result is _2.
                while (File.Exists(doelPad))
                {
                    doelPad = Path.Combine(tempFolder, $"BRF_{volgNummer}_{briefwisselingTempDocument.WorkingId}_{briefwisselingTempDocument.Bestandsnaam}_{unique}.pdf");
                    unique++;
                }

                // The file is moved rather than copied, and the entry is pointed at its new
                // location.
                File.Move(briefwisselingTempDocument.DocumentUrl, doelPad);

                briefwisselingTempDocument.DocumentUrl = doelPad;
            }
        }

        private void MoveAttachmentsByKindToTempFolder(IList<BriefType> briefTypes)
        {
            try
            {
                // Looks up once the document group used for Bijlage attachments.
                var documentgroep = _uow.Query<Documentgroep>().FirstOrDefault(a => a.ClsGuid == typeof(Bijlage).ClsGuid());

                // All attachments share one ATTACHMENTS subfolder; CreateDirectory does nothing
                // when the folder already exists.
                var tempDir = Path.Combine(_tempFolder, "ATTACHMENTS");
                Directory.CreateDirectory(tempDir);

                // Iterates a snapshot of the email letter entries, because _tempDocuments.Add
                // inside the loop would otherwise break enumeration of the live list.
                foreach (var briefwisselingTempDocument in new ArrayList(_tempDocuments.Where(l => l.IsBijlage == false && l.WijzeCommunicatie == WijzeCommunicatie.Email).ToList()).Cast<BriefwisselingTempDocument>())
                {
                    var briefType = briefTypes.FirstOrDefault(l => l.Guid == briefwisselingTempDocument.SjabloonGuid);

                    // Letters whose template has no attachment are skipped.
                    if (briefType?.Bijlage == null) continue;

                    // Selects document links in the attachment group that point at this template's
                    // Bijlage.
                    foreach (var documentLink in _uow.Query<DocumentLink>().Where(a =>
                                                           a.Documentgroep.ID == documentgroep.ID &&
                                                           a.ReferentieID == briefType.Bijlage.ID &&
                                                           a.ReferentieType == typeof(Bijlage).ClsGuid()))
                    {
                        string fileName;

                        // Picks the file name for the letter's language; any other language uses
                        // the Dutch name.
                        switch (briefwisselingTempDocument.Taal)
                        {
                            case Taal.Nederlands:
                                fileName = documentLink.Document.BestandsnaamN;
                                break;

                            case Taal.Frans:
                                fileName = documentLink.Document.BestandsnaamF;
                                break;

                            case Taal.Engels:
                                fileName = documentLink.Document.BestandsnaamE;
                                break;

                            case Taal.Duits:
                                fileName = documentLink.Document.BestandsnaamD;
                                break;

                            default:
                                fileName = documentLink.Document.BestandsnaamN;
                                break;
                        }

                        // An empty language-specific name falls back to the Dutch one; if that is
                        // also empty, the link is skipped.
                        if (string.IsNullOrEmpty(fileName)) fileName = documentLink.Document.BestandsnaamN;

                        if (string.IsNullOrEmpty(fileName)) continue;

                        var filePath = _documentbeheer.ToonPath(fileName, documentLink.Documentgroep.ID);
                        var attachmentPath = Path.Combine(tempDir, fileName ?? "");

                        // Each file is copied once and then shared by every letter that needs it.
                        if (!File.Exists(attachmentPath))
                        {
                            File.Copy(filePath, attachmentPath);
                        }

                        // Per recipient, an attachment with the same name is added only once. For
                        // example, two letters to the same customer with the same attachment
                        // produce a single entry.
                        if (briefwisselingTempDocument.KlantId != 0)
                        {
                            if (_tempDocuments.Any(l => l.IsBijlage && l.Bestandsnaam == fileName && l.BijlageMergeId == briefwisselingTempDocument.KlantId)) continue;
                        }

                        if (briefwisselingTempDocument.LeverancierId != 0)
                        {
                            if (_tempDocuments.Any(l => l.IsBijlage && l.Bestandsnaam == fileName && l.BijlageMergeId == briefwisselingTempDocument.LeverancierId)) continue;
                        }

                        // BijlageMergeId is the customer id when that is positive and otherwise
                        // the supplier id; ParentId ties the attachment to the letter's parent.
                        _tempDocuments.Add(new BriefwisselingTempDocument
                        {
                            DocumentUrl = attachmentPath,
                            Bestandsnaam = fileName,
                            EmailAttachmentName = briefType.Bijlage.GetEmailAttachmentName(briefwisselingTempDocument.Taal),
                            IsBijlage = true,
                            BijlageMergeId = briefwisselingTempDocument.KlantId > 0 ? briefwisselingTempDocument.KlantId : briefwisselingTempDocument.LeverancierId,
                            Taal = briefwisselingTempDocument.Taal,
                            ParentId = briefwisselingTempDocument.ParentId
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the error and rethrows, so callers still see the failure.
                LogHandler.Instance.LogError(LogTypeEnum.File, ex, "BriefwisselingLogic - MoveAttachmentsByKindToTempFolder");
                throw;
            }
        }

        private void PrintBijlageUrls(IList<string> urls)
        {
            // A null or empty list prints nothing.
            if (urls == null || urls.Any() == false) return;

            try
            {
                foreach (var url in urls)
                {
                    // Optional pause before each attachment job, in milliseconds as Thread.Sleep
                    // takes them.
                    if (Cytato.Data.Settings.Base.SettingsBase<Firma>.Settings.BriefwisselingBijlageDelay > 0) Thread.Sleep(Cytato.Data.Settings.Base.SettingsBase<Firma>.Settings.BriefwisselingBijlageDelay);

                    _printHandler.Print(url, _bijlagePrinterSettings, false);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown; attachments after the failing one are not
                // printed.
                LogHandler.Instance.LogError(LogTypeEnum.File, ex, "BriefwisselingLogic - PrintBijlageUrls");
            }
        }

        private Document MoveRtfToDocumentbeheer(ref Documentgroep documentgroep, Tuple<string, string, string, string> rtfTuple, string omschrijving)
        {
            // One Document holds up to four language versions of the RTF.
            var doc =
                new Document(_uow)
                    {
                        Documentgroep = documentgroep,
                        OmschrijvingN = omschrijving,
                        OmschrijvingF = omschrijving,
                        Exporteren = _briefwisselingSettings.Exporteren
                    };

            // Items 1 to 4 map to Dutch, French, German and English; empty or nonexistent paths
            // are skipped.
            if (!string.IsNullOrEmpty(rtfTuple.Item1) && File.Exists(rtfTuple.Item1))
            {
                _documentbeheer.Archiveerbestand(rtfTuple.Item1, doc, Taal.Nederlands);
            }

            if (!string.IsNullOrEmpty(rtfTuple.Item2) && File.Exists(rtfTuple.Item2))
            {
                _documentbeheer.Archiveerbestand(rtfTuple.Item2, doc, Taal.Frans);
            }

            if (!string.IsNullOrEmpty(rtfTuple.Item3) && File.Exists(rtfTuple.Item3))
            {
                _documentbeheer.Archiveerbestand(rtfTuple.Item3, doc, Taal.Duits);
            }

            if (!string.IsNullOrEmpty(rtfTuple.Item4) && File.Exists(rtfTuple.Item4))
            {
                _documentbeheer.Archiveerbestand(rtfTuple.Item4, doc, Taal.Engels);
            }

            return doc;
        }

        private void SaveConceptToDb(ref Document jsonDocument, ref Document rtfDocument)
        {
            // A concept is saved only when there is exactly one correspondence record; otherwise
            // nothing is written.
            if (_briefwisselingGlobal.BriefwisselingCollection.Count != 1)
                return;

            var briefwisseling = _briefwisselingGlobal.BriefwisselingCollection.First();
            // This record links the JSON document and stores the assembly-qualified merge type
            // that JsonToMergeData needs to deserialise; the type is null when the collection is
            // empty.
            var briefwisselingConcept =
                new BriefwisselingConcept(_uow)
                    {
                        Briefwisseling = briefwisseling,
                        MergeType = _mergeDataCollection.FirstOrDefault()?.GetType().AssemblyQualifiedName,
                        Document = jsonDocument,
                        DocgroepForAll = _documentgroepForAll,
                        WizardModus = WizardModus
                    };
            briefwisselingConcept.Save();

            // The second record, flagged Rtf, links the RTF document to the same correspondence.
            var briefwisselingConceptRtf =
                new BriefwisselingConcept(_uow)
                    {
                        Briefwisseling = briefwisseling,
                        Document = rtfDocument,
                        Rtf = true
                    };
            briefwisselingConceptRtf.Save();
        }

        private void ReloadObjectIdsAfterSave()
        {
            foreach (var mergeField in _mergeDataCollection)
            {
                // Takes the Id from the linked persistent object so the JSON carries its current
                // key; an entry without an object gets 0.
                mergeField.Id = mergeField.CustomXPObject?.ID ?? 0;
            }
        }

        private Document MergeDataToJson(ref Documentgroep documentgroep, string conceptGuid)
        {
            // Raises the JSON length limit to 40 × 1024 × 1024 characters; JsonToMergeData uses
            // the same limit so saved data can be read back.
            var serializer = new JavaScriptSerializer
            {
                MaxJsonLength = 41943040
            };
            var tempFolder = Cytato.Data.Global.Data.GenerateTempFolder();
            var jsonFile = Path.Combine(tempFolder, conceptGuid + "_data.json");

            try
            {
                // Ids must be refreshed before serialising, because JsonToMergeData reattaches
                // objects by these Ids.
                ReloadObjectIdsAfterSave();

                Document jsonDocument;
                using (var writer = new StreamWriter(jsonFile))
                {
                    writer.Write(serializer.Serialize(_mergeDataCollection));
                }

                jsonDocument =
                    new Document(_uow)
                        {
                            Documentgroep = documentgroep,
                            OmschrijvingN = "JSON VOOR CONCEPT",
                            OmschrijvingF = "JSON VOOR CONCEPT"
                        };
                // The JSON is archived as the Dutch version of the new Document.
                _documentbeheer.Archiveerbestand(jsonFile, jsonDocument, Taal.Nederlands);

                return jsonDocument;
            }
            catch (Exception ex)
            {
                // On failure the error is logged and null is returned instead of a document.
                LogHandler.Instance.LogError(LogTypeEnum.File, ex, "BriefwisselingLogic - MergeDataToJson");
                return null;
            }
        }

        private void JsonToMergeData(string mergeType, ref Document document)
        {
            // Without a document the current collection is left unchanged.
            if (document == null)
                return;

            var serializer = new JavaScriptSerializer
            {
                MaxJsonLength = 41943040
            };

            var path = _documentbeheer.ToonPath(document.BestandsnaamN, document.Documentgroep.ID);
            // A missing or empty file also leaves the collection unchanged.
            var json = File.Exists(path) ? File.ReadAllText(path) : string.Empty;

            if (string.IsNullOrEmpty(json))
                return;

            try
            {
                // Resolves the stored type name and builds List<T> of it, so the serializer
                // creates entries of the concrete merge type.
                var type = typeof(List<>).MakeGenericType(Type.GetType(mergeType));
                _mergeDataCollection = ((IEnumerable<IMergeFieldsGlobal>)serializer.Deserialize(json, type)).ToList();

                if (_mergeDataCollection != null)
                {
                    foreach (var mergeFields in _mergeDataCollection)
                    {
                        // Reattaches each persistent object by WType and Id; a key that is not
                        // found gives null.
                        mergeFields.CustomXPObject = _uow.GetObjectByKey(mergeFields.WType, mergeFields.Id) as ICustomXPObject;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHandler.Instance.LogError(LogTypeEnum.File, ex, "BriefwisselingLogic - JsonToMergeData");
                throw;
            }
        }

        public void Initialize(int documentgroepKlantId, int documentgroepLevId, int mergeTempId = -1, bool dataGrouped = false, bool concept = false)
        {
            // Sets saving to the correspondence and loads both document groups by their IDs.
            _briefwisselingSettings.BewarenInBriefWisseling = true;
            _briefwisselingSettings.DocumentenGroepKlant = _uow.GetObjectByKey<Documentgroep>(documentgroepKlantId);
            _briefwisselingSettings.DocumentenGroepLeverancier = _uow.GetObjectByKey<Documentgroep>(documentgroepLevId);

            // When loading a concept, conversion is skipped.
            if (!concept)
            {
                ConvertDatasource();
            }
        }

        public (bool, bool) ExportMogelijk()
        {
            // Without a merge collection neither option is available.
            if (_mergeDataCollection == null)
                return (false, false);

            var documentgroepen = new List<Documentgroep>();

            foreach (var mergeFields in _mergeDataCollection)
            {
                // Looks up one document group per entry.
                documentgroepen.Add(GetDocumentgroepForType(mergeFields.WType));
            }

            // The first value requires every group to allow export; the second also requires every
            // group to export by default. Any missing group makes both false, and an empty
            // collection makes both true.
            return (documentgroepen.All(l => l != null && l.ExportMogelijk),
                    documentgroepen.All(l => l != null && l.ExportMogelijk && l.ExportDefault));
        }

        #endregion Public Methods

        #region Static Methods

        /// <summary> Toon een bericht voor dat via Cytato geen verdere communicatie mogelijk is na het afsluiten van de briefwisseling. </summary>
        /// <returns></returns>
        public static bool ShowInformationMessageBeforeClosing()
        {
            var mr = MessageBox.ShowYesNo("Opgelet: Indien u ervoor kiest om nu geen communicatie te versturen\ndan kan dit later enkel nog via de opgemaakte briefwisseling!\n\nBent u zeker dat u geen communicatie wil versturen?", MessageBoxIcon.Asterisk);

            // Yes confirms that the user does not want to send communication now.
            return mr == DialogResult.Yes;
        }

        #endregion Static Methods
    }
}
