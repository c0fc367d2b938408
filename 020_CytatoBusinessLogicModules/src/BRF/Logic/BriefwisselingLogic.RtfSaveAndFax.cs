/*
 * Saves merged correspondence documents, combines them into print output, and sends them as faxes.
 * SaveDocument and SaveDocumentWithAttachment both go through HandleSaveDocument, which runs the
 * temporary-save action, merges the field data and may link the recipient to an agreement; they
 * then store the document bytes and return send data. CombineDocuments walks the send data and
 * either makes a separate print file per letter or appends each letter, stamped with the recipient
 * name, to a list that is merged into one RTF. The shared field _allPages grows once per letter
 * and is never reset here. The FaxHandler overloads build a map from fax number to a prepared
 * document server and send each entry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Mail;
using DevExpress.XtraRichEdit;
using Wellevel.RichEditor;
using Wellevel.RichEditor.GenericControls;
using System.Windows.Forms;
using System.Drawing;
using Cytato.Data.Modules.BRF.Data;
using DevExpress.Xpo;
using Cytato.Data.Modules.BRF.Data.NP;
using Cytato.BusinessLogic.Vertalingen.Literals;
using Wellevel.Framework.UI;
using Wellevel.Framework.Extensions;
using DevExpress.XtraRichEdit.Model;
using DevExpress.XtraRichEdit.API.Native;
using Cytato.Data.Settings;
using Cytato.Data.Assistants;
using Wellevel.RichEditor.Helpers;
using Cytato.Data.Handlers;
using Cytato.Data.Modules.SYS.Data;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Settings.Base;
using Cytato.Data.Modules.NAW.Data;
using Wellevel.RichEditor.DocumentHandler.NP;
using Cytato.Data.Modules.BRF.Data.Enums;
using Wellevel.Framework.Data.Interfaces.Xpo;
using System.IO;
using Dornera.Framework.Mail;
using Dornera.Framework.Mail.Models;
using DevExpress.XtraRichEdit.API.Ternary;
using Dornera.Framework.Mail.Extensions;
using Cytato.Data;
using Wellevel.RichEditor.DocumentHandler.BRF;
using Cytato.BusinessLogic.Modules.BRF.Handlers;
using Cytato.Data.Modules.DOC.Data;

namespace Cytato.BusinessLogic.Modules.BRF.Logic
{
    public partial class BriefwisselingLogic
    {
        #region Methods

        /// <summary>
        /// Runs the BRF_TEMP_SAVE action and merges the fields inside the using block, so the
        /// merger is disposed before the agreement check. The same instance that was passed in is
        /// returned on both paths.
        /// </summary>
        private T HandleSaveDocument<T>(T document, IMergeFieldsGlobalData mergeFieldData, BriefwisselingDetail briefwisselingDetail, IList<BriefType> briefTypes) where T : class, IDocumentServer
        {
            using (var merger = document.AsMerger())
            {
                UIHelper.Instance.ActionHelpers.RunAction(new BriefwisselingPopupHandler(document), ActionHelperConstants.BRF_TEMP_SAVE);
                merger.MergeFieldsWithData(mergeFieldData);
            }

            // A missing brief type counts as having no fax, because the null result falls back to
            // false. A fax letter without fax support therefore returns here and is never linked
            // to an agreement.
            if (briefwisselingDetail.WijzeCommunicatie == WijzeCommunicatie.Fax && !(briefTypes.FirstOrDefault(a => a.Guid == briefwisselingDetail.Document.DocumentType)?.HeeftFax ?? false))
            {
                return document;
            }

            if (briefTypes.Any())
            {
                // When the list is not empty, First throws InvalidOperationException if no brief
                // type matches the document's type. An empty list skips the agreement link
                // entirely.
                var briefType = briefTypes.First(a => a.Guid == briefwisselingDetail.Document.DocumentType);
                if (briefType.DoelType == DoelType.Overeenkomst)
                {
                    BriefwisselingHandler.LinkBestemmelingMetOvereenkomst(briefwisselingDetail, mergeFieldData);
                }
            }

            return document;
        }

        /// <summary>
        /// Takes the merged document's bytes from DocumentHandler().GetDocument(), wraps them in a
        /// MemoryStream and stores them under the memorized languages. The returned send data has
        /// empty fax and attachment lists.
        /// </summary>
        public BriefwisselingSendData SaveDocument<T>(T document, IMergeFieldsGlobalData mergeFieldData, BriefwisselingDetail briefwisselingDetail, IList<BriefType> briefTypes) where T : class, IDocumentServer
        {
            var newDocument = HandleSaveDocument(document, mergeFieldData, briefwisselingDetail, briefTypes);
            briefwisselingDetail.Document.SaveDocument(MessageHandler.Languages.Memorize(), new MemoryStream(newDocument.DocumentHandler().GetDocument()));
            briefwisselingDetail.HeeftBrief = true;
            return new BriefwisselingSendData(briefwisselingDetail.WijzeCommunicatie, briefwisselingDetail, briefwisselingDetail.Document.DocumentID, new List<string>(), new List<string>());
        }
        
        public BriefwisselingSendData SaveDocumentWithAttachment(RichEditDocumentServer documentServer, IMergeFieldsGlobalData mergeFieldData, BriefwisselingDetail briefwisselingDetail, IList<BriefType> briefTypes, List<string> localFax, List<string> localAttach)
        {
            // Both tracking conditions are read once from the incoming server. Tracking applies
            // only when the unit is inch and track changes is enabled.
            var enableTracking = documentServer.Document.Unit == DocumentUnit.Inch && documentServer.Options.Behavior.TrackChanges.Enabled;

            if (enableTracking)
                documentServer = YellowHighlighterUtils.Merge(documentServer, mergeFieldData);

            var newDocument = HandleSaveDocument(documentServer, mergeFieldData, briefwisselingDetail, briefTypes);

            if (enableTracking)
            {
                newDocument = YellowHighlighterUtils.HighLight(newDocument, Color.Yellow);
            }

            briefwisselingDetail.Document.SaveDocument(MessageHandler.Languages.Memorize(), new MemoryStream(newDocument.DocumentHandler().GetDocument()));
            briefwisselingDetail.HeeftBrief = true;
            // Unlike SaveDocument, this passes the caller's local fax and attachment lists through
            // to the send data.
            return new BriefwisselingSendData(briefwisselingDetail.WijzeCommunicatie, briefwisselingDetail, briefwisselingDetail.Document.DocumentID, localFax, localAttach);
        }

        /// <summary>
        /// Returns only letters handled by the per-letter or separate-save branches. Letters that
        /// go into the combined RTF are not in the returned list. For example, if three letters are
        /// all combined, the result is empty but outputFileName is overwritten with one merged RTF.
        /// Empty input returns the same list object.
        /// </summary>
        public IEnumerable<BriefwisselingSendData> CombineDocuments(string outputFileName, Documentgroep documentgroep, bool bijlageOopPerBrief, IList<BriefwisselingSendData> briefwisselingSendDataes, IList<BriefwisselingTempDocument> briefwisselingTempDocuments, BriefType briefType)
        {
            if (!briefwisselingSendDataes.Any())
                return briefwisselingSendDataes;

            var mergeRTlist = new List<RichEditDocumentServer>();

            // The reference type and the tracking flag come from the first item only and are
            // applied to every letter.
            var referentieType = briefwisselingSendDataes.First().BriefwisselingDetail.ReferentieType;

            var enableTracking = briefwisselingSendDataes.First().BriefwisselingDetail.Document.DocumentHandler().GetDocumentServer().Document.Unit == DocumentUnit.Inch && briefwisselingSendDataes.First().BriefwisselingDetail.Document.DocumentHandler().GetDocumentServer().Options.Behavior.TrackChanges.Enabled;

            var list = new List<BriefwisselingSendData>();
            foreach (var briefwisselingdata in briefwisselingSendDataes)
            {
                // Per-letter attachments apply only to Klant or Leverancier reference types. Any
                // other type falls through to the later branches.
                if (bijlageOopPerBrief)
                {
                    if (referentieType == ClassGuids.Klant)
                    {
                        GenerateBijlagenPerBrief(briefwisselingdata, briefwisselingTempDocuments, referentieType, list, briefType);
                        continue;
                    }
                    else if(referentieType == ClassGuids.Leverancier)
                    {
                        GenerateBijlagenPerBrief(briefwisselingdata, briefwisselingTempDocuments, referentieType, list, briefType);
                        continue;
                    }
                }

                // The setting must exist and its text must parse as a boolean. bool.Parse throws
                // FormatException for other values.
                if (factoryimproved.AppHasProperty("Global.SaveDocumentSeperately") && bool.Parse(factoryimproved.AppGetPropertyValue("Global.SaveDocumentSeperately")))
                {
                    var separateFileName = briefwisselingdata.BriefwisselingDetail.Bestemmeling.NAAM1 + ".rtf";

                    var lucTemp = new List<BriefwisselingTempDocument>();

                    if (briefwisselingTempDocuments.Where(x => x.ID == briefwisselingdata.BriefwisselingDetailId).Any())
                    {
                        // The copies go under the print root in a folder named by the current tick
                        // count. items[i] is paired with the i-th matching temp document, so the
                        // copy result must keep the same order and count as this filter.
                        var items = LocationItemsHelper.CopyLocalLocationItems(briefwisselingTempDocuments.Where(x => x.ID == briefwisselingdata.BriefwisselingDetailId).ToList(), Settings.Default.RootLocationPrint, DateHelper.CurrentDate.Ticks.ToString(), true).ToList();

                        int i = 0;
                        foreach (var item in briefwisselingTempDocuments.Where(x => x.ID == briefwisselingdata.BriefwisselingDetailId))
                        {
                            // Each copy is a new object in _uow, shallow-copied from the source,
                            // with its file name pointing at the copied file.
                            var n = new BriefwisselingTempDocument(_uow);
                            n.ShallowCopyFrom(item);
                            n.Bestandsnaam = items[i];
                            ++i;
                            lucTemp.Add(n);
                        }
                    }

                    // The print name is the brief type's PrintName with variables replaced, or the
                    // recipient's NAAM1 plus ".rtf" when PrintName is empty. The returned path
                    // becomes the document reference of the new send data.
                    var print = BriefwisselingHelper.MailHelper.SaveAndAttachOnePageFirst(new FileStream(outputFileName, FileMode.Open, FileAccess.Read), string.IsNullOrEmpty(briefType.PrintName) ? separateFileName : ReplaceVariables(briefType.PrintName, briefwisselingdata.BriefwisselingDetail), lucTemp);
                    list.Add(new BriefwisselingSendData(briefwisselingdata.WijzeCommunicatie, briefwisselingdata.BriefwisselingDetail, print, briefwisselingdata.LocalFax, briefwisselingdata.LocalAttachments));
                    continue;
                }

                var rt = (RichEditDocumentServer)briefwisselingdata.BriefwisselingDetail.Document.DocumentHandler().GetDocumentServer();

                var bestemmelingName = string.Empty;

                // Uses the surname of the first person when the Klant or Leverancier has people,
                // otherwise NAAM1. Any other recipient type leaves the name empty.
                if (briefwisselingdata.BriefwisselingDetail.Bestemmeling is Klant klant)
                {
                    bestemmelingName = klant.MENSEN.Any() ? klant.MENSEN[0].ACHTERNAAM : klant.NAAM1;
                }

                if (briefwisselingdata.BriefwisselingDetail.Bestemmeling is Leverancier leverancier)
                {
                    bestemmelingName = leverancier.MENSEN.Any() ? leverancier.MENSEN[0].ACHTERNAAM : leverancier.NAAM1;
                }

                // With tracking, the highlight is removed first and reapplied after appending.
                // This way the appended content, the blank line and the right-justified recipient
                // name are highlighted along with the rest.
                if(enableTracking)
                {
                    var rtTemp = YellowHighlighterUtils.RemoveHighLight(rt);

                    rtTemp.Document.AppendDocumentContent(_allPages, DocumentInsertOptions.KeepSourceFormatting);
                    rtTemp.Document.AppendText(Environment.NewLine);
                    rtTemp.Document.Paragraphs.Last().Alignment = ParagraphAlignment.RightJustified;
                    rtTemp.Document.AppendText(bestemmelingName);
                    rtTemp.Document.Paragraphs.Last().Alignment = ParagraphAlignment.RightJustified;

                    rtTemp = YellowHighlighterUtils.HighLight(rtTemp, Color.Yellow);

                    mergeRTlist.Add(rtTemp);
                }
                else
                {
                    var rtTemp = (RichEditDocumentServer)briefwisselingdata.BriefwisselingDetail.Document.DocumentHandler().GetDocumentServer();            
                    rtTemp.Document.AppendDocumentContent(_allPages, DocumentInsertOptions.KeepSourceFormatting);
                    rtTemp.Document.AppendText(Environment.NewLine);
                    rtTemp.Document.Paragraphs.Last().Alignment = ParagraphAlignment.RightJustified;
                    rtTemp.Document.AppendText(bestemmelingName);
                    rtTemp.Document.Paragraphs.Last().Alignment = ParagraphAlignment.RightJustified;

                    mergeRTlist.Add(rtTemp);
                }

                // _allPages is an instance field, so its count carries over between calls and into
                // GenerateBijlagenPerBrief.
                _allPages++;
            }

            // If every letter went through a per-letter or separate branch, no combined file is
            // written.
            if (mergeRTlist.IsEmpty())
            {
                return list;
            }

            // The merged servers are written to outputFileName as RTF, replacing any existing
            // file.
            var mergeRT = mergeRTlist.Merge();
            mergeRT.SaveDocument(outputFileName, DocumentFormat.Rtf);

            return list;
        }

        /// <summary>
        /// Builds a print file for a single letter and its attachments. It adds send data whose
        /// document is the letter's print file and whose local attachments begin with the combined
        /// attachment print. It then increments _allPages.
        /// </summary>
        private void GenerateBijlagenPerBrief(BriefwisselingSendData briefwisselingdata, IList<BriefwisselingTempDocument> briefwisselingTempDocuments, Guid referentieType, List<BriefwisselingSendData> sendDataList, BriefType briefType)
        {
            // Keeps temp documents for this detail whose BijlageMergeId equals the recipient's ID.
            // The recipient is cast as Klant or Leverancier according to referentieType, so a
            // recipient of the other type throws InvalidCastException.
            var bijlagesPerKlant = briefwisselingTempDocuments.Where(l => l.ID == briefwisselingdata.BriefwisselingDetailId && l.BijlageMergeId == ((referentieType == ClassGuids.Klant) ? ((Klant)briefwisselingdata.BriefwisselingDetail.Bestemmeling).ID : ((Leverancier)briefwisselingdata.BriefwisselingDetail.Bestemmeling).ID)).ToList().Transform(l => l.FileLocation).ToList();
            var rtBijlagen = bijlagesPerKlant.ConvertDocumentsToRichTextServers().Cast<IDocumentServer>().ToList();

            var separateFileName = briefwisselingdata.BriefwisselingDetail.Bestemmeling.NAAM1 + ".rtf";

            var lucTemp = new List<BriefwisselingTempDocument>();

            if (briefwisselingTempDocuments.Where(x => x.ID == briefwisselingdata.BriefwisselingDetailId).Any())
            {
                var items = LocationItemsHelper.CopyLocalLocationItems(briefwisselingTempDocuments.Where(x => x.ID == briefwisselingdata.BriefwisselingDetailId).ToList(), Settings.Default.RootLocationPrint, DateHelper.CurrentDate.Ticks.ToString(), true).ToList();

                int i = 0;
                foreach (var item in briefwisselingTempDocuments.Where(x => x.ID == briefwisselingdata.BriefwisselingDetailId))
                {
                    BriefwisselingTempDocument n = new BriefwisselingTempDocument(_uow);
                    n.ShallowCopyFrom(item);
                    n.Bestandsnaam = items[i];
                    ++i;
                    lucTemp.Add(n);
                }
            }
            
            var pdfbrief = BriefwisselingHelper.MailHelper.SaveAndAttachOnePageFirst(new FileStream(briefwisselingdata.BriefwisselingDetail.Document.Bestandsnaam, FileMode.Open, FileAccess.Read), string.IsNullOrEmpty(briefType.PrintName) ? separateFileName : ReplaceVariables(briefType.PrintName, briefwisselingdata.BriefwisselingDetail), new List<BriefwisselingTempDocument>()); //Geen bijlages op eerste pagina wanneer er bijlage per brief wordt geafgedrukt
            // The second pass opens the letter print produced above and attaches the copied temp
            // documents to it under the plain NAAM1-based name.
            var print = BriefwisselingHelper.MailHelper.SaveAndAttachOnePageFirst(new FileStream(pdfbrief, FileMode.Open, FileAccess.Read), separateFileName, lucTemp);

            // The combined print is placed first, followed by any local attachments the letter
            // already had.
            var localbijlages = new List<string> { print };
            if (briefwisselingdata.LocalAttachments.Any())
                localbijlages.AddRange(briefwisselingdata.LocalAttachments);

            var newBrief = new BriefwisselingSendData(briefwisselingdata.WijzeCommunicatie, briefwisselingdata.BriefwisselingDetail, pdfbrief, briefwisselingdata.LocalFax, localbijlages);
            sendDataList.Add(newBrief);
            _allPages++;
        }

        public void FaxHandler(IEnumerable<BriefwisselingSendData> faxes, bool bijlageOopPerBrief, Cytato.Data.Settings.Base.MailSettings mailSettings, IList<BriefwisselingTempDocument> briefwisselingTempDocuments, Branding branding)
        {
            // Builds one fax document per distinct AdviesFaxNr and then sends them through the
            // private overload.
            var mergeDictionary = PrepareDocuments(faxes, briefwisselingTempDocuments, bijlageOopPerBrief);
            FaxHandler(mergeDictionary, mailSettings);
        }

        public void FaxHandler(IList<RichEditDocumentServer> faxes, Cytato.Data.Settings.Base.MailSettings mailSettings, IList<BriefwisselingTempDocument> briefwisselingTempDocuments, Klant bestemmeling, Branding branding)
        {
            // Sends only the first server in the list to the fax numbers collected from the
            // customer's contacts. An empty list makes First throw.
            var mergeDictionary = PrepareDocuments(faxes, briefwisselingTempDocuments, bestemmeling);
            FaxHandler(mergeDictionary, mailSettings);
        }

        #region Hulpmethods

        private Dictionary<string, RichEditDocumentServer> PrepareDocuments(IEnumerable<BriefwisselingSendData> faxes, IList<BriefwisselingTempDocument> briefwisselingTempDocuments, bool bijlageOopPerBrief)
        {
            // Letters with the same AdviesFaxNr are grouped into one prepared document. A null fax
            // number would make ToDictionary throw ArgumentNullException.
            return faxes.GroupBy(l => l.AdviesFaxNr, l => l, (key, items) => new { Key = key, Items = items })
                .ToDictionary(content => content.Key, content => PrepareFax(content.Key, content.Items, bijlageOopPerBrief, briefwisselingTempDocuments));
        }

        private Dictionary<string, RichEditDocumentServer> PrepareDocuments(IList<RichEditDocumentServer> faxes, IList<BriefwisselingTempDocument> briefwisselingTempDocuments, Klant bestemmeling)
        {
            // Collects validated mobile numbers joined by semicolons. Only when that string is
            // empty are the Phone1 numbers used instead. For example, contacts with mobiles "A"
            // and "" give one number, while contacts with no mobiles fall back to their Phone1
            // values.
            var contacten = ContactFaxHelper.GetParticipantList(bestemmeling, true);
            var pericipants = string.Join(";", (from contact in contacten where contact.MobilePhone != string.Empty select ContactFaxHelper.GetValidFaxNumber(contact.MobilePhone)).ToArray());

            if (string.IsNullOrEmpty(pericipants))
            {
                pericipants = string.Join(";", (from contact in contacten where contact.Phone1 != string.Empty select ContactFaxHelper.GetValidFaxNumber(contact.Phone1)).ToArray());
            }

            // The whole semicolon-separated list becomes the key of a single entry.
            return new Dictionary<string, RichEditDocumentServer>{{pericipants, faxes.First()}};
        }

        private void FaxHandler(IDictionary<string, RichEditDocumentServer> mergerDictionary, Cytato.Data.Settings.Base.MailSettings mailSettings)
        {
            // When the "M:Fax" property has no value, nothing is sent. The same value is passed to
            // SendFax for every entry.
            if(string.IsNullOrEmpty(factoryimproved.AppGetPropertyValue("M:Fax")))
            {
                return;
            }
            var faxSetting = SettingsHandler.Get<Cytato.Data.Settings.Fax.Fax>();
            foreach (var values in mergerDictionary)
            {
                // A failed send shows an error message, and the loop continues with the next
                // number.
                if (!BriefwisselingHelper.FaxHelper.SendFax(values.Value, values.Key, faxSetting, mailSettings, factoryimproved.AppGetPropertyValue("M:Fax")))
                {
                    FaxHelper.ShowErrorMessage(BriefwisselingLiterals.SendFaxError);
                }
            }
        }

        /// <summary>
        /// Builds one fax server from all letters for a number. Each letter gets its existing local
        /// attachments and its temp-document files, all inserted at the end of its first paragraph.
        /// In one-attachment mode the merged result is wrapped in a new document with an overview
        /// text and one cover page. Otherwise each letter gets its own cover page.
        /// </summary>
        private RichEditDocumentServer PrepareFax(string faxnumber, IEnumerable<BriefwisselingSendData> briefwisselingsenddata, bool oneAttachmentForFax, IList<BriefwisselingTempDocument> briefwisselingTempDocuments)
        {
            var faxLijst = new List<RichEditDocumentServer>();
            int allPages = 0;
            foreach (var data in briefwisselingsenddata)
            {
                var faxServer = (RichEditDocumentServer)data.BriefwisselingDetail.Document.DocumentHandler().GetDocumentServer();
                foreach (var local in data.LocalAttachments.Where(File.Exists))
                {
                    faxServer.Document.InsertDocumentContent(faxServer.Document.Paragraphs.First().ContentRange.End, local, saveOriginalOptions: true);
                }

                // allPages counts letters already processed, so the page break is inserted
                // starting with the third letter. For example, letters 0 and 1 get none and letter
                // 2 gets one.
                if (allPages > 1 && !oneAttachmentForFax)
                {
                    faxServer.Document.InsertText(faxServer.Document.Paragraphs.First().ContentRange.End, PageBreakCharacter);
                }

                foreach (var local in briefwisselingTempDocuments.Where(l => l.ID == data.BriefwisselingDetailId).Transform(l => l.FileLocation).Where(File.Exists))
                {
                    faxServer.Document.InsertDocumentContent(faxServer.Document.Paragraphs.First().ContentRange.End, local, saveOriginalOptions: true);
                }

                 faxLijst.Add(faxServer);

                if (!oneAttachmentForFax)
                {
                    var merger = faxServer.AsMerger();
                    // The recipient is cast to Klant, so a Leverancier recipient throws
                    // InvalidCastException here and in the one-attachment branch.
                    merger.AddHandler(new FaxCoverPageMergeHandler((Klant)data.BriefwisselingDetail.Bestemmeling, faxnumber));
                    merger.Merge();
                }

                allPages++;
            }

            var faxDocument = faxLijst.Merge();

            if (oneAttachmentForFax)
            {
                var fax = new RichEditDocumentServer();
                fax.Document.InsertDocumentContent(fax.Document.Paragraphs.First().ContentRange.Start, string.Format(BriefwisselingLiterals.FaxOverzichtDocument));
                // Inserts the merged letters after the overview text, keeping their numbering and
                // generating unique bookmark names.
                var faxAttach = fax.Document.InsertDocumentContent(fax.Document.Paragraphs.Last().ContentRange.End, faxDocument.Document, new InsertOptions { KeepSourceNumbering = true, GenerateUniqueBookmarkNames = true });
                // For each inserted range, looks up the bookmark at its start in the merged
                // document's bookmark collection and gives every named one a fresh GUID string.
                foreach (var bookmark in faxAttach.Transform(l => l.Start.GetSingleItem(faxDocument.Document.Bookmarks).Bookmark).Where(l => !string.IsNullOrEmpty(l.Name)))
                {
                    bookmark.Name = Guid.NewGuid().ToString();
                }

                var merger = fax.AsMerger();
                // The cover page uses the first letter's recipient for the whole fax.
                merger.AddHandler(new FaxCoverPageMergeHandler((Klant)briefwisselingsenddata.First().BriefwisselingDetail.Bestemmeling, faxnumber));
                merger.Merge();

                return fax;
            }

            return faxDocument;
        }

        #endregion

        #endregion
    }
}
