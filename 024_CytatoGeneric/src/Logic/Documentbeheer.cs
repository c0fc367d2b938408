/*
 * Manages the files behind Document records in a folder tree under the configured DocumentPath,
 * where each Documentgroep has a folder named after its ID, nested inside its parent's folder.
 * ReturnPath turns a group into that folder path, and archiving, viewing, downloading, deleting
 * and moving all build their paths through it before touching the disk. Archiving copies a file or
 * saves an Outlook mail into the group folder. It picks a free name with FileExist or MailExist
 * and writes that name into the Bestandsnaam field for the language. CreateDirectory,
 * LookForChildren and MakeDirectory build the folder tree, and PathIsValid polls briefly for a
 * root folder. Most failures are caught and shown in a message box instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Xpo;
using Wellevel.Framework.Data;
using Wellevel.Framework.Extensions;
using Wellevel.Framework.UI;
using Dornera.Framework.Logging;
using Dornera.Framework.Logging.Enums;
using Microsoft.Office.Interop.Outlook;
using Cytato.Data.Modules.DOC.Data;
using Cytato.Data.Modules.NAW.Data.Enums;
using Cytato.Data.Settings;
using Cytato.Data.Settings.Base;
using Cytato.Generic.Vertalingen.Literals;
using Exception = System.Exception;
using MessageBox = Wellevel.Framework.UI.MessageBox;
using Cytato.Generic.Helper;


namespace Cytato.Generic.Logic
{
    /// <summary>
    /// De klasse 'Documentbeheer' verzorgt alle taken op gebied van documenten, 
    /// zoals opslaan, verwijderen, inzien, bijwerken van documentgroepen etc.
    /// </summary>
    public class Documentbeheer
    {
        #region Methodes

        /// <summary>
        /// Returns a free destination path in newPath for a copy of sourceFilePath, creating
        /// newPath first if needed. When destFile is free, the result is newPath plus the source's
        /// own file name. When it is taken, a counter is put before the extension, using the source
        /// name as base, until the name is unused. Example: source "rapport.pdf", with
        /// "rapport.pdf" and "rapport(1).pdf" already in the folder, gives
        /// "newPath\rapport(2).pdf". Returns an empty string when the source file does not exist,
        /// and callers treat that as nothing to copy.
        /// </summary>
        private string FileExist(string sourceFilePath, string destFile, string newPath)
        {
            if (!Directory.Exists(newPath))
            {
                Directory.CreateDirectory(newPath);
            }
            // teller records whether any collision was found, which decides between the plain name
            // and the numbered destFile.
            var teller = false;
            var pad = "";
            if (File.Exists(sourceFilePath))
            {
                var naam = Path.GetFileName(sourceFilePath);
                var naamZonderExtentie = Path.GetFileNameWithoutExtension(sourceFilePath);
                var i = 0;
                while (File.Exists(destFile))
                {
                    i++;
                    // The extension is read from the current destFile on each round; the format
                    // keeps it, so it stays the same across rounds.
                    var extentie = Path.GetExtension(destFile);
                    destFile = string.Format("{0}({1}){2}", naamZonderExtentie,
                        i, extentie);
                    destFile = Path.Combine(newPath, destFile);
                    teller = true;
                }
                if (!teller)
                {
                    if (naam != null)
                    {
                        pad = Path.Combine(newPath, naam);
                    }
                }

                else
                {
                    pad = destFile;
                }
            }
            return pad;
        }

        /// <summary>
        /// Returns a free .msg path in newPath for a mail named by destFile, creating newPath first
        /// if needed. On a collision a counter is put before the extension: "Offerte" gives
        /// "Offerte.msg", or "Offerte(1).msg" if that file exists, then "Offerte(2).msg" and so on.
        /// Unlike FileExist there is no source file to check, so the result is empty only when
        /// destFile is null.
        /// </summary>
        private string MailExist(string destFile, string newPath)
        {
            if (!Directory.Exists(newPath))
            {
                Directory.CreateDirectory(newPath);
            }
            var teller = 0;
            var extentie = false;
            // Both names are taken before the extension change. naamOrig builds the plain result
            // and naamZonderExtentie builds the numbered ones.
            var naamZonderExtentie = Path.GetFileNameWithoutExtension(destFile);
            var naamOrig = Path.GetFileNameWithoutExtension(destFile);
            // A name without a dot gets ".msg" appended; a name that still had an extension would
            // lose it here.
            destFile = Path.ChangeExtension(destFile, ".msg");
            while (File.Exists(destFile))
            {
                teller++;
                var ext = Path.GetExtension(destFile);
                destFile = string.Format("{0}({1}){2}", naamZonderExtentie, teller, ext);
                destFile = Path.Combine(newPath, destFile);
                extentie = true;
            }
            var pad = string.Empty;
            if (naamOrig != null)
            {
                pad = !extentie ? Path.Combine(newPath, Path.ChangeExtension(naamOrig, ".msg")) : destFile;
            }
            return pad;
        }

        /// <summary>
        /// Creeert unit of work.
        /// </summary>
        /// <returns>De unit of work</returns>
        UnitOfWork GetUow()
        {
            // Each call creates a separate unit of work, so queries in different methods of this
            // class do not share a session.
            return new UnitOfWork();
        }

        /// <summary>
        /// Toont een foutboodschap bij het ophalen van een bestand.
        /// </summary>
        /// <param name="ex">Zal worden getoond in de boodschap</param>
        /// <param name="filename">Bestandsnaam van het bestand.</param>
        /// <param name="documentGroepId">Documentgroep ID</param>
        void ErrorMelding(Exception ex, string filename, int documentGroepId)
        {
            // Builds the text shown when reading, opening, moving or deleting a file fails. The
            // path line is recomputed from the group ID through ToonPath, so it is empty when the
            // file name is empty or the group no longer exists.
            var foutboodschap = new StringBuilder();
            foutboodschap.AppendLine("Fout bij het ophalen van het document.");
            foutboodschap.AppendLine();
            foutboodschap.AppendFormat("Path: {0}\r\n", ToonPath(filename, documentGroepId));
            foutboodschap.AppendFormat("Error: {0}\r\n", ex.Message);

            MessageBox.ShowOK(foutboodschap.ToString(), MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Maakt recursief de mappen aan voor de documentgroep en haar onderliggende groepen.
        /// </summary>
        /// <param name="documentgroep">Documentgroep element</param>
        void LookForChildren(Documentgroep documentgroep)
        {
            // Walks the group tree depth-first. The group's own folder is made first, then each
            // child group is handled the same way, so a call on a root creates the folders of its
            // whole subtree.
            MakeDirectory(documentgroep);
            foreach (Documentgroep dGroepen in documentgroep.Children)
            {
                if (documentgroep.HasChildRecords)
                    LookForChildren(dGroepen);
            }
        }

        /// <summary>
        /// Maakt een directory aan in de opgegeven map.
        /// </summary>
        /// <param name="documentgroep">Documentgroep element</param>
        void MakeDirectory(Documentgroep documentgroep)
        {
            // Only the base document folder is checked. If it is missing, a message is shown and
            // nothing is created.
            var activeDir = SettingsBase<Firma>.Settings.DocumentPath.Trim();
            if (Directory.Exists(activeDir))
            {
                var bewerkteActiveDir = "";
                // A child group's folder is the full nested path from ReturnPath, while a root
                // group's folder is the base folder plus its ID. Example: with base "D:\Docs",
                // group 7 under root 3 gives "D:\Docs\3\7", and root 3 gives "D:\Docs\3".
                if (documentgroep.Parent != null)
                {
                    activeDir = ReturnPath(activeDir, documentgroep);
                    bewerkteActiveDir = activeDir;
                }

                else
                {
                    if (!string.IsNullOrEmpty(documentgroep.ID.ToString()))
                        bewerkteActiveDir = Path.Combine(activeDir, documentgroep.ID.ToString());
                }

                // Directory.CreateDirectory also creates missing parent folders, so a child folder
                // can be made even when its parent's folder does not exist yet.
                if (!Directory.Exists(bewerkteActiveDir) && !string.IsNullOrEmpty(bewerkteActiveDir))
                {
                    Directory.CreateDirectory(bewerkteActiveDir);
                }
            }
            else
            {
                MessageBox.ShowOK("Opgeven documentlocatie bestaat niet of is niet toegankelijk.", MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Verkrijgt het volledige path naar een bestand.
        /// </summary>
        /// <param name="activeDir">Actieve map.</param>
        /// <param name="documentgroep">De documentgroep element.</param>
        /// <returns>Volledige path van het bestand.</returns>
        private string ReturnPath(string activeDir, Documentgroep documentgroep)
        {
            // Builds a group's folder by recursing up the Parent chain to the root, then appending
            // each ID with a backslash on the way back down. Example: group 9 under 4 under root
            // 1, with activeDir "D:\Docs", gives "D:\Docs\1", then "D:\Docs\1\4", then
            // "D:\Docs\1\4\9". The Parent chain must end at a group without a parent, and the
            // recursion depth equals the group's depth in the tree.
            var formerDir = activeDir;

            if (documentgroep.Parent != null)
            {
                activeDir = ReturnPath(formerDir, documentgroep.Parent);
                formerDir = string.Format("{0}\\{1}", activeDir, documentgroep.ID);
            }
            else
            {
                formerDir = string.Format("{0}\\{1}", activeDir, documentgroep.ID);
            }
            return formerDir;
        }

        /// <summary>
        /// Omschrijving invulling voor het document en taal.
        /// </summary>
        /// <param name="document">Document, <see cref="Document"/></param>
        /// <param name="destFilePath">Pad tot het te archiveren document</param>
        /// <param name="taal">Ingegeven taal</param>
        void VulDocumentOmschrijving(Document document, string destFilePath, Taal taal)
        {
            // Fills the description for the given language with the archived file name without its
            // extension. It does so only when the company setting allows it and the description is
            // still empty, so text the user typed is kept. Example: "D:\Docs\1\Offerte(1).msg"
            // with Taal.Frans sets OmschrijvingF to "Offerte(1)". A Taal value outside the four
            // cases leaves the document unchanged.
            if (!SettingsBase<Firma>.Settings.DocOmsAutomatischInvullen)
                return;

            var bestandsnaamZonderExtensie = Path.GetFileNameWithoutExtension(destFilePath);

            switch (taal)
            {
                case Taal.Nederlands:
                    if (string.IsNullOrEmpty(document.OmschrijvingN))
                    {
                        document.OmschrijvingN = bestandsnaamZonderExtensie;
                    }
                    break;
                case Taal.Frans:
                    if (string.IsNullOrEmpty(document.OmschrijvingF))
                        document.OmschrijvingF = bestandsnaamZonderExtensie;
                    break;
                case Taal.Engels:
                    if (string.IsNullOrEmpty(document.OmschrijvingE))
                        document.OmschrijvingE = bestandsnaamZonderExtensie;
                    break;
                case Taal.Duits:
                    if (string.IsNullOrEmpty(document.OmschrijvingD))
                        document.OmschrijvingD = bestandsnaamZonderExtensie;
                    break;
            }
        }

        /// <summary>
        /// Checkt of er nog bestanden ingebruik zijn.
        /// </summary>
        /// <returns>Indien ingebruik: true, indien niet, false.</returns>
        public bool CheckFilesInUse(Document doc)
        {
            // The list holds only files that exist on disk, because ToonPathAll filters on
            // File.Exists. The loop stops at the first locked file, and a document with no
            // existing files returns false.
            var lFilenames = ToonPathAll(doc);

            foreach (var filename in lFilenames)
            {
                var fi = new FileInfo(filename);
                if (fi.IsLocked())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Controleert of er voor de bestaande documentenmap een mapstructuur is aangemaakt.
        /// </summary>
        public bool PathIsValid(bool showMessageBox = true)
        {
            // Checks whether a root document group's folder exists under DocumentPath, as a sign
            // that the folder structure has been created.
            var uow = GetUow();
            var documentGroepRootList =
                new XPQuery<Documentgroep>(uow.Session)
                    .Where(a => a.Parent == null)
                    .ToList();

            // Polls with a counter that starts at 5. The folder is checked, and while the counter
            // is still above zero the thread sleeps 500 ms and the counter drops by one. That
            // gives six checks and about 2.5 seconds of blocking the calling thread. Then false is
            // returned and, if showMessageBox is set, the message is shown.
            var i = 5;
            foreach (var doc in documentGroepRootList)
            {
                do
                {
                    // Only the existence of the root folder is checked, not its contents or the
                    // folders of its children.
                    if (Directory.Exists(Path.Combine(SettingsBase<Firma>.Settings.DocumentPath.Trim(), doc.ID.ToString())))
                        return true;

                    if (i <= 0)
                    {
                        if (showMessageBox)
                        {
                            MessageBox.ShowOK(string.Format(Resources.Documentbeheer_PathIsValid_1, SettingsBase<Firma>.Settings.DocumentPath.Trim()) 
                                + Resources.Documentbeheer_PathIsValid_2 
                                + string.Format(Resources.Documentbeheer_PathIsValid_en_daarna_Cytato__0__opnieuw_op_te_starten_a_u_b__,
                                    Cytato.Data.Global.Data.Applicatie.ToString().ToLower()
                                    ), 
                                MessageBoxIcon.Asterisk);
                        }
                        return false;
                    }

                    Thread.Sleep(500);
                } while (i-- > 0);
            }

            // Reached when the query finds no root groups; false is then returned without any
            // message.
            return false;
        }

        /// <summary>
        /// Slaat een document fysisch op.
        /// </summary>
        /// <param name="sourceFilePath">De locatie van een document.</param>
        /// <param name="document">De documentklasse</param>
        /// <param name="taal">De taal van de bestandsnaam</param>
        public bool Archiveerbestand(string sourceFilePath, Document document, Taal taal)
        {
            // Returns true even when nothing is copied, such as when the document has no group or
            // the source file does not exist. It returns false only after an exception.
            var result = true;
            var filename = string.Empty;

            try
            {
                filename = Path.GetFileName(sourceFilePath);
                var activeDir = SettingsBase<Firma>.Settings.DocumentPath.Trim();
                if (document.Documentgroep != null)
                {
                    // The target folder follows the same rule as MakeDirectory: the nested
                    // ReturnPath for a child group, or the base folder plus the ID for a root
                    // group.
                    var bewerkteActiveDir = "";
                    if (document.Documentgroep.Parent != null)
                    {
                        activeDir = ReturnPath(activeDir, document.Documentgroep);
                        bewerkteActiveDir = activeDir;
                    }

                    else
                    {
                        bewerkteActiveDir = Path.Combine(activeDir, document.Documentgroep.ID.ToString());
                    }
                    if (filename != null)
                    {
                        var destFilePath = Path.Combine(bewerkteActiveDir, filename);

                        // FileExist also creates the target folder and gives a numbered name when
                        // the plain one is taken, so an existing archived file is not replaced.
                        var destFilePathExtended = FileExist(sourceFilePath, destFilePath, bewerkteActiveDir);
                        if (!string.IsNullOrEmpty(destFilePathExtended))
                        {
                            // The chosen file name, which may carry a "(n)" counter, goes into the
                            // Bestandsnaam field for the language. It is set before the copy, so
                            // after a failed copy the field already holds the new name while the
                            // method returns false.
                            switch (taal)
                            {
                                case Taal.Nederlands:
                                    document.BestandsnaamN = Path.GetFileName(destFilePathExtended);
                                    break;
                                case Taal.Frans:
                                    document.BestandsnaamF = Path.GetFileName(destFilePathExtended);
                                    break;
                                case Taal.Engels:
                                    document.BestandsnaamE = Path.GetFileName(destFilePathExtended);
                                    break;
                                case Taal.Duits:
                                    document.BestandsnaamD = Path.GetFileName(destFilePathExtended);
                                    break;
                            }

                            // Clears the read-only flag on the source before copying, so the
                            // archived copy does not come out read-only and block later deletes.
                            var source = new FileInfo(sourceFilePath)
                            {
                                IsReadOnly = false
                            };

                            source.Refresh();
                            File.Copy(sourceFilePath, destFilePathExtended, true);
                            // The description is filled from the final name, only after the copy
                            // succeeded.
                            VulDocumentOmschrijving(document, destFilePathExtended, taal);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The message includes the inner exception, stack trace, exception data entries
                // and the target method name. It is shown, not rethrown, so callers learn of the
                // failure only from the return value.
                result = false;
                var foutboodschap = new StringBuilder();
                foutboodschap.AppendLine("Fout bij het archiveren van het document.");
                foutboodschap.AppendLine();
                foutboodschap.AppendFormat("File: {0}\r\n", filename);
                foutboodschap.AppendFormat("Error: {0}\r\n", ex.Message);
                if (ex.InnerException != null) foutboodschap.AppendFormat("Inner exception: {0}\r\n", ex.InnerException);
                foutboodschap.AppendFormat("Stacktrace : {0}\r\n", ex.StackTrace);
                foreach (var key in ex.Data) foutboodschap.AppendFormat("The key is '{0}' and the value is: {1}", ((System.Collections.DictionaryEntry)key).Key, ((System.Collections.DictionaryEntry)key).Value);
                if (ex.TargetSite != null) foutboodschap.AppendFormat("TargetSite: {0}", ex.TargetSite.Name);

                MessageBox.ShowOK(foutboodschap.ToString(), MessageBoxIcon.Asterisk);

            }

            return result;
        }

        /// <summary>
        /// Slaat een email fysisch op.
        /// </summary>
        public void ArchiveerEmail(MailItem mailItem, Document document, Taal taal)
        {
            try
            {
                using (var uow = new UnitOfWork())
                {
                    // A mail without a subject is named from its sender and its sent date in long
                    // date format.
                    var naam = string.IsNullOrEmpty(mailItem.Subject)
                        ? "Email van " + mailItem.SenderName + " van " + mailItem.SentOn.ToLongDateString()
                        : mailItem.Subject;

                    // Removes the characters Windows forbids in file names, plus dots, so the name
                    // has no extension of its own before ".msg" is added.
                    naam = naam.Replace("\\", "");
                    naam = naam.Replace("/", "");
                    naam = naam.Replace(":", "");
                    naam = naam.Replace("*", "");
                    naam = naam.Replace("?", "");
                    naam = naam.Replace("<", "");
                    naam = naam.Replace(">", "");
                    naam = naam.Replace("|", "");
                    naam = naam.Replace("\"", "");
                    naam = naam.Replace(".", "");
                    // The first pattern deletes every character outside U+001E, line feed, the
                    // euro sign and the range from space to ÿ. The second then turns the remaining
                    // line feeds into spaces. Example: "Re: Offerte 2.0", then a CR LF pair, then
                    // "versie", becomes "Re Offerte 20 versie". Characters beyond Latin-1, such as
                    // Greek letters, are dropped.
                    naam = Regex.Replace(naam, "[^\u001E\u000A\u20AC\u0020-\u00ff]", string.Empty);
                    naam = Regex.Replace(naam, "[^\u001E\u20AC\u0020-\u00ff]", " ");

                    var activeDir = SettingsBase<Firma>.Settings.DocumentPath.Trim();

                    // Without a document group the folder stays empty. Directory.CreateDirectory
                    // then rejects the empty path, and the call ends in the catch with a message.
                    var bewerkteActiveDir = "";
                    if (document.Documentgroep != null)
                    {
                        if (document.Documentgroep.Parent != null)
                        {
                            activeDir = ReturnPath(activeDir, document.Documentgroep);
                            bewerkteActiveDir = activeDir;
                        }

                        else
                            bewerkteActiveDir = Path.Combine(activeDir, document.Documentgroep.ID.ToString());
                    }

                    if (!Directory.Exists(bewerkteActiveDir))
                    {
                        Directory.CreateDirectory(bewerkteActiveDir);
                    }

                    var dest = Path.Combine(bewerkteActiveDir, naam);

                    // MailExist turns the cleaned subject into a free ".msg" path in the group
                    // folder.
                    dest = MailExist(dest, bewerkteActiveDir);

                    // Outlook writes the mail in MSG format. Only the file name is stored below,
                    // because the folder is derived from the group when the file is read back.
                    mailItem.SaveAs(dest, OlSaveAsType.olMSG);


                    var destination = Path.GetFileName(dest);
                    switch (taal)
                    {
                        case Taal.Nederlands:
                            document.BestandsnaamN = destination;
                            break;
                        case Taal.Frans:
                            document.BestandsnaamF = destination;
                            break;
                        case Taal.Engels:
                            document.BestandsnaamE = destination;
                            break;
                        case Taal.Duits:
                            document.BestandsnaamD = destination;
                            break;
                    }

                    VulDocumentOmschrijving(document, dest, taal);

                    // Commits the unit of work created at the start of this method. Any exception
                    // before this point skips the commit and only shows its message.
                    uow.CommitChanges();
                }
            }
            catch (Exception ex)
            {
                MessageBox.ShowOK(ex.Message, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Toont de directory van het te tonen document.
        /// </summary>
        public string ToonPath(int documentGroepId)
        {
            // Returns the folder of the group with this ID, without a file name, or an empty
            // string when no such group exists.
            var uow = GetUow();
            var documentGroepRate = new XPQuery<Documentgroep>(uow.Session)
                .FirstOrDefault(a => a.ID == documentGroepId);
            if (documentGroepRate != null)
            {
                var activeDir = SettingsBase<Firma>.Settings.DocumentPath.Trim();
                activeDir = ReturnPath(activeDir, documentGroepRate);
                return activeDir;
            }

            return string.Empty;
        }

        /// <summary>
        /// Toont de path van het document.
        /// </summary>
        /// <param name="filename">De gekende bestandsnaam.</param>
        public string ToonPath(string filename, int documentGroepId)
        {
            // Empty when the file name is empty or the group is not found; otherwise the group
            // folder plus the file name.
            if (!string.IsNullOrEmpty(filename))
            {
                var activeDir = ToonPath(documentGroepId);
                if (string.IsNullOrEmpty(activeDir))
                {
                    return string.Empty;
                }

                return Path.Combine(activeDir, filename);
            }

            return string.Empty;
        }

        /// <summary>
        /// Toont het selecteerde document in het openpad. 
        /// </summary>
        /// <param name="filename">De bestandsnaam van het document.</param>
        /// <param name="documentGroepId">De documentgroep Id</param>
        public void ToonDocument(string filename, int documentGroepId)
        {
            try
            {
                // Opens the file by passing its full path to Process.Start. An empty file name or
                // an unknown group ID does nothing, and a missing file shows a not-found message.
                if (!string.IsNullOrEmpty(filename))
                {
                    var uow = GetUow();
                    var documentGroepRate = new XPQuery<Documentgroep>(uow.Session)
                        .FirstOrDefault(a => a.ID == documentGroepId);
                    if (documentGroepRate != null)
                    {
                        var activeDir = SettingsBase<Firma>.Settings.DocumentPath.Trim();
                        activeDir = ReturnPath(activeDir, documentGroepRate);
                        var filedir = Path.Combine(activeDir, filename);
                        if (File.Exists(filedir))
                        {
                            Process.Start(filedir);
                        }

                        else
                        {
                            MessageBox.ShowOK(Resources.Documentbeheer_ToonDocument_Document_niet_gevonden, MessageBoxIcon.Asterisk);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorMelding(ex, filename, documentGroepId);
            }
        }

        /// <summary>
        /// Toont het selecteerde documenten in het openpad. 
        /// </summary>
        /// <param name="document">Het document</param>
        public void ToonAlleDocumenten(Document document)
        {
            // bestandsnaam and documentGroepId track the file being handled, so an exception
            // message names that file and group.
            var bestandsnaam = "";
            var documentGroepId = -1;

            try
            {
                if (document.Documentgroep != null)
                {
                    var activeDir = SettingsBase<Firma>.Settings.DocumentPath.Trim();
                    if (document.Documentgroep != null)
                    {
                        // Each non-empty name is opened in turn. A missing file shows a not-found
                        // message for that name, and the loop goes on with the next one.
                        foreach (var fileName in document.GetFileNames())
                        {
                            bestandsnaam = fileName;
                            documentGroepId = document.Documentgroep.ID;

                            if (!string.IsNullOrEmpty(fileName))
                            {
                                // The group folder is the same for every name but is recomputed
                                // for each file.
                                var documentgroepDir = ReturnPath(activeDir, document.Documentgroep);
                                if (fileName != null)
                                {
                                    var fileDir = Path.Combine(documentgroepDir, fileName);
                                    if (File.Exists(fileDir))
                                    {
                                        Process.Start(fileDir);
                                    }
                                    else
                                    {
                                        MessageBox.ShowOK(Resources.Documentbeheer_ToonDocument_Document_niet_gevonden, MessageBoxIcon.Asterisk);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorMelding(ex, bestandsnaam, documentGroepId);
            }
        }

        /// <summary>
        /// Verwijdert het bestand uit de gekende directory.
        /// </summary>
        /// <param name="filename">De bestandsnaam van het te verwijderen bestand</param>
        /// <param name="document">De naam van het document</param>
        public void VerwijderBestand(string filename, Document document)
        {
            try
            {
                // A document's files live in the folder of its current group. With no group
                // nothing happens, and a missing file is ignored.
                if (document.Documentgroep != null)
                {
                    var activeDir = SettingsBase<Firma>.Settings.DocumentPath.Trim();
                    activeDir = ReturnPath(activeDir, document.Documentgroep);
                    var filedir = Path.Combine(activeDir, filename);
                    if (File.Exists(filedir))
                    {
                        // File.Delete cannot remove a read-only file, so the flag is cleared
                        // first.
                        var target = new FileInfo(filedir)
                        {
                            IsReadOnly = false
                        };

                        target.Refresh();
                        File.Delete(filedir);
                    }
                }
            }
            catch (Exception ex)
            {
                // Without a group no message is shown, since the message needs a group ID.
                if (document.Documentgroep != null) ErrorMelding(ex, filename, document.Documentgroep.ID);
            }
        }

        /// <summary>
        /// Toont alle paths.
        /// </summary>
        /// <param name="document">Het document</param>
        public List<string> ToonPathAll(Document document)
        {
            // Collects the full paths of the document's files that exist on disk, skipping empty
            // names and missing files. On an exception a message is shown and the paths found so
            // far are still returned.
            var res = new List<string>();
            var bestandsnaam = "";
            var documentGroepId = -1;

            try
            {
                if (document.Documentgroep != null)
                {
                    documentGroepId = document.Documentgroep.ID;
                    var activeDir = SettingsBase<Firma>.Settings.DocumentPath.Trim();
                    activeDir = ReturnPath(activeDir, document.Documentgroep);
                    foreach (var fileName in document.GetFileNames())
                    {
                        bestandsnaam = fileName;

                        if (string.IsNullOrEmpty(fileName))
                        {
                            continue;
                        }

                        var fileDir = Path.Combine(activeDir, fileName);

                        if (File.Exists(fileDir))
                        {
                            res.Add(fileDir);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorMelding(ex, bestandsnaam, documentGroepId);
            }

            return res;
        }

        /// <summary>
        /// Verwijdert alle bestanden uit de gekende directory.
        /// </summary>
        /// <param name="document">Het document</param>
        public void VerwijderBestanden(Document document)
        {
            // Uses the same loop as ToonPathAll, but makes each existing file writable and deletes
            // it. A failure shows a message and stops the loop, leaving the later files in place.
            var bestandsnaam = "";
            var documentGroepId = -1;

            try
            {
                if (document.Documentgroep != null)
                {
                    documentGroepId = document.Documentgroep.ID;
                    var activeDir = SettingsBase<Firma>.Settings.DocumentPath.Trim();
                    activeDir = ReturnPath(activeDir, document.Documentgroep);
                    foreach (var fileName in document.GetFileNames())
                    {
                        bestandsnaam = fileName;
                        if (string.IsNullOrEmpty(fileName))
                        {
                            continue;
                        }

                        var fileDir = Path.Combine(activeDir, fileName);

                        if (File.Exists(fileDir))
                        {
                            var target = new FileInfo(fileDir)
                            {
                                IsReadOnly = false
                            };

                            target.Refresh();
                            File.Delete(fileDir);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorMelding(ex, bestandsnaam, documentGroepId);
            }
        }

        /// <summary>
        /// Downloadt een document naar het bureaublad.
        /// </summary>
        /// <param name="filename">De bestandsnaam van het te downloaden bestand</param>
        /// <param name="documentGroepId">De id van de documentgroep.</param>
        public void DownloadDocument(string filename, int documentGroepId)
        {
            // Copies the file to the current user's desktop under the same name. File.Copy without
            // overwrite throws when a file of that name is already there, which ends in the error
            // message. An unknown group or a missing file does nothing.
            try
            {
                var uow = GetUow();
                var documentGroepRate = new XPQuery<Documentgroep>(uow.Session)
                    .FirstOrDefault(a => a.ID == documentGroepId);
                if (documentGroepRate != null)
                {
                    var activeDir = SettingsBase<Firma>.Settings.DocumentPath.Trim();
                    activeDir = ReturnPath(activeDir, documentGroepRate);
                    var filedir = Path.Combine(activeDir, filename);

                    if (File.Exists(filedir))
                    {
                        var fileLocation = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

                        File.Copy(filedir, Path.Combine(fileLocation, filename));
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorMelding(ex, filename, documentGroepId);
            }
        }

        /// <summary>
        /// Werkt een bestaande documentgroep bij.
        /// </summary>
        /// <param name="doc">Het document waaraan de documenten zijn gekoppeld.</param>
        /// <param name="iCustomXpObject">Het bestaande documentgroep element.</param>
        public void WijzigDocument(ICustomXPObject doc, ICustomXPObject iCustomXpObject)
        {
            var filename = "";
            var documentgroepId = -1;

            try
            {
                // Moves the document's files from its current group folder to the folder of
                // iCustomXpObject; if either argument has another type, nothing happens. The
                // document gets the new group first, so ReturnPath below gives the new folder for
                // document.Documentgroep, while oudeDocumentgroep keeps the old one.
                if (doc is Document document && iCustomXpObject is Documentgroep documentgroep)
                {
                    var oudeDocumentgroep = document.Documentgroep;
                    document.Documentgroep = documentgroep.Clone(document.Session);
                    documentgroepId = oudeDocumentgroep.ID;

                    // i is the position in GetFileNames and decides which Bestandsnaam field gets
                    // a renamed file: 0 is N, 1 is F, 2 is D and 3 is E. Empty names still advance
                    // it, so later positions stay aligned. This relies on GetFileNames listing the
                    // names in that order.
                    var i = 0;

                    foreach (var currentFileName in document.GetFileNames())
                    {
                        filename = currentFileName;
                        if (string.IsNullOrEmpty(currentFileName))
                        {
                            i++;
                            continue;
                        }


                        var oldFilePath = SettingsBase<Firma>.Settings.DocumentPath.Trim();
                        var oldDocgroepPath = ReturnPath(oldFilePath, oudeDocumentgroep);
                        var berekendeOudeActive = Path.Combine(oldDocgroepPath, currentFileName);

                        var newFilePath = SettingsBase<Firma>.Settings.DocumentPath.Trim();
                        var newDocgroepPath = ReturnPath(newFilePath, document.Documentgroep);
                        var berekendeNieuweActive = Path.Combine(newDocgroepPath, currentFileName);

                        // FileExist gives a free name in the new folder and creates that folder.
                        // It returns an empty string when the old file is missing, and the file is
                        // then skipped. Example: "D:\Docs\1\4\x.pdf" moved to group 7 under root 2
                        // becomes "D:\Docs\2\7\x.pdf", or "x(1).pdf" if that name is taken.
                        var destFilePathExtended = FileExist(berekendeOudeActive, berekendeNieuweActive, newDocgroepPath);

                        if (File.Exists(berekendeOudeActive) && !string.IsNullOrEmpty(destFilePathExtended))
                        {
                            var source = new FileInfo(berekendeOudeActive)
                            {
                                IsReadOnly = false
                            };

                            source.Refresh();

                            switch (i)
                            {
                                case 0:
                                    document.BestandsnaamN = Path.GetFileName(destFilePathExtended);
                                    break;
                                case 1:
                                    document.BestandsnaamF = Path.GetFileName(destFilePathExtended);
                                    break;
                                case 2:
                                    document.BestandsnaamD = Path.GetFileName(destFilePathExtended);
                                    break;
                                case 3:
                                    document.BestandsnaamE = Path.GetFileName(destFilePathExtended);
                                    break;
                            }

                            // Copy then delete acts as a move. The copy does not overwrite, and
                            // the old file is removed only after the copy succeeded.
                            File.Copy(berekendeOudeActive, destFilePathExtended);
                            File.Delete(berekendeOudeActive);
                        }
                        i++;
                    }

                    // Links of this document that pointed at the old group are moved to the new
                    // group and saved one by one.
                    foreach (var documentlink in document.DocumentLinkCollection.Where(x => x.Documentgroep.ID == oudeDocumentgroep.ID))
                    {
                        documentlink.Documentgroep = documentgroep.Clone(document.Session);
                        documentlink.Save();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorMelding(ex, filename, documentgroepId);
            }
        }

        /// <summary>
        /// Verkrijgt een lijst met documenten.
        /// </summary>
        /// <param name="recordId">Het RecordID van het document.</param>
        /// <returns>De documentenlijst</returns>
        public IList<Document> LijstDocumenten(int recordId)
        {
            // Returns all documents with this RecordID. After an error the message is shown and
            // null is returned, so callers must handle null.
            try
            {
                var uow = GetUow();
                var docs = new XPQuery<Document>(uow.Session);
                return docs.Where(a => a.RecordID == recordId).ToList();
            }
            catch (Exception ex)
            {
                MessageBox.ShowOK(ex.Message, MessageBoxIcon.Asterisk);
            }

            return null;
        }

        /// <summary>
        /// Verkrijgt het aantal documenten.
        /// </summary>
        /// <returns>Het aantal documenten</returns>
        public int? CountDocumenten(int recordId, int documentgroepId)
        {
            // The count stays 0 on error, so the method never returns null despite its nullable
            // type, and 0 cannot tell "none" from "failed".
            var count = 0;
            try
            {
                var uow = GetUow();
                var docs = new XPQuery<Document>(uow.Session);
                count = docs.Count(a => a.RecordID == recordId && a.Documentgroep.ID == documentgroepId);
            }
            catch (Exception ex)
            {
                MessageBox.ShowOK(ex.Message, MessageBoxIcon.Asterisk);
            }

            return count;
        }

        /// <summary>
        /// Creeert de directory van de bestanden.
        /// </summary>
        public void CreateDirectory()
        {
            // The root query runs outside the try, so a database error here reaches the caller.
            var uow = GetUow();
            
            var documentGroepRootList =
                new XPQuery<Documentgroep>(uow.Session)
                    .Where(a => a.Parent == null)
                    .ToList();

            try
            {
                // Each root's folder must already exist; LookForChildren then creates the folders
                // of its subtree. At the first root without a folder a message is shown, and the
                // remaining roots are not processed.
                foreach (var documentGroep in documentGroepRootList)
                {
                    if (Directory.Exists(Path.Combine(SettingsBase<Firma>.Settings.DocumentPath.Trim(), documentGroep.ID.ToString())))
                    {
                        LookForChildren(documentGroep);
                    }

                    else
                    {
                        MessageBox.ShowOK(Resources.Documentbeheer_CreateDirectory_, MessageBoxIcon.Asterisk);

                        return;
                    }
                }
            }
            catch (UnauthorizedAccessException)
            {
                // Missing rights are reported to the user; any other exception is only logged,
                // without a message.
                const string onvResult = "U beschikt over onvoldoende rechten tot het documentenbeheer.\nGelieve contact op te nemen met uw systeembeheerder.";
                
                MessageBox.ShowOK(onvResult, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                LogHandler.Instance.LogError(LogTypeEnum.Error, ex, "Documentbeheer - " + ex.Message + " - " + ex.StackTrace, false);
            }
        }
        #endregion

    }

}
