/*
 * Fills the merge-field objects of a correspondence run with building, office, user and letter
 * data, and drives the run from attachment copying to printing, mailing and cleanup. Each Update
 * method walks _mergeDataCollection and writes only to objects that implement the matching
 * merge-field interface; each returns at once when the collection is null.
 * ProcessBriefwisselingBeforeSave must run before ProcessBriefwisselingAfterSave. It resets
 * _tempDocuments and creates _tempFolder, which the second call extends and uses for letters,
 * combined output, records, print lists and mails. UpdateGebouwInfo can set BRIEFPLAATS, which
 * UpdateBriefInfo then keeps.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Xpo;
using Wellevel.Framework.Splash;
using Wellevel.Framework.UI;
using Wellevel.RichEditor.Objects;
using Cytato.BusinessLogic.Vertalingen.Literals;
using Cytato.Data;
using Cytato.Data.Modules.BRF.Data;
using Cytato.Data.Modules.BRF.Data.Enums;
using Cytato.Data.Modules.BRF.Data.MergeFields;
using Cytato.Data.Modules.BRF.Data.MergeFields.Interfaces;
using Cytato.Data.Modules.BRF.Data.NP;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.SYS.Data;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Settings;
using Cytato.Data.Settings.Base;

namespace Cytato.BusinessLogic.Modules.BRF.Logic
{
    public partial class BriefwisselingLogic
    {
        /// <summary>
        /// Copies building code, name, address, and postcode plus place into each building-aware
        /// merge object. The building comes from the settings or, when none is set, from the
        /// object's own GebouwFk if that is above zero. With load true, objects that already have a
        /// GEBOUWCODE are skipped entirely, BRIEFPLAATS included. Without a building the four
        /// fields are cleared.
        /// </summary>
        public void UpdateGebouwInfo(bool load)
        {
            if (_mergeDataCollection == null) return;

            foreach (var mergeDataObject in _mergeDataCollection)
            {
                var mergeDataGebouwObject = mergeDataObject as IMergeFieldsGebouw;
                if (mergeDataGebouwObject == null) continue;

                var gebouw = _briefwisselingSettings.Gebouw;

                if (gebouw == null)
                {
                    if (mergeDataGebouwObject.GebouwFk > 0)
                    {
                        gebouw = _uow.GetObjectByKey<Gebouw>(mergeDataGebouwObject.GebouwFk);
                    }
                }

                if (load && !string.IsNullOrEmpty(mergeDataGebouwObject.GEBOUWCODE))
                {
                    continue;
                }

                if (gebouw != null)
                {
                    mergeDataGebouwObject.GEBOUWCODE = gebouw.Code;
                    mergeDataGebouwObject.GEBOUWNAAM = gebouw.Naam;
                    mergeDataGebouwObject.GEBOUWADRES = gebouw.Adres;
                    // Postcode and place are joined with one space, so 9000 and Gent give "9000
                    // Gent".
                    mergeDataGebouwObject.GEBOUWWOONPLAATS = gebouw.Postcode + " " + gebouw.Woonplaats;
                }
                else
                {
                    mergeDataGebouwObject.GEBOUWCODE = string.Empty;
                    mergeDataGebouwObject.GEBOUWNAAM = string.Empty;
                    mergeDataGebouwObject.GEBOUWADRES = string.Empty;
                    mergeDataGebouwObject.GEBOUWWOONPLAATS = string.Empty;
                }

                var mergeDataBriefObject = mergeDataObject as IMergeFieldsBrief;
                // BRIEFPLAATS is only set for objects that implement both the building and the
                // letter interface.
                if (mergeDataBriefObject == null) continue;

                if (gebouw?.KantoorLocatie?.Woonplaats != null)
                {
                    // Takes everything after the first space of the office's Woonplaats, so "9000
                    // Gent" gives "Gent". With no space, IndexOf returns -1 and the whole string
                    // is kept.
                    mergeDataBriefObject.BRIEFPLAATS = gebouw.KantoorLocatie.Woonplaats.Substring(gebouw.KantoorLocatie.Woonplaats.IndexOf(' ') + 1,
                        gebouw.KantoorLocatie.Woonplaats.Length - gebouw.KantoorLocatie.Woonplaats.IndexOf(' ') - 1);
                }
                else
                {
                    mergeDataBriefObject.BRIEFPLAATS = string.Empty;
                }

                // When the building's office gave no place, the head office of the current
                // application is queried, once per object. Its Woonplaats is cut the same way.
                if (!string.IsNullOrEmpty(mergeDataBriefObject.BRIEFPLAATS)) continue;

                var hoofdkantoor = _uow.Query<KantoorLocatie>().FirstOrDefault(l => l.Hoofdkantoor && l.Licentie != null && l.Licentie.Applicatie == Global.Data.Applicatie);
                if (hoofdkantoor?.Woonplaats != null)
                {
                    mergeDataBriefObject.BRIEFPLAATS = hoofdkantoor.Woonplaats.Substring(hoofdkantoor.Woonplaats.IndexOf(' ') + 1,
                        hoofdkantoor.Woonplaats.Length - hoofdkantoor.Woonplaats.IndexOf(' ') - 1);
                }
                else
                {
                    mergeDataBriefObject.BRIEFPLAATS = string.Empty;
                }
            }
        }

        /// <summary>
        /// Copies the head office of the current application into every office-aware merge object:
        /// name, address, contact data, and the opening and closing texts in four languages. The
        /// head office is queried once. If none exists, the fields are left as they were, whereas
        /// UpdateGebouwKantoorInfo clears its fields when a building has no office.
        /// </summary>
        public void UpdateHoofdkantoorInfo()
        {
            if (_mergeDataCollection == null) return;

            var kantoorLocatie = _uow.Query<KantoorLocatie>().FirstOrDefault(l => l.Hoofdkantoor && l.Licentie != null && l.Licentie.Applicatie == Global.Data.Applicatie);

            foreach (var mergeDataObject in _mergeDataCollection)
            {
                var mergeDataKantoorObject = mergeDataObject as IMergeFieldsKantoor;
                if (mergeDataKantoorObject == null) continue;

                if (kantoorLocatie != null)
                {
                    mergeDataKantoorObject.HOOFDKANTOORNAAM = kantoorLocatie.Naam;
                    mergeDataKantoorObject.HOOFDKANTOORADRES = kantoorLocatie.Adres;
                    mergeDataKantoorObject.HOOFDKANTOORWOONPLAATS = kantoorLocatie.Woonplaats;
                    mergeDataKantoorObject.HOOFDKANTOORHANDELSREGISTER = kantoorLocatie.HandelsregisterNummer;
                    mergeDataKantoorObject.HOOFDKANTOORONDERNEMINGSNUMMER = kantoorLocatie.Ondernemingsnummer;
                    mergeDataKantoorObject.HOOFDKANTOORTELEFOON = kantoorLocatie.Telefoon;
                    mergeDataKantoorObject.HOOFDKANTOORTELEFOON2 = kantoorLocatie.Telefoon2;
                    mergeDataKantoorObject.HOOFDKANTOORFAX = kantoorLocatie.TeleFax;
                    mergeDataKantoorObject.HOOFDKANTOORFAX2 = kantoorLocatie.TeleFax2;
                    mergeDataKantoorObject.HOOFDKANTOOREMAIL = kantoorLocatie.Email;
                    mergeDataKantoorObject.HOOFDKANTOOREMAIL2 = kantoorLocatie.Email2;
                    mergeDataKantoorObject.HOOFDKANTOOREMAIL3 = kantoorLocatie.Email3;
                    mergeDataKantoorObject.HOOFDKANTOOREMAIL4 = kantoorLocatie.Email4;
                    mergeDataKantoorObject.HOOFDKANTOORWEBSITE = kantoorLocatie.Website;
                    mergeDataKantoorObject.HOOFDKANTOORWEBSITE2 = kantoorLocatie.Website2;
                    mergeDataKantoorObject.HOOFDKANTOORBIV = kantoorLocatie.Biv;

                    mergeDataKantoorObject.HOOFDKANTOOROPENINGSUREN_N = kantoorLocatie.OpenTekstN;
                    mergeDataKantoorObject.HOOFDKANTOOROPENINGSUREN_F = kantoorLocatie.OpenTekstF;
                    mergeDataKantoorObject.HOOFDKANTOOROPENINGSUREN_D = kantoorLocatie.OpenTekstD;
                    mergeDataKantoorObject.HOOFDKANTOOROPENINGSUREN_E = kantoorLocatie.OpenTekstE;

                    mergeDataKantoorObject.HOOFDKANTOORSLUITINGSUREN_N = kantoorLocatie.GeslotenTekstN;
                    mergeDataKantoorObject.HOOFDKANTOORSLUITINGSUREN_F = kantoorLocatie.GeslotenTekstF;
                    mergeDataKantoorObject.HOOFDKANTOORSLUITINGSUREN_D = kantoorLocatie.GeslotenTekstD;
                    mergeDataKantoorObject.HOOFDKANTOORSLUITINGSUREN_E = kantoorLocatie.GeslotenTekstE;
                }
            }
        }

        /// <summary>
        /// Fills the GEBOUWKANTOOR fields of each office-aware merge object from its building's
        /// office. The building comes from the settings or, failing that, from the object's
        /// GebouwFk when it also implements IMergeFieldsGebouw. Objects without a building are
        /// skipped with their fields unchanged. A building without an office clears all the fields.
        /// </summary>
        public void UpdateGebouwKantoorInfo()
        {
            if (_mergeDataCollection == null) return;

            foreach (var mergeDataObject in _mergeDataCollection)
            {
                var mergeDataKantoorObject = mergeDataObject as IMergeFieldsKantoor;
                if (mergeDataKantoorObject == null) continue;

                var gebouw = _briefwisselingSettings.Gebouw;

                if (gebouw == null)
                {
                    var mergeDataGebouwObject = mergeDataObject as IMergeFieldsGebouw;
                    if (mergeDataGebouwObject == null) continue;

                    gebouw = _uow.GetObjectByKey<Gebouw>(mergeDataGebouwObject.GebouwFk);
                }

                if (gebouw == null) continue;

                var kantoorLocatie = gebouw.KantoorLocatie;

                if (kantoorLocatie != null)
                {
                    mergeDataKantoorObject.GEBOUWKANTOORNAAM = kantoorLocatie.Naam;
                    mergeDataKantoorObject.GEBOUWKANTOORADRES = kantoorLocatie.Adres;
                    mergeDataKantoorObject.GEBOUWKANTOORWOONPLAATS = kantoorLocatie.Woonplaats;
                    mergeDataKantoorObject.GEBOUWKANTOORHANDELSREGISTER = kantoorLocatie.HandelsregisterNummer;
                    mergeDataKantoorObject.GEBOUWKANTOORONDERNEMINGSNUMMER = kantoorLocatie.Ondernemingsnummer;
                    mergeDataKantoorObject.GEBOUWKANTOORTELEFOON = kantoorLocatie.Telefoon;
                    mergeDataKantoorObject.GEBOUWKANTOORTELEFOON2 = kantoorLocatie.Telefoon2;
                    mergeDataKantoorObject.GEBOUWKANTOORFAX = kantoorLocatie.TeleFax;
                    mergeDataKantoorObject.GEBOUWKANTOORFAX2 = kantoorLocatie.TeleFax2;
                    mergeDataKantoorObject.GEBOUWKANTOOREMAIL = kantoorLocatie.Email;
                    mergeDataKantoorObject.GEBOUWKANTOOREMAIL2 = kantoorLocatie.Email2;
                    mergeDataKantoorObject.GEBOUWKANTOOREMAIL3 = kantoorLocatie.Email3;
                    mergeDataKantoorObject.GEBOUWKANTOOREMAIL4 = kantoorLocatie.Email4;
                    mergeDataKantoorObject.GEBOUWKANTOORWEBSITE = kantoorLocatie.Website;
                    mergeDataKantoorObject.GEBOUWKANTOORWEBSITE2 = kantoorLocatie.Website2;
                    mergeDataKantoorObject.GEBOUWKANTOORBIV = kantoorLocatie.Biv;

                    mergeDataKantoorObject.GEBOUWKANTOOROPENINGSUREN_N = kantoorLocatie.OpenTekstN;
                    mergeDataKantoorObject.GEBOUWKANTOOROPENINGSUREN_F = kantoorLocatie.OpenTekstF;
                    mergeDataKantoorObject.GEBOUWKANTOOROPENINGSUREN_D = kantoorLocatie.OpenTekstD;
                    mergeDataKantoorObject.GEBOUWKANTOOROPENINGSUREN_E = kantoorLocatie.OpenTekstE;

                    mergeDataKantoorObject.GEBOUWKANTOORSLUITINGSUREN_N = kantoorLocatie.GeslotenTekstN;
                    mergeDataKantoorObject.GEBOUWKANTOORSLUITINGSUREN_F = kantoorLocatie.GeslotenTekstF;
                    mergeDataKantoorObject.GEBOUWKANTOORSLUITINGSUREN_D = kantoorLocatie.GeslotenTekstD;
                    mergeDataKantoorObject.GEBOUWKANTOORSLUITINGSUREN_E = kantoorLocatie.GeslotenTekstE;
                }
                else
                {
                    mergeDataKantoorObject.GEBOUWKANTOORNAAM = string.Empty;
                    mergeDataKantoorObject.GEBOUWKANTOORADRES = string.Empty;
                    mergeDataKantoorObject.GEBOUWKANTOORWOONPLAATS = string.Empty;
                    mergeDataKantoorObject.GEBOUWKANTOORHANDELSREGISTER = string.Empty;
                    mergeDataKantoorObject.GEBOUWKANTOORONDERNEMINGSNUMMER = string.Empty;
                    mergeDataKantoorObject.GEBOUWKANTOORTELEFOON = string.Empty;
                    mergeDataKantoorObject.GEBOUWKANTOORTELEFOON2 = string.Empty;
                    mergeDataKantoorObject.GEBOUWKANTOORFAX = string.Empty;
                    mergeDataKantoorObject.GEBOUWKANTOORFAX2 = string.Empty;
                    mergeDataKantoorObject.GEBOUWKANTOOREMAIL = string.Empty;
                    mergeDataKantoorObject.GEBOUWKANTOOREMAIL2 = string.Empty;
                    mergeDataKantoorObject.GEBOUWKANTOOREMAIL3 = string.Empty;
                    mergeDataKantoorObject.GEBOUWKANTOOREMAIL4 = string.Empty;
                    mergeDataKantoorObject.GEBOUWKANTOORWEBSITE = string.Empty;
                    mergeDataKantoorObject.GEBOUWKANTOORWEBSITE2 = string.Empty;
                    mergeDataKantoorObject.GEBOUWKANTOORBIV = string.Empty;

                    mergeDataKantoorObject.GEBOUWKANTOOROPENINGSUREN_N = string.Empty;
                    mergeDataKantoorObject.GEBOUWKANTOOROPENINGSUREN_F = string.Empty;
                    mergeDataKantoorObject.GEBOUWKANTOOROPENINGSUREN_D = string.Empty;
                    mergeDataKantoorObject.GEBOUWKANTOOROPENINGSUREN_E = string.Empty;

                    mergeDataKantoorObject.GEBOUWKANTOORSLUITINGSUREN_N = string.Empty;
                    mergeDataKantoorObject.GEBOUWKANTOORSLUITINGSUREN_F = string.Empty;
                    mergeDataKantoorObject.GEBOUWKANTOORSLUITINGSUREN_D = string.Empty;
                    mergeDataKantoorObject.GEBOUWKANTOORSLUITINGSUREN_E = string.Empty;
                }
            }
        }

        /// <summary>
        /// Copies the logged-in user's initials, names, function and contact data into each
        /// user-aware merge object. With no user, nothing changes.
        /// </summary>
        public void UpdateGebruikerInfo()
        {
            if (Global.Data.User == null) return;
            if (_mergeDataCollection == null) return;

            foreach (var mergeDataObject in _mergeDataCollection)
            {
                var mergeDataGebruikerObject = mergeDataObject as IMergeFieldsGebruiker;
                if (mergeDataGebruikerObject == null) continue;

                mergeDataGebruikerObject.GEBRUIKERINITIALEN = Global.Data.User.Initialen;
                mergeDataGebruikerObject.GEBRUIKERNAAM = Global.Data.User.Naam;
                mergeDataGebruikerObject.GEBRUIKERVOORNAAM = Global.Data.User.Voornaam;
                mergeDataGebruikerObject.GEBRUIKERFUNCTIE = Global.Data.User.Functie;
                mergeDataGebruikerObject.GEBRUIKERTELEFOON = Global.Data.User.Telefoon;
                mergeDataGebruikerObject.GEBRUIKERFAX = Global.Data.User.Fax;
                mergeDataGebruikerObject.GEBRUIKERGSM = Global.Data.User.Gsm;
                mergeDataGebruikerObject.GEBRUIKERTELEFOONINTERN = Global.Data.User.TelefoonIntern;
                mergeDataGebruikerObject.GEBRUIKEREMAIL = Global.Data.User.Email;
            }
        }

        /// <summary>
        /// Sets the letter fields of each letter merge object. TYPEBRIEF and BETREFT only change
        /// when a BriefType in briefTypeList matches the object's template Guid, and BETREFT then
        /// goes through GetBetreft, which throws for an unknown language. The head office is
        /// queried once before the loop. The building office comes from the settings, not from the
        /// object.
        /// </summary>
        public void UpdateBriefInfo(IList<BriefType> briefTypeList)
        {
            if (_mergeDataCollection == null) return;

            var hoofdkantoor = _uow.Query<KantoorLocatie>().FirstOrDefault(l => l.Hoofdkantoor && l.Licentie != null && l.Licentie.Applicatie == Global.Data.Applicatie);

            var kantoorLocatie = _briefwisselingSettings.Gebouw?.KantoorLocatie;

            foreach (var globalDataObject in _mergeDataCollection)
            {
                var mergeDataBriefObject = globalDataObject as IMergeFieldsBrief;

                if (mergeDataBriefObject == null) continue;

                var briefType = briefTypeList.FirstOrDefault(l => l.Guid == globalDataObject.SjabloonGuid);
                if (briefType != null)
                {
                    mergeDataBriefObject.TYPEBRIEF = briefType.Omschrijving;
                    mergeDataBriefObject.BETREFT = GetBetreft(globalDataObject.TaalObject, globalDataObject.AppendBetreftStr);
                }

                var briefwisseling = _briefwisselingGlobal.BriefwisselingCollection.FirstOrDefault(l => l.BriefType.Guid == globalDataObject.SjabloonGuid);
                // The number uses the custom format 0000/00000, so a numeric Nummer of 12 gives
                // "0000/00012". Without a matching Briefwisseling, the text "0000/00000" is
                // written.
                mergeDataBriefObject.NUMMERBRIEF = briefwisseling != null ? $"{briefwisseling.Nummer:0000/00000}" : "0000/00000";
                mergeDataBriefObject.DATUMBRIEF = _briefwisselingSettings.Datum.ToString("dd/MM/yyyy");

                mergeDataBriefObject.DOSSIER = _briefwisselingSettings.Dossier != null ? _briefwisselingSettings.Dossier.Nummer : string.Empty;

                // A BRIEFPLAATS that is already set, for example by UpdateGebouwInfo, is kept.
                if (!string.IsNullOrEmpty(mergeDataBriefObject.BRIEFPLAATS)) continue;

                // The firm setting chooses either the head office or the office of the settings
                // building. The part after the first space of its Woonplaats is used, or the whole
                // value when it has no space. The result is an empty string when there is no
                // place.
                mergeDataBriefObject.BRIEFPLAATS = SettingsBase<Firma>.Settings.BriefwisselingBriefPlaats == KantoorLocatieSelectorType.Hoofdkantoor
                    ? (!string.IsNullOrEmpty(hoofdkantoor?.Woonplaats) ? (hoofdkantoor.Woonplaats.Contains(" ") ? hoofdkantoor.Woonplaats.Substring(hoofdkantoor.Woonplaats.IndexOf(' ') + 1, hoofdkantoor.Woonplaats.Length - hoofdkantoor.Woonplaats.IndexOf(' ') - 1) : hoofdkantoor.Woonplaats) : string.Empty)
                    : (!string.IsNullOrEmpty(kantoorLocatie?.Woonplaats) ? (kantoorLocatie.Woonplaats.Contains(" ") ? kantoorLocatie.Woonplaats.Substring(kantoorLocatie.Woonplaats.IndexOf(' ') + 1, kantoorLocatie.Woonplaats.Length - kantoorLocatie.Woonplaats.IndexOf(' ') - 1) : kantoorLocatie.Woonplaats) : string.Empty);
            }
        }

        /// <summary>
        /// Returns the document variables with the user's signature as a multi-language RTF
        /// variable named GEBRUIKERHANDTEKENING. Global.Data.User must be set, because its
        /// Handtekening is read while the list is built.
        /// </summary>
        public List<CustomDocumentVariable> GetDocumentVariables(IList<BriefType> brieftypeList)
        {
            var variables = new List<CustomDocumentVariable>
            {
                new CustomDocumentVariable
                {
                    DataSource = new List<object>{Global.Data.User},
                    VariableName = "GEBRUIKERHANDTEKENING",
                    VariableButtonName = string.Empty,
                    VariableRtfUrl = Global.Data.User.Handtekening,
                    Rtf = true,
                    MultiLanguage = true
                }
            };

            if (brieftypeList == null || !brieftypeList.Any())
            {
                brieftypeList = new List<BriefType> { _briefwisselingSettings.BriefType };

                if (_briefwisselingSettings.BriefType2 != null)
                {
                    brieftypeList.Add(_briefwisselingSettings.BriefType2);
                }
            }

            foreach (var briefType in brieftypeList)
            {
            }

            return variables;
        }

        /// <summary>
        /// Lists name and communication address for each merge row marked COM_AANGETEKEND whose
        /// WType is Klant or Leverancier and that is a MergeFieldsMailing. Other rows are skipped.
        /// _mergeDataCollection must be set before calling.
        /// </summary>
        public List<Aangetekend> GetAangetekend()
        {
            var result = new List<Aangetekend>();

            foreach (var mergeData in _mergeDataCollection.Where(l => l.COM_AANGETEKEND))
            {
                if (mergeData.WType == typeof(Klant) || mergeData.WType == typeof(Leverancier))
                {
                    var mergeDataMailing = mergeData as MergeFieldsMailing;
                    if (mergeDataMailing == null) continue;

                    result.Add(new Aangetekend
                    {
                        Adres = mergeDataMailing.COMMUNICATIEADRES,
                        Gemeente = mergeDataMailing.COMMUNICATIEWOONPLAATS,
                        Naam1 = mergeDataMailing.NAAM1,
                        Naam2 = mergeDataMailing.NAAM2
                    });
                }
            }
            return result;
        }

        /// <summary>
        /// Starts a run: it resets _tempDocuments, creates a folder named BRF_NEW_ plus a new Guid
        /// under the app temp folder, and copies the attachments into its ATTACHMENTS subfolder.
        /// The returned path is _tempFolder, which ProcessBriefwisselingAfterSave reuses, so this
        /// call must come first.
        /// </summary>
        public string ProcessBriefwisselingBeforeSave(List<BriefwisselingBijlageRow> bijlageDocumenten)
        {
            _tempDocuments = new List<BriefwisselingTempDocument>();
            _tempFolder = Path.Combine(Global.Data.GetTempAppFolder(), $"BRF_NEW_{Guid.NewGuid()}");

            // maak een temporary directory aan
            Directory.CreateDirectory(_tempFolder);

            WaitManager<FWaitForm>.SendCommand(null, WaitFormCommand.ChangeText, Resources.BriefwisselingLogic_ProcessBriefwisselingBeforeSave_Bijlagen_kopiëren_naar_temp_folder_);
            // bijlage folder aanmaken in die folders
            var attachmentsFolder = Path.Combine(_tempFolder, "ATTACHMENTS");
            Directory.CreateDirectory(attachmentsFolder);

            // Attachments whose copy failed are missing from _tempDocuments, so they are neither
            // mailed nor printed.
            _tempDocuments.AddRange(CopyBijlagenNaarTempFolder(attachmentsFolder, bijlageDocumenten));

            return _tempFolder;
        }

        /// <summary>
        /// Finishes a run started by ProcessBriefwisselingBeforeSave. It adds the letter documents
        /// to the attachments already in _tempDocuments, moves files into LETTERS, and stores
        /// records when BewarenInBriefWisseling is set. Unless SaveOnly, it prints or combines per
        /// communication type and then sends the mails. Last, it removes the global record or the
        /// concepts as needed and closes the wait form.
        /// </summary>
        public async Task ProcessBriefwisselingAfterSave(List<BriefwisselingTempDocument> tempDocuments, bool afdrukApart, bool faxApart, bool aangetekendApart, bool bijlageAfdruk, PrinterSettings bijlagePrinterSettings, IList<BriefType> briefTypes, Form parentForm = null)
        {
            _tempDocuments.AddRange(tempDocuments);
            // A null bijlagePrinterSettings keeps the printer settings already held.
            if (bijlagePrinterSettings != null)
            {
                _bijlagePrinterSettings = bijlagePrinterSettings;
            }
            // output folder
            var combinedFolder = Path.Combine(_tempFolder, "COMBINED");
            Directory.CreateDirectory(combinedFolder);

            // Click-and-post always combines, so the three separate-handling flags are overridden.
            if (_clickAndPost)
            {
                afdrukApart = false;
                faxApart = false;
                aangetekendApart = false;
            }

            WaitManager<FWaitForm>.SendCommand(null, WaitFormCommand.ChangeText, Resources.BriefwisselingLogic_ProcessBriefwisselingAfterSave_Brieven_kopiëren_naar_temp_folder_);
            var lettersFolder = Path.Combine(_tempFolder, "LETTERS");
            Directory.CreateDirectory(lettersFolder);

            MoveBrievenNaarTempFolder(lettersFolder, briefTypes);
            MoveAttachmentsByKindToTempFolder(briefTypes);

            // Order matters here. Detail, global attachment and individual attachment records are
            // committed before the document records are generated from _tempFolder and linked. The
            // detail records must also exist before HandleMails looks them up by EmailGuid.
            if (_briefwisselingSettings.BewarenInBriefWisseling)
            {
                WaitManager<FWaitForm>.SendCommand(null, WaitFormCommand.ChangeText, Resources.BriefwisselingLogic_ProcessBriefwisselingAfterSave_Briefwisseling_records_aanmaken_);
                GenerateBriefwisselingDetailRecords();
                WaitManager<FWaitForm>.SendCommand(null, WaitFormCommand.ChangeText, Resources.BriefwisselingLogic_ProcessBriefwisselingAfterSave_Bijlagen_records_aanmaken_);
                GenerateGlobalBijlagRecords();
                GenerateIndiBijlageRecords();
                _uow.CommitChanges();

                WaitManager<FWaitForm>.SendCommand(null, WaitFormCommand.ChangeText, @"Document records aanmaken.");
                GenerateDocumentRecords(_tempFolder);

                GenerateDocumentLinks();
                GenerateDetailDocumentLinks();

                GenerateBijlageDocuments();
            }

            if (!SaveOnly)
            {
                var combineLogic = new BriefwisselingCombineLogic();

                // Each list pairs the main documents of one communication type with their
                // attachments. OngeldigEmail documents follow the print flag, so they are handled
                // like the printed letters.
                IList<BriefwisselingSendData> afdrukData = GenerateUrlList(WijzeCommunicatie.Afdruk);
                IList<BriefwisselingSendData> ongeldigEmailData = GenerateUrlList(WijzeCommunicatie.OngeldigEmail);
                IList<BriefwisselingSendData> faxData = GenerateUrlList(WijzeCommunicatie.Fax);
                IList<BriefwisselingSendData> aangetekendData = GenerateUrlList(WijzeCommunicatie.Aangetekend);

                // Separate handling passes each document and the bijlageAfdruk flag to
                // HandlePrintSendData. Combined handling gives bijlageAfdruk to CombineAllFiles
                // instead and passes false to the handler.
                if (afdrukApart)
                {
                    HandlePrintSendData(afdrukData, bijlageAfdruk, WijzeCommunicatie.Afdruk);
                    HandlePrintSendData(ongeldigEmailData, bijlageAfdruk, WijzeCommunicatie.OngeldigEmail);
                }
                else
                {
                    HandlePrintSendData(combineLogic.CombineAllFiles(afdrukData, bijlageAfdruk, _tempFolder, _clickAndPost), false, WijzeCommunicatie.Afdruk);
                    HandlePrintSendData(combineLogic.CombineAllFiles(ongeldigEmailData, bijlageAfdruk, _tempFolder, _clickAndPost), false, WijzeCommunicatie.OngeldigEmail);
                }

                if (faxApart)
                {
                    HandlePrintSendData(faxData, bijlageAfdruk, WijzeCommunicatie.Fax);
                }
                else
                {
                    HandlePrintSendData(combineLogic.CombineAllFiles(faxData, bijlageAfdruk, _tempFolder, _clickAndPost), false, WijzeCommunicatie.Fax);
                }

                if (aangetekendApart)
                {
                    HandlePrintSendData(aangetekendData, bijlageAfdruk, WijzeCommunicatie.Aangetekend);
                }
                else
                {
                    HandlePrintSendData(combineLogic.CombineAllFiles(aangetekendData, bijlageAfdruk, _tempFolder, _clickAndPost), false, WijzeCommunicatie.Aangetekend);
                }

                // Mails go out last, after all print lists have been handled.
                await HandleMails(briefTypes, parentForm);
            }

            // The global record is deleted and committed when nothing is to be kept or when it
            // holds no Briefwisseling.
            if (!_briefwisselingSettings.BewarenInBriefWisseling || !_briefwisselingGlobal.BriefwisselingCollection.Any())
            {
                _uow.Delete(_briefwisselingGlobal);
                _uow.CommitChanges();
            }

            // With exactly one Briefwisseling, its concepts are deleted. They are copied into an
            // ArrayList first, so the deletes do not change the collection being enumerated.
            if (_briefwisselingGlobal.BriefwisselingCollection.Count == 1)
            {
                var briefwisseling = _briefwisselingGlobal.BriefwisselingCollection.First();
                if (briefwisseling.BriefwisselingConceptCollection.Any())
                {
                    foreach (BriefwisselingConcept t in new System.Collections.ArrayList(briefwisseling.BriefwisselingConceptCollection))
                    {
                        _uow.Delete(t);
                    }
                    _uow.CommitChanges();
                }
            }
            WaitManager<FWaitForm>.Close();
        }

        #region Documentbeheer

        /// <summary>
        /// True only when the document management path passes PathIsValid(true) and
        /// _requirementsDocumentBeheerValid is set.
        /// </summary>
        public bool RequirementsCheckDocumentBeheer(BriefSoort briefSoort)
        {
            return _documentbeheer.PathIsValid(true) && _requirementsDocumentBeheerValid;
        }

        #endregion
    }
}
