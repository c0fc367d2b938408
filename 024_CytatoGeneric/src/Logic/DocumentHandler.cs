/*
 * Carries out a user-chosen action on a list of stored Document records: delete, print, copy to a
 * folder, or bundle into an unsent e-mail. Every action except Delete first resolves each
 * document's stored file through GetSourceFileUrl, and documents without a resolvable file are
 * skipped silently. Save and Email copy files under names made unique with a "(n)" suffix, while
 * Delete stages all removals in the handler's own UnitOfWork and commits them once. Email writes
 * an .eml file into a fresh temporary folder and opens it with the program associated with that
 * extension.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Wellevel.Framework.UI;
using MimeKit;
using Cytato.Data.Modules.DOC.Data;
using Cytato.Data.Modules.DOC.Data.Enums;
using Cytato.Generic.Logic.Printing;
using Cytato.Generic.Vertalingen.Literals;
using MessageBox = Wellevel.Framework.UI.MessageBox;

namespace Cytato.Generic.Logic
{
    public class DocumentHandler
    {
        #region Fields

        /// <summary>
        /// Resolves stored file paths per document group and removes a document's stored files.
        /// </summary>
        private readonly Documentbeheer _documentBeheer = new Documentbeheer();
        /// <summary>
        /// One dialog instance is reused by every Save call on this handler, so it keeps the last
        /// chosen folder between calls.
        /// </summary>
        private readonly FolderBrowserDialog _folderBrowserDialog = new FolderBrowserDialog();
        /// <summary>
        /// Owned by the handler; Delete clones documents into it and commits it, and it stays alive
        /// across calls.
        /// </summary>
        private readonly DevExpress.Xpo.UnitOfWork _uow = new DevExpress.Xpo.UnitOfWork();
        /// <summary>
        /// Reset to false for each document before use; only when true is
        /// GetNewFileUrlDocumentWithStamp called.
        /// </summary>
        private bool _documentNameStampDesirable;

        #endregion

        #region Methods

        /// <summary>
        /// Returns null when the document or its group is missing or no filename field is filled.
        /// Fields are tried in the order BestandsnaamN, F, D, E; e.g. with N empty and F "a.pdf",
        /// the result is ToonPath("a.pdf", group ID).
        /// </summary>
        private string GetSourceFileUrl(Document document)
        {
            if (document?.Documentgroep != null)
            {
                // Stays empty when no field matches, which leads to the null return below.
                var filename = "";
                if (!string.IsNullOrEmpty(document.BestandsnaamN))
                {
                    filename = document.BestandsnaamN;
                }
                else if (!string.IsNullOrEmpty(document.BestandsnaamF))
                {
                    filename = document.BestandsnaamF;
                }
                else if (!string.IsNullOrEmpty(document.BestandsnaamD))
                {
                    filename = document.BestandsnaamD;
                }
                else if (!string.IsNullOrEmpty(document.BestandsnaamE))
                {
                    filename = document.BestandsnaamE;
                }

                if (!string.IsNullOrEmpty(filename))
                {
                    return _documentBeheer.ToonPath(filename, document.Documentgroep.ID);
                }
            }

            return null;
        }
        
        /// <summary>
        /// Returns null without a document group, an empty string without a source path, and
        /// otherwise only the file name part, e.g. "C:\docs\a.pdf" gives "a.pdf".
        /// </summary>
        private string GetDestinationFilename(Document document, string sourceFileUrl)
        {
            if (document?.Documentgroep != null)
            {
                return !string.IsNullOrEmpty(sourceFileUrl) ? Path.GetFileName(sourceFileUrl) : string.Empty;
            }

            return null;
        }

        /// <summary>
        /// Creates the target directory if it is missing, then probes numbered names until one is
        /// free. Example: if "D:\out\a.pdf" and "D:\out\a(1).pdf" exist, the result is
        /// "D:\out\a(2).pdf". A null or empty path, or one without a directory part, is returned as
        /// given without any check.
        /// </summary>
        private string GetNewFilenameIfFileExists(string filePath)
        {
            if (!string.IsNullOrEmpty(filePath))
            {
                var directory = Path.GetDirectoryName(filePath);
                if (!string.IsNullOrEmpty(directory))
                {
                    if (!Directory.Exists(directory))
                    {
                        Directory.CreateDirectory(directory);
                    }

                    var fileNameWithoutExtension = Path.GetFileNameWithoutExtension(filePath);
                    var fileExtension = Path.GetExtension(filePath);

                    var newFilePath = filePath;
                    var count = 0;
                    while (File.Exists(newFilePath))
                    {
                        count++;
                        newFilePath = $@"{directory}\{fileNameWithoutExtension}({count}){fileExtension}";
                    }

                    return newFilePath;
                }
            }

            return filePath;
        }

        /// <summary>
        /// Returns the given url as it is.
        /// </summary>
        private string GetNewFileUrlDocumentWithStamp(string fileUrl)
        {
            return fileUrl;
        }

        /// <summary>
        /// Values not listed do nothing. Only an Email failure is caught, and it is shown as a
        /// missing-mail-client message; exceptions from the other actions propagate to the caller.
        /// </summary>
        public void Handle(IList<Document> documenten, DocumentHandlerHandlingType handlingType)
        {
            switch (handlingType)
            {
                case DocumentHandlerHandlingType.Delete:
                    Delete(documenten);
                    break;

                case DocumentHandlerHandlingType.Print:
                    Print(documenten);
                    break;

                case DocumentHandlerHandlingType.Save:
                    Save(documenten);
                    break;

                case DocumentHandlerHandlingType.Email:
                    try
                    {
                        Email(documenten);
                    }
                    catch
                    {
                        MessageBox.ShowOK("Mail kon niet verzonden worden. Er is mogelijk geen email client geïnstalleerd.", MessageBoxIcon.Information);
                    }

                    break;
            }
        }

        /// <summary>
        /// Nothing happens unless the user answers Yes. Each document is cloned into the handler's
        /// UnitOfWork, its stored files are removed, and the clone is marked deleted. Deletions are
        /// persisted by the single commit after the loop, so if a document throws midway, the
        /// exception propagates before the commit while the files of the earlier documents are
        /// already removed.
        /// </summary>
        public void Delete(IList<Document> documenten)
        {
            if (MessageBox.ShowYesNo(Resources.DocumentHandler_Delete_Bent_u_zeker_dat_u_al_de_geselecteerde_documenten_wil_verwijderen_, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                foreach (var doc in documenten)
                {
                    var docClone = doc.Clone(_uow);
                    _documentBeheer.VerwijderBestanden(docClone);
                    docClone.Delete();
                }

                _uow.CommitChanges();
            }
        }

        public void Print(IList<Document> documenten)
        {
            // The chosen printer settings are reused for every document; cancelling the dialog
            // prints nothing.
            var printDialog = new PrintDialog { AllowSomePages = true };
            if (printDialog.ShowDialog() == DialogResult.OK)
            {
                foreach (var doc in documenten)
                {
                    var sourceFileUrl = GetSourceFileUrl(doc);
                    if (!string.IsNullOrEmpty(sourceFileUrl))
                    {
                        _documentNameStampDesirable = false;

                        var fileUrl = sourceFileUrl;
                        var filename = GetDestinationFilename(doc, null);
                        if (!string.IsNullOrEmpty(filename) && _documentNameStampDesirable)
                        {
                            fileUrl = GetNewFileUrlDocumentWithStamp(fileUrl);
                        }

                        // The extension is compared in upper case, so ".pdf" and ".PDF" both go to
                        // the PDF handler. Any other type shows a message once for each such
                        // document.
                        switch (Path.GetExtension(fileUrl)?.ToUpper())
                        {
                            case ".PDF":
                                var printHandler = new PdfPrintHandler();
                                printHandler.PrintPdf(fileUrl, printDialog.PrinterSettings, false, false);
                                break;

                            default:
                                MessageBox.ShowOK(Resources.DocumentHandler_Print_Printfunctie_voor_bestanden_ander_dan__PDF_nog_niet_beschikbaar_, MessageBoxIcon.Information);
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Prompts for a folder and never overwrites existing files.
        /// </summary>
        public void Save(IList<Document> documenten)
        {
            Save(documenten, string.Empty, false);
        }

        /// <summary>
        /// An empty folder still prompts through the dialog; existing files are never overwritten.
        /// </summary>
        public void Save(IList<Document> documenten, string destinationFolder)
        {
            Save(documenten, destinationFolder, false);
        }

        /// <summary>
        /// A null or empty folder opens the folder dialog, and cancelling it returns before
        /// anything is copied.
        /// </summary>
        public void Save(IList<Document> documenten, string destinationFolder, bool overwrite)
        {
            if (string.IsNullOrEmpty(destinationFolder))
            {
                if (_folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    destinationFolder = _folderBrowserDialog.SelectedPath;
                }
                else
                {
                    return;
                }
            }

            foreach (var doc in documenten)
            {
                var sourceFileUrl = GetSourceFileUrl(doc);

                if (!string.IsNullOrEmpty(sourceFileUrl))
                {
                    _documentNameStampDesirable = false;

                    var filename = GetDestinationFilename(doc, sourceFileUrl);

                    if (!string.IsNullOrEmpty(filename))
                    {
                        var destinationFilePath = destinationFolder + "\\" + filename;

                        // Without overwrite, a free numbered name is chosen, so existing files are
                        // kept. With overwrite, the path is used as built and File.Copy replaces
                        // any file already there.
                        if (!overwrite)
                        {
                            destinationFilePath = GetNewFilenameIfFileExists(destinationFilePath);
                        }

                        if (_documentNameStampDesirable)
                        {
                            sourceFileUrl = GetNewFileUrlDocumentWithStamp(sourceFileUrl);
                        }

                        // A failed copy shows the source and destination paths, then the loop
                        // continues with the next document.
                        try
                        {
                            File.Copy(sourceFileUrl, destinationFilePath, true);
                        }
                        catch (Exception)
                        {
                            MessageBox.ShowOK(string.Format(Resources.DocumentHandler_Save_, sourceFileUrl, destinationFilePath), MessageBoxIcon.Information);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A new GUID-named subfolder per call keeps attachments from separate calls apart. It is
        /// created by GetNewFilenameIfFileExists, which also renames duplicates, so two documents
        /// both named "a.pdf" become "a.pdf" and "a(1).pdf".
        /// </summary>
        public void Email(IList<Document> documenten)
        {
            var mailoutFolder = Path.Combine(Cytato.Data.Global.Data.GetTempAppFolder(), "DocumentHandler", Guid.NewGuid().ToString());

            var message = new MimeMessage();
            var body = new Multipart("mixed");

            foreach (var doc in documenten)
            {
                var sourceFileUrl = GetSourceFileUrl(doc);

                if (!string.IsNullOrEmpty(sourceFileUrl))
                {
                    _documentNameStampDesirable = false;

                    var filename = GetDestinationFilename(doc, sourceFileUrl);

                    if (!string.IsNullOrEmpty(filename))
                    {
                        var destinationFilePath = mailoutFolder + "\\" + filename;

                        destinationFilePath = GetNewFilenameIfFileExists(destinationFilePath);

                        if (_documentNameStampDesirable)
                        {
                            sourceFileUrl = GetNewFileUrlDocumentWithStamp(sourceFileUrl);
                        }

                        try
                        {
                            File.Copy(sourceFileUrl, destinationFilePath, true);
                            // The attachment reads the temporary copy, not the source file, and is
                            // encoded as Base64.
                            var attachment = new MimePart
                            {
                                Content = new MimeContent(File.OpenRead(destinationFilePath), ContentEncoding.Default),
                                ContentDisposition = new ContentDisposition(ContentDisposition.Attachment),
                                ContentTransferEncoding = ContentEncoding.Base64,
                                FileName = Path.GetFileName(destinationFilePath)
                            };

                            body.Add(attachment);
                        }
                        catch (Exception)
                        {
                            MessageBox.ShowOK(string.Format(Resources.DocumentHandler_Save_, sourceFileUrl, destinationFilePath), MessageBoxIcon.Information);
                        }
                    }
                }
            }

            message.Body = body;
            // The X-Unsent header of 1 asks mail clients that honour it to open the message as an
            // unsent draft.
            message.Headers.Add("X-Unsent", "1");

            var tempPath = $@"{mailoutFolder}\{Guid.NewGuid()}.eml";
            message.WriteTo(tempPath);

            // Opens the .eml file with its associated program; if that throws, the exception
            // reaches Handle, which shows the mail-client message.
            Process.Start(tempPath);
        }

        #endregion
    }
}
