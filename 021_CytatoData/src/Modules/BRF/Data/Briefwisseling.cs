/*
 * Stores one numbered letter exchange under a BriefwisselingGlobal, with a building, an optional
 * dossier, a letter type and a subject in four languages, and owns its detail, concept and
 * attachment rows as aggregated collections. GetMergedDataObject copies these values into a
 * merge-field object for a chosen language. It takes the letter place from either the licensed
 * head office or the building's office location, depending on a firm setting. GetDocuments
 * returns, per attachment row, the matching stored document and can then delete those rows. Both
 * methods query through a private unit of work, not through the session passed to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Attributes.Enum;
using Wellevel.Framework.Data;
using Wellevel.Framework.Extensions;
using DevExpress.Xpo;
using Cytato.Data.Attributes;
using Cytato.Data.Modules.BRF.Data.NP;
using Cytato.Data.Modules.DOC.Data;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.NAW.Data.Enums;
using Cytato.Data.Modules.SYS.Data;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Settings;
using Cytato.Data.Settings.Base;
using MD = Cytato.Data.Modules.BRF.Data.MergeFields.Interfaces;
using MG = Cytato.Data.Modules.BRF.Data.MergeFields;

namespace Cytato.Data.Modules.BRF.Data
{
    /// <summary>
    /// <para>Briefwisseling met alle desbetreffende personen die deelnemen aan de briefwisseling</para>
    /// </summary>
    [ClsGuid("b3b19f46-e3b3-4a90-926f-45b5d70594f1")]
    [DeferredDeletion(false)]
    [Persistent("BRF_Briefwisseling")]
    public class Briefwisseling : CustomXPObject<Briefwisseling>
    {

        #region "Private Variables"

        private UnitOfWork _uow;
        /// <summary>
        /// Created on first use with no arguments, so it is separate from the constructor's
        /// session; objects read here, and the delete committed in GetDocuments, belong to this
        /// unit of work.
        /// </summary>
        private UnitOfWork Uow => _uow ?? (_uow = new UnitOfWork());
        private BriefwisselingGlobal _briefwisselingGlobal;
        private string _betreftD;
        private string _betreftE;
        private string _betreftF;
        private string _betreftN;
        private BriefType _briefType;
        private Dossier _dossier;
        private Gebouw _gebouw;
        private long _nummer;
        Applicatie _applicatie;
        #endregion



        #region "Publieke Variables"

        /// <summary>
        /// A new record shows only the add caption. Otherwise the text starts with the concept
        /// label once any concept row exists, then the number zero-padded with a slash before the
        /// last five digits (202300042 gives 2023/00042, 42 gives 0000/00042), then the global
        /// date, left blank when no BriefwisselingGlobal is set.
        /// </summary>
        public override string Caption => IsNewRecord ? Vertalingen.Literals.Resources.Briefwisseling_Caption_Briefwisseling___Toevoegen : string.Format("{0} - {1:0000/00000} - {2:dd/MM/yyyy}", !BriefwisselingConceptCollection.Any() ? Vertalingen.Literals.Resources.Briefwisseling_Caption_Briefwisseling : Vertalingen.Literals.Resources.Briefwisseling_Caption_Concept, Nummer, BriefwisselingGlobal?.Datum);

        [Caption("Applicatie")]
        [RequiredField]
        [Obsolete("Will be removed in future updates")]
        public Applicatie Applicatie
        {
            get { return _applicatie; }
            set { SetPropertyValue(nameof(Applicatie), ref _applicatie, value); }
        }

        /// <summary>
        /// <para>BriefwisselingGlobal waarmee we meerdere briefwisseling per onderwerp zullen kunnen/moeten aanmaken</para>
        /// </summary>
        [Association("Briefwisseling-BriefwisselingGlobal")]
        [Persistent("BriefwisselingGlobalFK")]
        [RequiredField]
        public BriefwisselingGlobal BriefwisselingGlobal
        {
            get { return _briefwisselingGlobal; }
            set { SetPropertyValue(nameof(BriefwisselingGlobal), ref _briefwisselingGlobal, value); }
        }

        /// <summary>
        /// Held as a plain long; the mask and the 0000/00000 format split it as four digits, slash,
        /// five digits, and values over nine digits put the extra digits in the first group.
        /// </summary>
        [RequiredField]
        [EditMask(@"\d{4}/\d{5}")]
        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        [ShowInChildRecord]
        public long Nummer
        {
            get { return _nummer; }
            set { SetPropertyValue(nameof(Nummer), ref _nummer, value); }
        }

        /// <summary>
        /// Not stored: mirrors the global record's date, or DateTime.MinValue when there is none.
        /// </summary>
        [NonPersistent]
        [EditCategory("Algemeen")]
        [ShowInChildRecord]
        public DateTime Datum => BriefwisselingGlobal?.Datum ?? DateTime.MinValue;
        

        [Persistent("DossierFK")]
        [EditCategory("Algemeen")]
        [ShowInChildRecord]
        [ApplicatieFilter(Applicatie.Syndic)]
        public Dossier Dossier
        {
            get
            {
                return _dossier;
            }
            set
            {
                SetPropertyValue("Dossier", ref _dossier, value);
            }
        }

        [Persistent("GebouwFK")]
        [EditCategory("Algemeen")]
        [Association("Briefwisseling-Gebouw")]
        public Gebouw Gebouw
        {
            get { return _gebouw; }
            set { SetPropertyValue("Gebouw", ref _gebouw, value); }
        }

        [Persistent("BriefTypeFK")]
        [EditCategory("Algemeen")]
        [RequiredField]
        [Caption("Type brief")]
        public BriefType BriefType
        {
            get { return _briefType; }
            set { SetPropertyValue(nameof(BriefType), ref _briefType, value); }
        }

        [Size(100)]
        [EditCategory("Algemeen")]
        [Caption("Betreft")]
        [RequiredField]
        public string BetreftN
        {
            get { return _betreftN; }
            set { SetPropertyValue(nameof(BetreftN), ref _betreftN, value); }
        }

        [Size(100)]
        [EditCategory("Algemeen")]
        [Caption("Frans")]
        [RequiredField]
        public string BetreftF
        {
            get { return _betreftF; }
            set { SetPropertyValue(nameof(BetreftF), ref _betreftF, value); }
        }

        [Size(100)]
        [EditCategory("Algemeen")]
        [Caption("Duits")]
        [RequiredField]
        public string BetreftD
        {
            get { return _betreftD; }
            set { SetPropertyValue(nameof(BetreftD), ref _betreftD, value); }
        }

        [Size(100)]
        [EditCategory("Algemeen")]
        [Caption("Engels")]
        [RequiredField]
        public string BetreftE
        {
            get { return _betreftE; }
            set { SetPropertyValue(nameof(BetreftE), ref _betreftE, value); }
        }

        /// <summary>
        /// <para>Details van de briefwisseling met de verschillende correspondentiepersonen</para>
        /// </summary>
        [Association("BriefwisselingDetail-Briefwisseling"), Aggregated]
        public XPCollection<BriefwisselingDetail> BriefwisselingDetailCollection =>
            GetAssociatedCollection<BriefwisselingDetail>(nameof(BriefwisselingDetailCollection));

        /// <summary>
        /// As soon as this collection holds any row, Caption switches to the concept label.
        /// </summary>
        [Association("BriefwisselingConcept-Briefwisseling"), Aggregated]
        public XPCollection<BriefwisselingConcept> BriefwisselingConceptCollection =>
            GetAssociatedCollection<BriefwisselingConcept>(nameof(BriefwisselingConceptCollection));


        [Association("BriefwisselingBijlage-Briefwisseling"), Aggregated]
        public XPCollection<BriefwisselingBijlage> BriefwisselingBijlageCollection => GetAssociatedCollection<BriefwisselingBijlage>(nameof(BriefwisselingBijlageCollection));
        #endregion

        #region "Constructor"

        /// <param name="session"></param>
        public Briefwisseling(Session session) : base(session)
        {
        }



        #endregion

        #region "Publieke Procedures"


        /// <summary>
        ///     Vul de mergevelden van de brief met data uit de briefwisseling
        /// </summary>
        /// <param name="dataObject"></param>
        /// <param name="taal"></param>
        /// <param name="volgensTaal"></param>
        public MG.MergeFieldsGlobal GetMergedDataObject(MD.IMergeFieldsBrief dataObject, Taal taal, bool volgensTaal = false)
        {
            // A null argument returns null before any query runs.
            if (dataObject == null)
                return null;

            // First head-office location whose licence belongs to the running application, or null
            // when none matches.
            var mergeGebouw = Uow.Query<KantoorLocatie>().FirstOrDefault(l => l.Hoofdkantoor && l.Licentie != null && l.Licentie.Applicatie == Global.Data.Applicatie);
            var eigendomKantoorlocatieInfo = Gebouw?.KantoorLocatie;

            dataObject.TYPEBRIEF = BriefType != null ? BriefType.Omschrijving : string.Empty;
            dataObject.NUMMERBRIEF = $"{Nummer:0000/00000}";
            // The firm setting picks the source location. An empty place gives an empty string, a
            // place without a space is used whole, and otherwise only the text after the first
            // space is kept, so "1000 Brussel" becomes "Brussel".
            dataObject.BRIEFPLAATS = Settings.Base.SettingsBase<Firma>.Settings.BriefwisselingBriefPlaats == KantoorLocatieSelectorType.Hoofdkantoor ?
                string.IsNullOrEmpty(mergeGebouw?.Woonplaats) ? string.Empty :
                mergeGebouw.Woonplaats.Contains(" ") ? mergeGebouw.Woonplaats.Substring(mergeGebouw.Woonplaats.IndexOf(' ') + 1, mergeGebouw.Woonplaats.Length - mergeGebouw.Woonplaats.IndexOf(' ') - 1) : mergeGebouw.Woonplaats : string.IsNullOrEmpty(eigendomKantoorlocatieInfo?.Woonplaats) ? string.Empty :
                eigendomKantoorlocatieInfo.Woonplaats.Contains(" ") ? eigendomKantoorlocatieInfo.Woonplaats.Substring(eigendomKantoorlocatieInfo.Woonplaats.IndexOf(' ') + 1, eigendomKantoorlocatieInfo.Woonplaats.Length - eigendomKantoorlocatieInfo.Woonplaats.IndexOf(' ') - 1) : eigendomKantoorlocatieInfo.Woonplaats;
            // Null, not empty, when no global record is set.
            dataObject.DATUMBRIEF = BriefwisselingGlobal?.Datum.ToString("dd/MM/yyyy");
            dataObject.DOSSIER = Dossier != null ? Dossier.Nummer : string.Empty;
            // The language counts only when the global record has VolgensTaal set: Nederlands,
            // Frans and Duits pick their own field and any other language gets the English one.
            // Otherwise the Dutch subject is used.
            dataObject.BETREFT = BriefwisselingGlobal != null && BriefwisselingGlobal.VolgensTaal ? taal == Taal.Nederlands ? BetreftN : taal == Taal.Frans ? BetreftF : taal == Taal.Duits ? BetreftD : BetreftE : BetreftN;

            // Throws InvalidCastException unless the argument is a MergeFieldsGlobal or a subclass
            // of it.
            return (MG.MergeFieldsGlobal)dataObject;
        }


        /// <summary>
        /// Haal de documenten van de bijlagen van deze briefwisseling op; met behulp van de parameter verwijderen we aan het einde alle BriefwisselingBijlage records
        /// </summary>
        /// <param name="deleteBijlageRecords"></param>
        public IList<Document> GetDocuments(bool deleteBijlageRecords)
        {
            IList<BriefwisselingBijlage> briefwisselingBijlages = Uow.Query<BriefwisselingBijlage>().Where(l => l.Briefwisseling.ID == ID).ToList();
            // Gives one entry per attachment, in the same order: the first document whose RecordID
            // equals the attachment ID and whose group's parent dataclass is
            // BriefwisselingBijlage, or null. The group check runs in memory after AsEnumerable,
            // and ToList evaluates everything before any deletion.
            var ret = briefwisselingBijlages.Select(bijlage => Uow.Query<Document>().Where(l => l.RecordID == bijlage.ID).AsEnumerable()
                    .Where(l => l.Documentgroep != null &&
                                l.Documentgroep.ParentDataclass().ClsGuid == typeof(BriefwisselingBijlage).ClsGuid()).Select(l => l).FirstOrDefault()).ToList();
            // The list is built first, so deleting the attachment rows leaves the returned
            // documents in place; the commit also saves any other change pending in this unit of
            // work.
            if (deleteBijlageRecords)
            {
                Uow.Delete(briefwisselingBijlages);
                Uow.CommitChanges();
            }

            return ret;
        }

        #endregion

    }
}
