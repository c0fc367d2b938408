/*
 * Builds the per-recipient merge collection that letter generation works from, and adjusts the
 * entries in it. GenerateMergeObjects calls a merge-object method by reflection on each object in
 * _dataCollection and picks the method variant from whether a building is set or MergeId is
 * positive. ConvertDatasource stores the sorted result in _mergeDataCollection, which the other
 * methods here read or change. ChangeCommunicatieVorm updates the source objects and then rebuilds
 * that collection. SetSjabloonGuid and ChangeEmptyComToStandard fill in defaults on entries, and
 * AskPrinter sets the shared printer settings and the SaveOnly flag that printing uses later.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Wellevel.Framework.Data;
using Wellevel.Framework.Extensions;
using Wellevel.Framework.Splash;
using Wellevel.Framework.UI;
using Cytato.Data.Attributes;
using Cytato.Data.Interface;
using Cytato.Data.Modules.BRF.Data.Enums;
using Cytato.Data.Modules.BRF.Data.MergeFields.Interfaces;
using Cytato.Data.Modules.BRF.Data.NP;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.NAW.Data.Enums;
using Cytato.Generic.Forms;

namespace Cytato.BusinessLogic.Modules.BRF.Logic
{
    /// <summary>
    /// Klasse met functies voor briefwisseling
    /// </summary>
    public partial class BriefwisselingLogic
    {
        /// <summary>
        /// Is de zichtbaarheid van de groep "kopieën aan" zichtbaar?
        /// </summary>
        /// <returns></returns>
        public (bool leverancierVisibility, bool klantVisibility) GetDocumentgroepVisibility()
        {
            // A null collection means no datasource has been converted yet, so both groups stay
            // hidden.
            if (_mergeDataCollection == null)
            {
                return (false, false);
            }
            // The first flag is true when any entry comes from a Leverancier and the second when
            // any entry comes from a Klant; the types are compared exactly, so subclasses do not
            // count.
            return (_mergeDataCollection.Any(l => l.WType == typeof(Leverancier)), _mergeDataCollection.Any(l => l.WType == typeof(Klant)));
        }

        /// <summary>
        /// Alleen opslaan (niet afdrukken of mailen)?
        /// </summary>
        /// <param name="saveOnly"></param>
        public void PrintMailAfterProcess(bool saveOnly = false)
        {
            // AskPrinter reads SaveOnly; when it is true the printer prompt is skipped unless
            // alwaysAskPrinter is passed.
            SaveOnly = saveOnly;
        }

        /// <summary>
        /// Vraag naar printer
        /// </summary>
        /// <param name="waitText"></param>
        /// <param name="alwaysAskPrinter"></param>
        /// <returns></returns>
        public bool AskPrinter(string waitText, bool alwaysAskPrinter = false)
        {
            // The dialog opens when it is forced, or when the run is not save-only, asking is
            // enabled and at least one entry marked for print has no stored printer settings. For
            // example, with two print entries where one has settings and one is empty, All gives
            // false, the negation gives true, and the dialog opens. With no print entries, All
            // over the empty set is true, so no dialog is shown.
            if (alwaysAskPrinter || (!SaveOnly && _askForPrinter && !_mergeDataCollection.Where(a => a.COM_AFDRUK).All(l => !string.IsNullOrEmpty(l.COM_PRINTERSETTINGS))))
            {
                using (var printerDialog = new CustomPrintDialog())
                {
                    if (printerDialog.ShowDialog(Cytato.Data.Global.Data.MainHandle) != DialogResult.OK)
                    {
                        // Cancelling switches the run to save-only and clears the shared settings,
                        // so a later PrintUrl without stored settings asks again; false tells the
                        // caller nothing was chosen.
                        SaveOnly = true;
                        _printerSettings = null;
                        return false;
                    }
                    // Restores the wait form text after the modal dialog has closed.
                    WaitManager<FWaitForm>.SendCommand(null, WaitFormCommand.ResetForm, waitText);
                    _printerSettings = printerDialog.PrinterSettings;
                    // The attachment printer defaults to the chosen printer only when none is set
                    // yet, so an earlier attachment choice is kept.
                    if (_bijlagePrinterSettings == null)
                    {
                        _bijlagePrinterSettings = _printerSettings;
                    }
                }
            }
            // Also returns true when no dialog was needed at all.
            return true;
        }

        /// <summary>
        /// Zet de datasource om naar een generieke merge collectie
        /// </summary>
        public void ConvertDatasource()
        {
            _mergeDataCollection = GenerateMergeObjects();
        }

        /// <summary>
        /// Zet de sjabloonGuid per bestemmeling
        /// </summary>
        public void SetSjabloonGuid()
        {
            // Without a primary letter type no template is assigned, and existing guids stay as
            // they are.
            if (_briefwisselingSettings.BriefType == null || _mergeDataCollection == null)
            {
                return;
            }
            // Only entries without a template guid are filled in; guids that are already set are
            // kept.
            foreach (var mergeField in _mergeDataCollection.Where(l => string.IsNullOrEmpty(l.SjabloonGuid)))
            {
                // Entries flagged SecondType get the second template when one is configured;
                // otherwise they fall back to the first.
                mergeField.SjabloonGuid = _briefwisselingSettings.BriefType2 != null && mergeField.SecondType
                    ? _briefwisselingSettings.BriefType2.Guid
                    : _briefwisselingSettings.BriefType.Guid;
            }
        }

        /// <summary>
        /// Heeft de datasource meer dan 1 record?
        /// </summary>
        /// <returns></returns>
        public bool MultiRecordsInDataSource()
        {
            // A null collection or a single entry both give false.
            return _mergeDataCollection != null && _mergeDataCollection.Count > 1;
        }

        /// <summary>
        /// Genereer de generieke merge collectie
        /// </summary>
        /// <returns></returns>
        public IList<IMergeFieldsGlobal> GenerateMergeObjects()
        {
            if (_briefwisselingSettings?.Gebouw != null)
            {
                // Each source object must expose GetMergeObjectWithBuilding(DataGrouped, building
                // ID). Any exception is swallowed here, for example the null-method
                // NullReferenceException when an object lacks that method. The code then falls
                // through to the regular path below.
                try
                {
                    // Null results are dropped and the rest are sorted by SortField.
                    return _dataCollection
                        .Cast<object>()
                        .Select(obj => new { obj, mi = obj.GetType().GetMethod("GetMergeObjectWithBuilding") })
                        .Select(a => a.mi.Invoke(a.obj, new object[] { DataGrouped, _briefwisselingSettings.Gebouw.ID }) as IMergeFieldsGlobal)
                        .Where(l => l != null)
                        .OrderBy(l => l.SortField)
                        .ToList();
                }
                catch
                {
                }
            }
            // When MergeId is below 1 (for example 0), GetMergeObject(DataGrouped) is called;
            // otherwise GetMergeObjectWithKey(MergeId, DataGrouped) is called. Unlike the building
            // path, exceptions here propagate to the caller.
            return (MergeId < 1
                ? (
                    _dataCollection
                        .Cast<object>()
                        .Select(obj => new { obj, mi = obj.GetType().GetMethod("GetMergeObject") })
                        .Select(a => a.mi.Invoke(a.obj, new object[] { DataGrouped }) as IMergeFieldsGlobal)
                        .Where(l => l != null)
                        .OrderBy(l => l.SortField)
                    )
                : (
                    _dataCollection
                        .Cast<object>()
                        .Select(obj => new { obj, mi = obj.GetType().GetMethod("GetMergeObjectWithKey") })
                        .Select(a => a.mi.Invoke(a.obj, new object[] { MergeId, DataGrouped }) as IMergeFieldsGlobal)
                        .Where(l => l != null)
                        .OrderBy(l => l.SortField)
                    ))
                .ToList();
        }

        /// <summary>
        /// Heeft deze brief een datum mag en leverbaar veld? (dit kan uitgeschakeld worden via het attribuut)
        /// </summary>
        /// <returns></returns>
        public bool HasConceptAttribute()
        {
            var attributeExists = false;

            // A null or empty collection gives false.
            if (_mergeDataCollection != null && _mergeDataCollection.Any())
            {
                // Only the runtime type of the first entry is inspected.
                var mergeField = _mergeDataCollection.First();

                // The attribute must be declared on that type itself, because inheritance is not
                // searched, and its Enabled must be true.
                if (mergeField.GetType().GetCustomAttributes(typeof(BriefwisselingConceptAttribute), false).FirstOrDefault() is BriefwisselingConceptAttribute attribute && attribute.Enabled)
                {
                    attributeExists = true;
                }
            }

            return attributeExists;
        }

        /// <summary>
        /// Verander het communicatie type van de datasource
        /// </summary>
        /// <param name="communicatieVormType"></param>
        public void ChangeCommunicatieVorm(CommunicatieVormType communicatieVormType)
        {
            // Only objects that implement IChangeCommunicatie get the new type; the others are
            // left untouched.
            if (_dataCollection != null)
            {
                foreach (var obj in _dataCollection)
                {
                    if (obj is IChangeCommunicatie communicatie)
                    {
                        communicatie.SetCommunicatieVormType(communicatieVormType);
                    }
                }
            }
            // Rebuilds the merge collection from the changed source objects, replacing the
            // previous entries.
            ConvertDatasource();
        }

        /// <summary>
        /// Verander communicatie die niet geselecteerd is naar standaard
        /// </summary>
        public void ChangeEmptyComToStandard(BriefwisselingTreeType standardBriefwisselingTreeType)
        {
            // Only entries without a chosen communication method get the default.
            var mergeFields = _mergeDataCollection.Where(l => l.COM_EMPTY);

            foreach (var mergeField in mergeFields)
            {
                switch (standardBriefwisselingTreeType)
                {
                    case BriefwisselingTreeType.Afdruk:
                        {
                            // The print default is not applied to an entry that already has email
                            // chosen.
                            if (!mergeField.COM_EMAIL)
                                mergeField.COM_AFDRUK = true;
                            break;
                        }

                    case BriefwisselingTreeType.Email:
                        {
                            mergeField.COM_EMAIL = true;
                            break;
                        }

                    case BriefwisselingTreeType.Aangetekend:
                        {
                            mergeField.COM_AANGETEKEND = true;
                            // With VolgensTaal the label follows the recipient's language, and
                            // languages other than English, French and German get the Dutch label.
                            // Without it the Dutch label is always used.
                            mergeField.AANGETEKEND = _briefwisselingSettings.VolgensTaal
                                ? mergeField.TaalObject == Taal.Engels
                                    ? "REGISTERED"
                                    : mergeField.TaalObject == Taal.Frans
                                        ? "RECOMMANDÉ"
                                        : mergeField.TaalObject == Taal.Duits
                                            ? "EINGESCHRIEBEN"
                                            : "AANGETEKEND"
                                : "AANGETEKEND";
                            break;
                        }

                    case BriefwisselingTreeType.Fax:
                        {
                            mergeField.COM_FAX = true;
                            break;
                        }
                }

                // EMAIL may hold several addresses separated by semicolons; a null EMAIL gives an
                // empty list.
                var emailList = mergeField.EMAIL?.Split(';') ?? new string[0];

                if (mergeField.COM_EMAIL && (string.IsNullOrEmpty(mergeField.EMAIL) || emailList.All(s => !s.IsEmail())))
                {
                    mergeField.COM_EMAIL = false;
                    mergeField.COM_AFDRUK = true;
                }
            }
        }
    }
}
