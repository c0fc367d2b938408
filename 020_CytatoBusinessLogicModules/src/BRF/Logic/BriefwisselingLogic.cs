/*
 * Turns the temporary files from a correspondence run into stored records within one XPO unit of
 * work. It rebuilds the Briefwisseling records, one per distinct template, and creates attachment
 * records that go either to every Briefwisseling or to the details whose Klant or Leverancier
 * matches. It archives each detail's letter as a Document, merging several temporary PDFs that
 * share an EmailGuid into one file, and archives the attachments as well. It then links the
 * documents to Dossier, Gebouw, Klant and Leverancier records. Temporary documents are matched to
 * details only through EmailGuid, and the link methods read detail.Document, which only
 * GenerateDocumentRecords assigns.
 */
using DevExpress.Xpo;
using Wellevel.Framework.Data;
using Wellevel.Framework.Extensions;
using Wellevel.Framework.Splash;
using Wellevel.Framework.UI;
using Wellevel.Pdf;
using Cytato.BusinessLogic.Vertalingen.Literals;
using Cytato.Data.Modules.BRF.Data;
using Cytato.Data.Modules.BRF.Data.NP;
using Cytato.Data.Modules.DOC.Data;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.NAW.Data.Enums;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Cytato.BusinessLogic.Modules.BRF.Logic
{
      public partial class BriefwisselingLogic
      {
			/// <summary>
			/// Root object whose BriefwisselingCollection every generator here iterates and which
			/// GenerateBriefwisselingRecord fills.
			/// </summary>
			private readonly Cytato.Data.Modules.BRF.Data.BriefwisselingGlobal                                        _briefwisselingGlobal;
			private readonly Cytato.Data.Modules.BRF.Data.NP.BriefwisselingSettings                       _briefwisselingSettings;
			private readonly System.Collections.IEnumerable                                                                _dataCollection;
			/// <summary>
			/// Every record created below is created in this unit of work and is persisted only
			/// when CommitChanges is called on it.
			/// </summary>
			private readonly DevExpress.Xpo.UnitOfWork                                                           _uow;
			private bool                                                                                                _askForPrinter;
			private System.Drawing.Printing.PrinterSettings                                                             _bijlagePrinterSettings;
			private System.Byte                                                                                         _briefwisselingTreeType;
			private bool                                                                                                _clickAndPost;
			private Cytato.Data.Modules.DOC.Data.Documentgroep                                          _documentgroepForAll;
			private System.Collections.Generic.IList<Cytato.Data.Modules.BRF.Data.MergeFields.Interfaces.IMergeFieldsGlobal> _mergeDataCollection;
			/// <summary>
			/// Maps an EmailGuid to the path of its merged PDF; it is recreated on each
			/// GenerateDocumentRecords call.
			/// </summary>
			private System.Collections.Generic.Dictionary<System.String, System.String>                                             _mergedPdfDocuments;
			private System.Drawing.Printing.PrinterSettings                                                             _printerSettings;
			/// <summary>
			/// Temporary files matched to details by EmailGuid; IsBijlage marks attachments, and
			/// BijlageMergeId 0 means an attachment for every Briefwisseling, while a positive
			/// value is matched to a Klant or Leverancier ID.
			/// </summary>
			private System.Collections.Generic.List<Cytato.Data.Modules.BRF.Data.NP.BriefwisselingTempDocument>  _tempDocuments;
			private System.String                                                                                       _tempFolder;
            public System.Int32                                                                                         MergeId { get; set; }
            public System.Boolean                                                                                       DataGrouped { get; set; }
            public System.Boolean                                                                                       WizardModus { get; set; } // If wizard is used -> no relation with object tables!
            public System.Boolean                                                                                       UseObjectIdForDocument { get; set; } // If wizard is used -> no relation with object tables! But store the workingId (object id on the object table)
            public System.Boolean                                                                                       ExampleLoaded { get; set; }
            public System.Text.StringBuilder EmailErrors { get; set; }

            /// <summary>
            /// For each detail, creates one DocumentLink per non-null relation listed on its
            /// letter's temporary document, with the document group chosen per relation type by
            /// GetDocumentgroepForType rather than taken from the detail's Document.
            /// </summary>
            private void GenerateDetailDocumentLinks() {
                foreach (var detail in _briefwisselingGlobal.BriefwisselingCollection.SelectMany(l => l.BriefwisselingDetailCollection)) {
                    // Attachments can share the letter's EmailGuid, so they are excluded here and
                    // only the letter supplies the relations.
                    var tempDocument = _tempDocuments.FirstOrDefault(l => l.EmailGuid == detail.EmailGuid && !l.IsBijlage);

                    if (tempDocument != null) {
                        // als de relaties voorhanden zijn
                        foreach (ValueTuple<Type, ICustomXPObject> relatie in tempDocument.DocumentLinks) {
                            if (relatie.Item2 != null)
                            {
                                // The link is not kept in a variable; because it is created in
                                // _uow, it is saved when that unit of work is committed.
                                new DocumentLink(_uow) {
                                    Documentgroep = GetDocumentgroepForType(relatie.Item1),
                                    ReferentieID = relatie.Item2.ID,
                                    ReferentieType = relatie.Item2.GetType().ClsGuid(),
                                    Document = detail.Document,
                                };
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Links each detail's Document to its Briefwisseling's Dossier and Gebouw and to the
            /// Klant and Leverancier ids carried by the first temporary document with the same
            /// EmailGuid.
            /// </summary>
            private void GenerateDocumentLinks() {
                foreach (var briefwisselingDetail in _briefwisselingGlobal.BriefwisselingCollection.SelectMany(l => l.BriefwisselingDetailCollection)) {
                    if (briefwisselingDetail == null) {
                        continue;
                    }

                    var tempDocument = _tempDocuments.FirstOrDefault(l => l.EmailGuid == briefwisselingDetail.EmailGuid);

                    if (tempDocument == null) {
                        continue;
                    }

                    // Local function capturing the current detail; the link's group comes from the
                    // detail's Document and is null when there is no Document.
                    void CreateLink(Type type, int id) => new DocumentLink(_uow) {
                        Documentgroep = briefwisselingDetail.Document?.Documentgroep,
                        ReferentieID = id,
                        ReferentieType = type.ClsGuid(),
                        Document = briefwisselingDetail.Document,
                    };

                    if (briefwisselingDetail.Briefwisseling.Dossier != null) {
                        CreateLink(typeof(Dossier), briefwisselingDetail.Briefwisseling.Dossier.ID);
                    }

                    if (briefwisselingDetail.Briefwisseling.Gebouw != null) {
                        CreateLink(typeof(Gebouw), briefwisselingDetail.Briefwisseling.Gebouw.ID);
                    }

                    // A Klant link is made only when the working type is not Klant and the id is
                    // positive; e.g. WorkingType Leverancier, KlantId 12 and LeverancierId 5 give
                    // a Klant link to 12 and no Leverancier link.
                    if (tempDocument.WorkingType != typeof(Klant) && tempDocument.KlantId > 0) {
                        CreateLink(typeof(Klant), tempDocument.KlantId);
                    }

                    if (tempDocument.WorkingType != typeof(Leverancier) && tempDocument.LeverancierId > 0) {
                        CreateLink(typeof(Leverancier), tempDocument.LeverancierId);
                    }
                }
            }

            /// <summary>
            /// Creates and archives one Document per detail that has a temporary document, assigns
            /// it to the detail and commits at the end; tempFolder receives the merged PDFs.
            /// </summary>
            private void GenerateDocumentRecords(String tempFolder) {
                int count = 1;
                // The counter advances for skipped details too, so the progress text counts every
                // detail, e.g. 1/4 through 4/4.
                var totalCount = _briefwisselingGlobal.BriefwisselingCollection.Sum(l => l.BriefwisselingDetailCollection.Count);
                _mergedPdfDocuments = new Dictionary<string, string>();

                foreach (var briefwisseling in _briefwisselingGlobal.BriefwisselingCollection) {
                    foreach (var briefwisselingDetail in briefwisseling.BriefwisselingDetailCollection) {
                        WaitManager<FWaitForm>.SendCommand(null, WaitFormCommand.ChangeDescription, string.Format(Resources.BriefwisselingLogic_GenerateDocumentRecords_Documenten_verplaatsen_naar_documentenbeheer___0___1_, count, totalCount));
                        count++;
                        var tempDocument = _tempDocuments.FirstOrDefault(l => l.EmailGuid == briefwisselingDetail.EmailGuid);

                        if (tempDocument == null) {
                            continue;
                        }

                        // checkt nog enkel voor de brieven!
                        var tempPath = string.Empty;
                        // The count covers every temporary document with this EmailGuid; more than
                        // one means they are combined into a single PDF.
                        if (_tempDocuments.Count(l => l.EmailGuid == briefwisselingDetail.EmailGuid) > 1) {
                            var merger = new PdfMergeHandler(tempFolder);

                            foreach (var tempDoc in _tempDocuments.Where(l => l.EmailGuid == briefwisselingDetail.EmailGuid))
                            {
                                // The first file starts the merge and each next file is merged
                                // onto the previous result, e.g. A, B, C give StartMerge(A) = p1,
                                // Merge(p1, B) = p2, Merge(p2, C) = p3.
                                tempPath = string.IsNullOrEmpty(tempPath) ? merger.StartMerge(tempDoc.DocumentUrl) : merger.Merge(tempPath, tempDoc.DocumentUrl);
                            }

                            // Called after the last merge and before the result file is moved.
                            merger.ReleaseMemory();
                            if (tempPath != null)
                            {
                                // The merged file is moved directly under tempFolder with the same
                                // file name, and that path is the one archived and recorded for
                                // the EmailGuid.
                                var originalPath = Path.Combine(tempFolder, Path.GetFileName(tempPath));
                                File.Move(tempPath, originalPath);
                                tempPath = originalPath;
                                _mergedPdfDocuments.Add(briefwisselingDetail.EmailGuid, originalPath);
                            }
                        } else {
                            // A single temporary document is archived from its own path.
                            tempPath = tempDocument.DocumentUrl;
                        }

                        var postFix = string.Empty;
                        // The suffix uses the detail's own Opdracht, else the Opdracht of its
                        // Bestek; the format pads digits around a literal slash, e.g. 123456789
                        // gives " - 1234/56789" and 12345 gives " - 0000/12345".
                        if (briefwisselingDetail.Opdracht != null || briefwisselingDetail.BestekDetail?.Bestek?.Opdracht != null) {
                            postFix = briefwisselingDetail.Opdracht != null
                                ? $" - {briefwisselingDetail.Opdracht.Nummer:0000/00000}"
                                : $" - {briefwisselingDetail.BestekDetail.Bestek.Opdracht.Nummer:0000/00000}";
                        }

                        // A missing document group counts as not exportable; the Document is
                        // exported only when the settings also allow it.
                        var exporteren = briefwisselingDetail.DocumentgroepNp?.ExportMogelijk ?? false;


                        // The French description uses "Correspondance", only the filename field
                        // for the temporary document's language is filled, and RecordID is the
                        // temporary document's WorkingId when WizardModus or
                        // UseObjectIdForDocument is set, otherwise the detail's ID.
                        var document = new Document(_uow) {
                            OmschrijvingN = "Briefwisseling " + _briefwisselingSettings.BetreftN + postFix,
                            OmschrijvingF = "Correspondance " + _briefwisselingSettings.BetreftF + postFix,
                            OmschrijvingD = "Briefwisseling " + _briefwisselingSettings.BetreftD + postFix,
                            OmschrijvingE = "Briefwisseling " + _briefwisselingSettings.BetreftE + postFix,
                            BestandsnaamN = tempDocument.Taal == Taal.Nederlands     ? tempDocument.Bestandsnaam : string.Empty,
                            BestandsnaamF = tempDocument.Taal == Taal.Frans          ? tempDocument.Bestandsnaam : string.Empty,
                            BestandsnaamD = tempDocument.Taal == Taal.Duits          ? tempDocument.Bestandsnaam : string.Empty,
                            BestandsnaamE = tempDocument.Taal == Taal.Engels         ? tempDocument.Bestandsnaam : string.Empty,
                            RecordID      = WizardModus || UseObjectIdForDocument ? tempDocument.WorkingId : briefwisselingDetail.ID,
                            Gebouw        = briefwisselingDetail.Briefwisseling?.Gebouw,
                            Dossier       = briefwisselingDetail.Briefwisseling?.Dossier,
                            Klant         = _uow.GetObjectByKey<Klant>(tempDocument.KlantId),
                            Leverancier   = _uow.GetObjectByKey<Leverancier>(tempDocument.LeverancierId),
                            Documentgroep = briefwisselingDetail.DocumentgroepNp,
                            Exporteren    = _briefwisselingSettings.Exporteren && exporteren
                        };

                        // The link methods read this assignment to know which Document to link.
                        briefwisselingDetail.Document = document;

                        // Archives the merged or single file under the new Document, in the
                        // detail's language.
                        _documentbeheer.Archiveerbestand(tempPath, document, briefwisselingDetail.Taal);
                    }
                }

                // Persists the Documents and their assignment to the details in one commit.
                _uow.CommitChanges();
            }

            /// <summary>
            /// Copies each attachment with BijlageMergeId 0 to every Briefwisseling, e.g. 2 such
            /// attachments and 3 Briefwisselingen give 6 records.
            /// </summary>
            private void GenerateGlobalBijlagRecords() {
                // The group is found through the ClsGuid of BriefwisselingBijlage and is null when
                // no group has it.
                var documentgroep = _uow.Query<Documentgroep>().FirstOrDefault(l => l.ClsGuid == typeof(BriefwisselingBijlage).ClsGuid());

                foreach (var tempDocument in _tempDocuments.Where(l => l.IsBijlage && l.BijlageMergeId == 0)) {
                    foreach (var briefwisseling in _briefwisselingGlobal.BriefwisselingCollection) {
                        var briefwisselingBijlage = new BriefwisselingBijlage(_uow) {
                            Briefwisseling         = briefwisseling,
                            Bestandsnaam           = tempDocument.Bestandsnaam,
                            BriefwisselingTempDocument = tempDocument,
                            Documentgroep          = documentgroep,
                            Taal                   = tempDocument.Taal
                        };

                        // Saved in the unit of work only; nothing is committed here.
                        briefwisselingBijlage.Save();
                    }
                }
            }

            /// <summary>
            /// Copies each attachment with a positive BijlageMergeId to the details of every
            /// Briefwisseling whose Klant ID or Leverancier ID equals it.
            /// </summary>
            private void GenerateIndiBijlageRecords() {
                var documentgroep = _uow.Query<Documentgroep>().FirstOrDefault(l => l.ClsGuid == typeof(BriefwisselingBijlage).ClsGuid());

                foreach (var tempDocument in _tempDocuments.Where(l => l.IsBijlage && l.BijlageMergeId > 0)) {

                    foreach (var briefwisseling in _briefwisselingGlobal.BriefwisselingCollection) {
                        // E.g. BijlageMergeId 7 matches a detail with Klant 7 and also a detail
                        // with Leverancier 7, so both receive the attachment.
                        var detailCollection = briefwisseling.BriefwisselingDetailCollection.Where(l => (l.Klant != null && l.Klant.ID == tempDocument.BijlageMergeId) || (l.Leverancier != null && l.Leverancier.ID == tempDocument.BijlageMergeId)).ToList();

                        foreach (var detail in detailCollection) {
                            var briefwisselingBijlage = new BriefwisselingBijlage(_uow) {
                                BriefwisselingDetail   = detail,
                                Bestandsnaam           = tempDocument.Bestandsnaam,
                                BriefwisselingTempDocument = tempDocument,
                                Documentgroep          = documentgroep,
                                Taal                   = tempDocument.Taal
                            };

                            briefwisselingBijlage.Save();
                        }
                    }
                }
            }

            /// <summary>
            /// Creates and archives one Document per attachment record, using the attachment's ID
            /// as RecordID and its filename in the Dutch field only, then commits.
            /// </summary>
            private void GenerateBijlageDocuments() {
                //Bijlages eerst via Dossier/gebouw/opdracht naar documenten omzetten en pas daarna in detail ivm de volgorde van bijlages
                var bijlageCollection = _briefwisselingGlobal.BriefwisselingCollection.SelectMany(l => l.BriefwisselingBijlageCollection).ToList();

                // Detail-level attachments are appended after the Briefwisseling-level ones, so
                // they are archived in that order.
                bijlageCollection.AddRange(_briefwisselingGlobal.BriefwisselingCollection.SelectMany(l => l.BriefwisselingDetailCollection.SelectMany(d => d.BriefwisselingBijlageCollection)));

                int count      = 1;
                int totalCount = bijlageCollection.Count;

                foreach (var bijlage in bijlageCollection) {
                    WaitManager<FWaitForm>.SendCommand(null, WaitFormCommand.ChangeDescription, string.Format(Resources.BriefwisselingLogic_GenerateBijlageDocuments_Bijlagen_verplaatsen_naar_documentenbeheer___0___1_, count, totalCount));
                    count++;
                    var document = new Document(_uow) {
                        OmschrijvingN = "Briefwisseling bijlage " + _briefwisselingSettings.BetreftN,
                        OmschrijvingF = "Briefwisseling bijlage " + _briefwisselingSettings.BetreftF,
                        OmschrijvingD = "Briefwisseling bijlage " + _briefwisselingSettings.BetreftD,
                        OmschrijvingE = "Briefwisseling bijlage " + _briefwisselingSettings.BetreftE,
                        BestandsnaamN = bijlage.Bestandsnaam,
                        RecordID      = bijlage.ID,
                        Documentgroep = bijlage.Documentgroep
                    };

                    // The file is taken from the temporary document that the attachment record was
                    // created from.
                    _documentbeheer.Archiveerbestand(bijlage.BriefwisselingTempDocument.DocumentUrl, document, bijlage.Taal);
                }

                _uow.CommitChanges();
            }

            /// <summary>
            /// Adds a Briefwisseling with the subject texts, Dossier and Gebouw from the settings;
            /// briefType can be null when the caller found no matching type.
            /// </summary>
            public void GenerateBriefwisselingRecord(BriefType briefType) {
                var briefwisseling = new Briefwisseling(_uow) {
                    BetreftN   = _briefwisselingSettings.BetreftN,
                    BetreftF   = _briefwisselingSettings.BetreftF,
                    BetreftD   = _briefwisselingSettings.BetreftD,
                    BetreftE   = _briefwisselingSettings.BetreftE,
                    Dossier    = _briefwisselingSettings.Dossier,
                    Gebouw     = _briefwisselingSettings.Gebouw,
                    BriefType  = briefType
                };

                // Adding it to the collection makes it visible to every generator that iterates
                // BriefwisselingCollection.
                _briefwisselingGlobal.BriefwisselingCollection.Add(briefwisseling);
            }

            /// <summary>
            /// Deletes the existing Briefwisseling records and creates one new record per distinct
            /// template among the letters in documentData; the list is only read here.
            /// </summary>
            public void GenerateBriefwisselingRecords(IList<BriefType> briefTypes, ref System.Collections.Generic.List<BriefwisselingTempDocument> documentData) {
                //Verwijder briefwisselinggegegeven -> opnieuw binden
                foreach (Briefwisseling briefwisseling in new ArrayList(_briefwisselingGlobal.BriefwisselingCollection)) {
                    briefwisseling.Delete();
                }

                // Groups letters that are not print-only by EmailGuid and keeps each group's first
                // template, e.g. E1 with S1, E2 with S1 and E3 with S2 give S1 and S2, hence two
                // records.
                var distinctRebuildGuid = documentData.Where(l => !l.IsBijlage && !l.PrintOnly).GroupBy(l => l.EmailGuid).Select(l => l.First().SjabloonGuid).Distinct().ToList();

                foreach (var sjabloonGuid in distinctRebuildGuid) {
                    // FirstOrDefault yields null when no BriefType has this Guid, and the record
                    // is then created without a type.
                    GenerateBriefwisselingRecord(briefTypes.FirstOrDefault(l => l.Guid == sjabloonGuid));
                }
            }
      }
}
