/*
 * Checks whether a correspondence run may start and whether it may produce output, rewrites the
 * merge data of the recipients, and saves or loads concepts and documents. All of this works on
 * state the class shares: the recipient collection _mergeDataCollection, the settings objects, the
 * chosen printer, the UnitOfWork _uow and the SaveOnly switch. RequirementsCheck narrows a run to
 * saving only when a check fails, by clearing the printer and setting SaveOnly. The merge-field
 * update copies values by property name from each record's update fields onto its recipient. It
 * then walks nested lists of document variables, recursing into each element.
 */
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Extensions;
using Wellevel.Framework.UI;
using Dornera.Framework.Core.Extensions;
using Dornera.Framework.Mail;
using ImpromptuInterface;
using Cytato.Data.Modules.BRF.Data;
using Cytato.Data.Modules.BRF.Data.Enums;
using Cytato.Data.Modules.BRF.Data.MergeFields;
using Cytato.Data.Modules.BRF.Data.MergeFields.Interfaces;
using Cytato.Data.Modules.BRF.Data.MergeFields.UpdateFields.Interfaces;
using Cytato.Data.Modules.BRF.Data.NP;
using Cytato.Data.Modules.DOC.Data;
using Cytato.Data.Modules.HOP.Data;
using Cytato.Data.Modules.HOP.Data.Enums;
using Cytato.Data.Modules.HOP.Data.NP;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.NAW.Data.Enums;
using Cytato.Data.Settings;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cytato.Data.Settings.Base;
using Cytato.Generic.Logic;
using Cytato.Generic.Logic.Printing;
using Document = Cytato.Data.Modules.DOC.Data.Document;
using MessageBox = Wellevel.Framework.UI.MessageBox;
using Cytato.BusinessLogic.Vertalingen.Literals;

namespace Cytato.BusinessLogic.Modules.BRF.Logic
{
    public partial class BriefwisselingLogic
    {
        #region Check methods

        /// <summary>
        /// Checks one condition after another and stops at the first that fails; failures of the
        /// loaded example and of the document path show no message from here.
        /// </summary>
        public bool RequirementsCheck()
        {
            var retVal = true;

            // Reset at the start so a click-and-post choice from an earlier check does not carry
            // over.
            _clickAndPost = false;
            if (!ExampleLoaded)
                retVal = false;
            else if (
                _briefwisselingSettings.DocumentenGroepKlant == null ||
                _briefwisselingSettings.DocumentenGroepLeverancier == null)
            {
                MessageBox.ShowOK(Resources.BriefwisselingLogic_RequirementsCheck_Documentgroep_is_verplicht__Gelieve_deze_in_te_vullen_, MessageBoxIcon.Asterisk);
                retVal = false;
            }
            else if (!_documentbeheer.PathIsValid(true))
                retVal = false;
            else if (_briefwisselingSettings.Datum == DateTime.MinValue)
            {
                MessageBox.ShowOK(Resources.BriefwisselingLogic_RequirementsCheck_Gelieve_een_datum_voor_deze_briefwisseling_op_te_geven_, MessageBoxIcon.Asterisk);
                retVal = false;
            }
            else if (!SaveOnly)
            {
                // The mail check needs a tree type above 0, a recipient sent by e-mail and mail
                // settings that reload; the settings are only checked when the reload returns
                // true.
                if (_briefwisselingTreeType > 0 &&
                    _mergeDataCollection.Any(l => l.COM_EMAIL) && Cytato.Data.Global.Data.ReloadMailSettings() &&
                    !FSMailSender.Instance.CheckSettings())
                {
                    MessageBox.ShowOK(Resources.BriefwisselingLogic_RequirementsCheck_Geen_geldige_e_mail_instellingen_gevonden__Gelieve_deze_in_te_stellen_alvorens_een_briefwisseling_met_e_mails_te_versturen_, MessageBoxIcon.Asterisk);
                    retVal = false;
                }
                else if (_briefwisselingTreeType != 2 &&
                         _mergeDataCollection.Any(l => l.COM_AFDRUK && string.IsNullOrEmpty(l.COM_PRINTERSETTINGS)) &&
                         _printerSettings == null)
                {
                    MessageBox.ShowOK(Resources.BriefwisselingLogic_RequirementsCheck_Gelieve_eerst_een_printer_te_selecteren_, MessageBoxIcon.Asterisk);
                    retVal = false;
                }
                else if (_printHandler.IsClickAndPostPrinter(_printerSettings))
                {
                    _clickAndPost = true;

                    var cpLogic = new ClickAndPostLogic();
                    retVal = cpLogic.RequirementsCheck(_printerSettings, _briefwisselingGlobal, _briefwisselingSettings);
                }
            }

            // After a failure the chosen printer is forgotten and SaveOnly is set, so a later call
            // skips the mail, printer and click-and-post checks unless SaveOnly is cleared.
            if (!retVal)
            {
                _printerSettings = null;
                SaveOnly = true;
            }

            return retVal;
        }

        /// <summary>
        /// A firm setting below 1 means that document group is not filled in, and letter kinds
        /// without a case pass. The result also needs _requirementsBeforeStartValid, which is set
        /// true at the start.
        /// </summary>
        public bool RequirementsCheckBeforeStart(BriefSoort briefSoort)
        {
            var retVal = true;
            _requirementsBeforeStartValid = true;
            switch (briefSoort)
            {
                case BriefSoort.Mailing:
                    if (SettingsBase<Firma>.Settings.DocStndBrfKlant < 1 || SettingsBase<Firma>.Settings.DocStndBrfLeverancier < 1)
                    {
                        MessageBox.ShowOK(Resources.BriefwisselingLogic_RequirementsCheckBeforeStart_Documentgroep_voor_klant_en_leverancier_zijn_verplicht__Gelieve_deze_in_de_firmasettings_in_te_vullen_, MessageBoxIcon.Asterisk);
                        retVal = false;
                    }

                    break;

                // The order letter and its reminder share one check, as the specification letter
                // and its reminder do below.
                case BriefSoort.Opdracht:
                case BriefSoort.RappelOpdracht:
                    if (SettingsBase<Firma>.Settings.DocStndOpdracht < 1)
                    {
                        MessageBox.ShowOK(Resources.BriefwisselingLogic_RequirementsCheckBeforeStart_Documentgroep_voor_opdracht_is_verplicht__Gelieve_deze_in_de_firmasettings_in_te_vullen_, MessageBoxIcon.Asterisk);
                        retVal = false;
                    }

                    break;

                case BriefSoort.Bestek:
                case BriefSoort.RappelBestek:
                    if (SettingsBase<Firma>.Settings.DocStndBestek < 1)
                    {
                        MessageBox.ShowOK(Resources.BriefwisselingLogic_RequirementsCheckBeforeStart_Documentgroep_voor_bestek_is_verplicht__Gelieve_deze_in_de_firmasettings_in_te_vullen_, MessageBoxIcon.Asterisk);
                        retVal = false;
                    }

                    break;
            }

            return retVal && _requirementsBeforeStartValid;
        }

        public void SetDocumentgroepForAll(int docgroepId)
        {
            // GetObjectByKey gives null when no group has this ID, which leaves the field null.
            _documentgroepForAll = _uow.GetObjectByKey<Documentgroep>(docgroepId);
        }

        #endregion

        #region Merge fields

        public IList<int> GetKlantIds()
        {
            // Recipients without a customer (key 0 or lower) are left out; duplicates stay, so two
            // recipients of customer 5 give [5, 5].
            return _mergeDataCollection.Where(l => l.KlantFk > 0).Select(l => l.KlantFk).ToList();
        }

        /// <summary>
        /// Removes the given recipients but never empties the collection. With two recipients and
        /// both given, the first is removed and the count drops to 1, so the second is kept and set
        /// to print, the message shows and the loop ends.
        /// </summary>
        public void DeleteRecipients(IList<IMergeFieldsGlobalData> recipients)
        {
            if (recipients == null)
                return;

            foreach (var md in recipients)
            {
                if (_mergeDataCollection.Count == 1)
                {
                    md.COM_AFDRUK = true;

                    MessageBox.ShowOK(Resources.BriefwisselingLogic_DeleteRecipients_Laatste_ontvanger_verwijderen_is_niet_mogelijk_, MessageBoxIcon.Asterisk);
                    break;
                }

                _mergeDataCollection.Remove(md as MergeFieldsGlobal);
            }
        }

        /// <summary>
        /// Pas de mergevelden aan op basis van UpdateFields en de DocumentVariableAttributes.
        /// De mergeFieldsCollection wordt gevuld op het moment dat er naar het tabblad Leden/Ontvangers wordt gegaan.
        /// Als hier op Klant1, Klant2, J+..., wordt geklikt wordt de mergeFields-className uit het actieve tabblad gehaald --> Klant1. De data met deze ClassName wordt gevuld in de mergeFieldsCollection
        /// Als de gebruiker naar het wizard-tabblad gaat worden deze velden aangepast.
        /// Als de gebruiker wederom naar Leden/Ontvangers gaat wordt de tabbladnaam wederom uit de mergeFields-className uit de tab gehaald.
        /// Nu kan het zo zijn dat er minder tabbladen zijn, omdat de data van Klant meer velden heeft. De welke velden niet gevuld zijn wordt in WizardTreeTab bepaald op basis van de ExpandoObject Properties.
        /// Dus als er geen Klant J+1 meer is, dan is die niet meer zichtbaar.
        /// Vanuit de database worden deze velden gevuld met de standaard: Klant1.
        /// Nu is het Velden_Klant_Beginstanden_ChangeValues() die achteraf de beginstanden maakt. Alle verwijzingen naar Klant J+1 wordt uit de data verwijderd.
        ///
        /// Het verzamelen en andere beginstanden hoeft maar één keer te worden gedaan. Deze data wordt ook meegegeven met het MergeScherm voor andere Briefwisselingen.
        /// Door opnieuw te beginnen met Velden_Klant_Beginstanden_ChangeValues hebben we de zekerheid dat er niets "herinnert" uit het scherm. Dit is beter dan teruggaan en bijvoorbeeld de it1-xml opnieuw in te laden.
        /// </summary>
        public void UpdateMergeFields()
        {
            foreach (var item in _mergeDataCollection)
            {
                UpdateMergeFields(item);
            }
        }

        public void ChangeMergePropertyValue(string propertyName, object value, string sjabloonGuid = null)
        {
            // With no template guid every recipient changes; with one, only the recipients whose
            // SjabloonGuid equals it.
            foreach (var item in _mergeDataCollection.Where(l => sjabloonGuid == null || sjabloonGuid == l.SjabloonGuid))
            {
                ChangeMergePropertyValue(item, propertyName, value);
            }
        }

        /// <summary>
        /// Works in two steps. First, each public property of the record's update fields is written
        /// by name onto the link. Then each field marked with a named DocumentVariableAttribute
        /// that holds a list is walked, and its elements are updated the same way, so nested lists
        /// are handled to any depth.
        /// </summary>
        public void UpdateMergeFields(IMergeDataLink mergeDataLink)
        {
            // No record, or update fields that aren't IMergeUpdateFields, skip only the first
            // step.
            var mergeUpdateFields = mergeDataLink.CustomXPObject?.GetMergeUpdateFields(mergeDataLink.WType) as IMergeUpdateFields;
            if (mergeUpdateFields != null)
            {
                foreach (var property in mergeUpdateFields.GetType().GetProperties())
                {
                    // A property the link lacks is ignored; e.g. update fields with Naam = "X" set
                    // the link's Naam to "X".
                    ChangeMergePropertyValue(mergeDataLink, property.Name, property.GetValue(mergeUpdateFields));
                }
            }

            foreach (var f in mergeDataLink.GetType().GetFields())
            {
                var expandoAttribute = f.GetCustomAttribute<DocumentVariableAttribute>();
                if (string.IsNullOrEmpty(expandoAttribute?.Name))
                    continue;

                // Null field values and values that aren't lists are skipped.
                if (!(f.GetValue(mergeDataLink) is IEnumerable expandoList))
                    continue;

                foreach (var elem in expandoList)
                {
                    var typedElem = elem;
                    if (typedElem.GetType() == typeof(ExpandoObject))
                    {
                        // An ExpandoObject has no typed properties, so ActLike wraps it as
                        // IMergeDataLink plus the attribute's ExpandoType, and the recursive call
                        // can work on it as a merge data link.
                        typedElem = elem.ActLike<IMergeDataLink>(expandoAttribute.ExpandoType);
                    }

                    UpdateMergeFields(typedElem as IMergeDataLink);
                }
            }
        }

        /// <summary>
        /// Only a public property with exactly this name is set, and with none nothing happens; a
        /// value that doesn't fit the property's type makes SetValue throw.
        /// </summary>
        public void ChangeMergePropertyValue(IMergeDataLink dataObject, string propertyName, object value)
        {
            if (dataObject == null)
                return;

            var dataObjectType = dataObject.GetType();
            foreach (var p in dataObjectType.GetProperties())
            {
                if (p.Name != propertyName)
                    continue;

                p.SetValue(dataObject, value);
                break;
            }
        }

        public void ChangeMergeTaalObject(Taal taal)
        {
            foreach (var item in _mergeDataCollection)
            {
                // Every recipient gets the same language object.
                item.TaalObject = taal;
            }
        }

        #endregion

        #region Misc methods

        /// <summary>
        /// Works only for exactly one correspondence; otherwise nothing is saved, and the empty
        /// string returned looks the same as success.
        /// </summary>
        public string SaveConcept(Tuple<string, string, string, string> rtfTuple)
        {
            if (_briefwisselingGlobal.BriefwisselingCollection.Count != 1)
                return string.Empty;

            var briefwisseling = _briefwisselingGlobal.BriefwisselingCollection.First();
            var errorMsg = string.Empty;

            // The concept document group is the one registered under the BriefwisselingConcept
            // class guid.
            var documentgroep = _uow.Query<Documentgroep>().FirstOrDefault(l => l.ClsGuid == typeof(BriefwisselingConcept).ClsGuid());
            if (documentgroep == null)
                return Resources.BriefwisselingLogic_SaveConcept_Concept_documentgroep_kan_niet_worden_gevonden_;

            // Each save passes a new guid as merge type along with the converted data.
            var mergeType = Guid.NewGuid().ToString();
            var document = MergeDataToJson(ref documentgroep, mergeType);
            if (document == null)
                return Resources.BriefwisselingLogic_SaveConcept_Het_is_niet_mogelijk_om_de_data_te_converteren_naar_een_concept_;

            var document2 = MoveRtfToDocumentbeheer(ref documentgroep, rtfTuple, "Document voor concept");

            // Earlier concepts are deleted through a copy of the collection, so removing objects
            // can't disturb the loop; this runs only after both new documents are built.
            foreach (var bwConcept in new ArrayList(briefwisseling.BriefwisselingConceptCollection))
            {
                _uow.Delete(bwConcept);
            }
            SaveConceptToDb(ref document, ref document2);

            return errorMsg;
        }

        /// <summary>
        /// The concept record without RTF holds the merge data: its group and wizard mode are
        /// restored and its data read back by JsonToMergeData. The result is the document of the
        /// RTF record, or null when there is no single correspondence, no merge data or no RTF
        /// record.
        /// </summary>
        public Document LoadConcept()
        {
            if (_briefwisselingGlobal.BriefwisselingCollection.Count != 1)
                return null;

            var briefwisseling = _briefwisselingGlobal.BriefwisselingCollection.First();
            var document = briefwisseling.BriefwisselingConceptCollection.FirstOrDefault(l => !l.Rtf);
            if (string.IsNullOrEmpty(document?.MergeType))
                return null;

            _documentgroepForAll = document.DocgroepForAll;
            WizardModus = document.WizardModus;

            var briefwisselingDocument = document.Document;
            JsonToMergeData(document.MergeType, ref briefwisselingDocument);

            return briefwisseling.BriefwisselingConceptCollection.FirstOrDefault(l => l.Rtf)?.Document;
        }

        /// <summary>
        /// Returns success, error text and document; the document gets recordId as RecordID only
        /// when it was created.
        /// </summary>
        public Tuple<bool, string, Document> SaveDocument(Tuple<string, string, string, string> rtfTuple, Documentgroep documentgroep, int recordId, string oms)
        {
            var succesFull = false;
            var errorMsg = string.Empty;
            Document doc = null;

            if (documentgroep == null)
            {
                errorMsg = Resources.BriefwisselingLogic_SaveDocument_Geen_documentgroep_opgegeven;
            }
            else
            {
                doc = MoveRtfToDocumentbeheer(ref documentgroep, rtfTuple, oms);
                if (doc == null)
                {
                    errorMsg = Resources.BriefwisselingLogic_SaveDocument_Fout_bij_aanmaken_documentrecords;
                }
                else
                {
                    doc.RecordID = recordId;
                    succesFull = true;
                }
            }

            return new Tuple<bool, string, Document>(succesFull, errorMsg, doc);
        }

        /// <summary>
        /// Types are compared exactly, so a subclass gets null. The order reminder uses the order
        /// group, and groups read through _uow are null when the ID has no record.
        /// </summary>
        public Documentgroep GetDocumentgroepForType(Type type)
        {
            if (type == typeof(Klant))
                return _briefwisselingSettings.DocumentenGroepKlant;

            if (type == typeof(Leverancier))
                return _briefwisselingSettings.DocumentenGroepLeverancier;

            if (type == typeof(Opdracht))
                return _uow.GetObjectByKey<Documentgroep>(SettingsBase<Firma>.Settings.DocStndOpdracht);

            if (type == typeof(BestekDetail))
                return _uow.GetObjectByKey<Documentgroep>(SettingsBase<Firma>.Settings.DocStndBestek);

            if (type == typeof(RappelOpdracht))
                return _uow.GetObjectByKey<Documentgroep>(SettingsBase<Firma>.Settings.DocStndOpdracht);

            return null;
        }

        /// <summary>
        /// Builds the follow-up text: "PRINT" when a document that isn't an attachment is printed,
        /// then one entry per mailed document. One print and mails to a and b give "PRINT, EMAIL
        /// UITVOERDER (a), EMAIL UITVOERDER (b)". Without print or mail, no follow-up is made.
        /// </summary>
        public void HandleOpdrachtOpvolgingLogging(Opdracht opdracht)
        {
            if (opdracht == null || _tempDocuments == null)
                return;

            var info = "";
            if (_tempDocuments.Any(a => !a.IsBijlage && (a.WijzeCommunicatie == WijzeCommunicatie.Afdruk)))
                info = "PRINT";

            foreach (var document in _tempDocuments.Where(a => a.WijzeCommunicatie == WijzeCommunicatie.Email))
                info = string.Format((string.IsNullOrEmpty(info) ? "EMAIL UITVOERDER ({0})" : "{1}, EMAIL UITVOERDER ({0})"), document.Email, info);

            if (!string.IsNullOrEmpty(info))
            {
                OpdrachtOpvolging.MaakOpvolging(opdracht, SettingsBase<Firma>.Settings.LoggingOpvolgingVerstuurdDiscreet, OpdrachtOpvolgingType.Verstuurd, info, true);
            }
        }

        #endregion

        /// <summary>
        /// Looks in a UnitOfWork of its own for a non-deleted letter type of this kind in the
        /// current application; when none exists, it returns false with a message asking to create
        /// one.
        /// </summary>
        public (bool, string) CheckBriefTypeExists(BriefSoort briefSoort)
        {
            var retVal = (false, (string)null);
            using (var uow = new UnitOfWork())
            {
                if (uow.Query<BriefType>().Any(a => a.Soort == briefSoort && a.Applicatie == Cytato.Data.Global.Data.Applicatie && a.Deleted == false))
                {
                    retVal.Item1 = true;
                    retVal.Item2 = null;
                }
                else
                {
                    retVal.Item1 = false;
                    retVal.Item2 = $"Geen brieftype aanwezig voor briefsoort {briefSoort.GetDescription()}.\nGelieve eerst een brieftype aan te maken voor deze soort.";
                }
            }

            return retVal;
        }
        /// <summary>
        /// Copies the language switch and the date chosen in the settings into the global
        /// correspondence data.
        /// </summary>
        public void CopySettingsToGlobal()
        {
            _briefwisselingGlobal.VolgensTaal = _briefwisselingSettings.VolgensTaal;
            _briefwisselingGlobal.Datum = _briefwisselingSettings.Datum;
        }
    }
}
