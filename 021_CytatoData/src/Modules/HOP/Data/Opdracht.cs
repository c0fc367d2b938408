/*
 * Defines the persistent work-order record of the HOP module and turns it into merge data for
 * generated letters and e-mails. Plain properties hold the order's building, supplier, requester,
 * billing details and timeline, while read-only derived properties combine linked objects for
 * display. GetMergeDataObject reads those properties, the child collections, photo files on disk
 * and the logged-in user into a MergeFieldsOpdracht, and calls CreateMailCopiesList for copy
 * recipients unless MailCopies was preset. CreateMailCopiesList and RappelPossible both resolve an
 * OpdrachtInstelling: first the order's own collection, then a building-level setting, and finally
 * a new one made by CreateOpdrachtInstelling. As a result, building merge data or checking for a
 * reminder can add an uncommitted object to the session.
 */
namespace Cytato.Data.Modules.HOP.Data
{
    using System;
    using System.Linq;
    using DevExpress.Xpo;
    using Cytato.Data.Modules.BRF.Data;
    
    using System.Drawing; 
    using Vertalingen.Literals;
    using System.Windows.Forms;
    using Wellevel.Framework.Attributes;
    using Wellevel.Framework.Data;
    using Wellevel.Framework.Lookup;
    using Cytato.Data.Attributes;
    using Cytato.Data.Extensions;
    using Cytato.Data.Modules.BRF.Data.MergeFields;
    using Cytato.Data.Modules.NAW.Data;
    using Cytato.Data.Modules.SYS.Data;

    using GEN.Data;
    
    using Modules.HOP.Data.Enums;
    using Modules.SYS.Data.Enums;
    using System.Collections.Generic;
    using System.IO;
    using DevExpress.XtraScheduler;
    using Settings.Base;
    using Settings;

    #region Opdracht

    /// <summary>
    /// Persistent XPO class stored in table HOP_Opdracht. DeferredDeletion(false) makes XPO delete
    /// rows physically rather than mark them as deleted, and the Aggregated child collections
    /// declared below are deleted together with the order.
    /// </summary>
    [DeferredDeletion(false), Persistent("HOP_Opdracht"), ImmoFilter(true), ClsGuid("9aaff30b-a962-42f5-bd53-fb9fb82492e8"),Caption("Opdrachten")]
    public class Opdracht : CustomXPObject<Opdracht>
    {
        #region Initialization

        /// <summary>
        /// XPO constructor that binds the record to the given session. Every XPQuery in this class
        /// (photos, settings, head office, document groups) runs through this same session.
        /// </summary>
        public Opdracht(DevExpress.Xpo.Session session)
            : base(session)
        {
        }

        #endregion

        #region DisplayValue

        public override string DisplayValue
        {
            get
            {
                // Splits the invariant-culture digits of Nummer into a prefix and the last five
                // digits, matching the 0000/00000 mask on Nummer. The prefix is left-padded to
                // four digits: 123400056 gives 1234/00056 and 1234567 gives 0012/34567. Five
                // digits or fewer take the short branch, so 42 gives 0000/00042. A prefix longer
                // than four digits is kept whole, so 12345600001 gives 123456/00001.
                return Nummer.ToString(System.Globalization.CultureInfo.InvariantCulture).Length > 5 ?
                    Nummer.ToString(System.Globalization.CultureInfo.InvariantCulture).Substring(0, Nummer.ToString(System.Globalization.CultureInfo.InvariantCulture).Length - 5).PadLeft(4, '0') + "/" + Nummer.ToString(System.Globalization.CultureInfo.InvariantCulture).Substring(Nummer.ToString(System.Globalization.CultureInfo.InvariantCulture).Length - 5, 5) :
                    "0000/" + Nummer.ToString(System.Globalization.CultureInfo.InvariantCulture).Substring(0, Nummer.ToString(System.Globalization.CultureInfo.InvariantCulture).Length).PadLeft(5, '0');
            }
        }

        #endregion
        #region Caption
        public override string Caption
        {
            get
            {
                // New records show the add caption. Saved records pass Nummer to the resource
                // format string, so the caption carries a number only once the record exists.
                return IsNewRecord ? Resources.Opdracht_Caption_Opdracht___Toevoegen : string.Format(Resources.Opdracht_Caption_Opdracht____0_0000_00000_, Nummer);
            }
        }
        #endregion

        #region Members

        // Info
        private string _betreft;
        private string _omschrijving;
        private Gebouw _gebouw;
        private bool _gebouwOuderDan;
        private string _gebouwOpmerking;
        private bool _bestekaanvraag;
        private Leverancier _leverancier;
        private Leveranciercommunicatie _contactPersoon;
        private string _alternatiefEmail;
        private Applicatie _applicatie;
        private OpdrachtAanvragerType _aanvragerType;
        private Klant _aanvragerKlant;
        private Leverancier _aanvragerLeverancier;
        /// <summary>
        /// Free-text requester name. The Aanvrager getter returns it only when neither
        /// AanvragerKlant nor AanvragerLeverancier is set.
        /// </summary>
        private string _aanvrager;
        private OpdrachtOorsprong _opdrachtOorsprong;
        // Facturatie
        private FacturatieType _facturatieType;
        private Klant _facturatieKlant;
        private decimal _bedrag;
        // Tijdslijn
        private DateTime _aanmaakDatum;
        private Gebruiker _gebruiker;
        /// <summary>
        /// Timeline dates use DateTime.MinValue to mean "not set". The merge code and
        /// RappelPossible both test against that value.
        /// </summary>
        private DateTime _planningDatum;
        private Gebruiker _planningsGebruiker;
        private DateTime _bestelDatum;
        private DateTime _startDatum;
        private DateTime _eindDatum;
        private DateTime _uitgevoerdDatum;
        private DateTime _facturatieDatum;
        // Extra
        private long _nummer;
        private long _barcode;
        private bool _discreet;
        private bool _periodiek;
        /// <summary>
        /// Limited to 0–60 by the editor repository on PeriodiekMaanden, not by the field itself.
        /// </summary>
        private byte _periodiekMaanden;
        private string _opmerking;
        /// <summary>
        /// Backing field for the persisted DossierDetail link. The Dossier property further down is
        /// not persisted.
        /// </summary>
        private Dossierdetail _dossierDetail;

        //Niet-persistent
        public List<BriefwisselingMailCopy> MailCopies { get; set; }

        #endregion

        #region Properties

        #region Info
        /// <summary>
        ///     Geeft de betreft.
        /// </summary>
        [EditCategory("Algemeen"), ShowInSearcher(true,true), PropertyOrder(0), Size(255)]
        public string Betreft
        {
            get { return _betreft; }
            // Each persistent setter passes its property name to XPO's SetPropertyValue, which
            // assigns the field and raises the change notification under that name. The string has
            // to match the property for bound editors to refresh.
            set { SetPropertyValue("Betreft", ref _betreft, value); }
        }
        /// <summary>
        ///     Geeft de omschrijving.
        /// </summary>
        [EditCategory("Algemeen"), ShowInSearcher(false, false), PropertyOrder(1), Repository(Wellevel.Framework.Attributes.Enum.RepositoryItem.TextEdit, 5), Size(10000)]
        public string Omschrijving
        {
            get { return _omschrijving; }
            set { SetPropertyValue("Omschrijving", ref _omschrijving, value); }
        }        
        /// <summary>
        ///     Geeft het gebouw.
        /// </summary>
        [EditCategory("Gebouw"), RequiredField, Persistent("GebouwFK"), PropertyOrder(10)]
        public Gebouw Gebouw
        {
            get { return _gebouw; }
            // Required link. It is copied into new OpdrachtInstelling objects and used to find
            // building-level settings in CreateMailCopiesList and RappelPossible.
            set { SetPropertyValue("Gebouw", ref _gebouw, value); }
        }
        /// <summary>
        /// Geef gebouwgroep terug
        /// </summary>
        [NonPersistent]
        public GebouwGroep Gebouwgroep
        {
            get
            {
                // Returns null for unsaved records even when a building is already chosen, so the
                // group appears only after the first save.
                return Gebouw != null && !IsNewRecord ? Gebouw.GebouwGroep : null;

            }
        }
        /// <summary>
        ///     Geeft het gebouwadres.
        /// </summary>
        [NonPersistent, EditCategory("Gebouw", Wellevel.Framework.Attributes.Enum.Accessibility.ReadOnly), Caption("Adres")]
        [PropertyOrder(11)]
        public string AdresGebouw
        {
            get
            {
                // Builds "Adres, Postcode Naam" from the building and its municipality. Without a
                // municipality only the building's Adres is returned, and without a building an
                // empty string.
                if (Gebouw == null)
                {
                    return string.Empty;
                }

                if (Gebouw.Gemeente != null)
                {
                    return Gebouw.Adres + ", " + Gebouw.Gemeente.Postcode + " " + Gebouw.Gemeente.Naam;
                }
                return Gebouw.Adres;
            }
        }
        /// <summary>
        ///     Geeft 'gebouw ouderdan'.
        /// </summary>
        [EditCategory("Gebouw"), Caption("Gebouw ouder dan # jaar"), PropertyOrder(12)]
        public bool GebouwOuderDan
        {
            get { return _gebouwOuderDan; }
            set { SetPropertyValue("GebouwOuderDan", ref _gebouwOuderDan, value); }
        }

        /// <summary>
        ///     Geeft 'gebouw opmerking'.
        /// </summary>
        [EditCategory("Gebouw"), ShowInSearcher(false, false), Caption("Gebouw opmerking"), Size(255), PropertyOrder(13)]
        public string GebouwOpmerking
        {
            get { return _gebouwOpmerking; }
            set { SetPropertyValue("GebouwOpmerking", ref _gebouwOpmerking, value); }
        }        
        /// <summary>
        ///     Bestekaanvraag
        /// </summary>
        [EditCategory("Bestek"), ShowInSearcher(false, true), PropertyOrder(20)]
        public bool Bestekaanvraag
        {
            get
            {
                return _bestekaanvraag;
            }
            set
            {
                SetPropertyValue("Bestekaanvraag", ref _bestekaanvraag, value);
            }
        }
        /// <summary>
        ///     Geeft 'Toewijzing'
        /// </summary>
        [NonPersistent, EditCategory("Bestek", Wellevel.Framework.Attributes.Enum.Accessibility.ReadOnly), Caption("Toewijzing"), PropertyOrder(21)]
        public string ToewijzingBestekaanvraag
        {
            get
            {
                // Only the first Bestek in the collection is examined. A ToewijzingsDatum of
                // DateTime.MinValue counts as unassigned and yields an empty string; otherwise the
                // date uses the current culture's short date pattern.
                if (BestekCollection.Any() && BestekCollection.First().ToewijzingsDatum != DateTime.MinValue)
		        {
		            return BestekCollection.First().ToewijzingsDatum.ToShortDateString();
		        }
		        return "";
            }
        }
        /// <summary>
        ///     Geeft 'Oorsprong'
        /// </summary>
        [NonPersistent, EditCategory("Bestek", Wellevel.Framework.Attributes.Enum.Accessibility.ReadOnly), Caption("Oorsprong"), PropertyOrder(22)]
        public string OorsprongBestekaanvraag
        {
            get
            {
                // Uses the same test as ToewijzingBestekaanvraag, so the fixed label appears
                // exactly when an assignment date is shown there.
                if (BestekCollection.Any() && BestekCollection.First().ToewijzingsDatum != DateTime.MinValue)
		        {
		            return "Via bestekaanvraag";
		        }
		        return "";
            }
        }

        /// <summary>
        ///     Geeft de leverancier.
        /// </summary>
        [EditCategory("Uitvoerder"), Persistent("LeverancierFK2"), PropertyOrder(30)]
        public Leverancier Leverancier
        {
            get { return _leverancier; }
            set { SetPropertyValue("Leverancier", ref _leverancier, value); }
        }
        /// <summary>
        ///     Geeft 'Telefoon'.
        /// </summary>
        [NonPersistent, EditCategory("Uitvoerder", Wellevel.Framework.Attributes.Enum.Accessibility.ReadOnly), Caption("Telefoon"), PropertyOrder(31)]
        public string LeverancierTel
        {
            get
            {
                // Joins both supplier phone numbers with ", " when both are filled, otherwise
                // returns whichever one is filled. With no supplier every test fails and an empty
                // string is returned.
                if (!string.IsNullOrEmpty(Leverancier?.Telefoon) && !string.IsNullOrEmpty(Leverancier?.Telefoon2))
                {
                    return Leverancier.Telefoon + ", " + Leverancier.Telefoon2;
                }
                if (!string.IsNullOrEmpty(Leverancier?.Telefoon))
                {
                    return Leverancier.Telefoon ?? "";
                }
                if (!string.IsNullOrEmpty(Leverancier?.Telefoon2))
                {
                    return Leverancier.Telefoon2 ?? "";
                }

                return string.Empty;
            }
        }
        /// <summary>
        ///     Geeft 'Gsm'.
        /// </summary>
        [NonPersistent, EditCategory("Uitvoerder", Wellevel.Framework.Attributes.Enum.Accessibility.ReadOnly), Caption("Gsm"), PropertyOrder(32)]
        public string LeverancierGsm
        {
            get
            {
                // A missing supplier and an empty Gsm both produce an empty string.
                return string.IsNullOrEmpty(Leverancier?.Gsm) ? string.Empty : Leverancier.Gsm ?? "";
            }
        }
        /// <summary>
        ///     Geeft 'Email'.
        /// </summary>
        [NonPersistent, EditCategory("Uitvoerder", Wellevel.Framework.Attributes.Enum.Accessibility.ReadOnly), Caption("Email"), PropertyOrder(33)]
        public string LeverancierEmail
        {
            // Reads EmailUrl from the supplier's order-correspondence setting. The
            // null-conditional makes the whole expression null, not an empty string, when no
            // supplier is linked.
            get { return Leverancier?.GetBriefwisselingCommunicatie(Cytato.Data.Modules.NAW.Data.Enums.CommunicatieVormType.BriefwisselingOpdracht).EmailUrl; }
        }
        /// <summary>
        ///     Geeft de contactpersoon.
        /// </summary>
        [EditCategory("Uitvoerder"), Persistent("ContactPersoonFK"), PropertyOrder(34)]
        public Leveranciercommunicatie Contactpersoon
        {
            get { return _contactPersoon; }
            set { SetPropertyValue("Contactpersoon", ref _contactPersoon, value); }
        }
        /// <summary>
        ///     Geeft 'Telefoon'.
        /// </summary>
        [NonPersistent, EditCategory("Uitvoerder", Wellevel.Framework.Attributes.Enum.Accessibility.ReadOnly), Caption("Telefoon"), PropertyOrder(35)]
        public string ContactpersoonTel
        {
            get
            {
                // Same null handling as LeverancierGsm, applied to the linked contact person.
                return string.IsNullOrEmpty(Contactpersoon?.Telefoon) ? string.Empty : Contactpersoon.Telefoon ?? "";
            }
        }
        /// <summary>
        ///     Geeft 'Gsm'.
        /// </summary>
        [NonPersistent, EditCategory("Uitvoerder", Wellevel.Framework.Attributes.Enum.Accessibility.ReadOnly), Caption("Gsm"), PropertyOrder(36)]
        public string ContactpersoonGsm
        {
            get
            {
                return string.IsNullOrEmpty(Contactpersoon?.Gsm) ? string.Empty : Contactpersoon.Gsm ?? "";
            }
        }
        /// <summary>
        ///     Geeft 'Email'.
        /// </summary>
        [NonPersistent, EditCategory("Uitvoerder", Wellevel.Framework.Attributes.Enum.Accessibility.ReadOnly), Caption("Email"), PropertyOrder(37)]
        public string ContactpersoonEmail
        {
            // Unlike LeverancierEmail, returns an empty string when no contact person is linked.
            // GetMergeDataObject tests it with IsNullOrEmpty, so both cases behave the same there.
            get { return Contactpersoon != null ? Contactpersoon.Email : string.Empty; }
        }
        /// <summary>
        ///     Geeft het alternatief e-mailadres.
        /// </summary>
        [EditCategory("Uitvoerder"), Caption("Alternatief e-mailadres"), PropertyOrder(38)]
        public string AlternatiefEmail
        {
            // When filled, this address takes priority over every other address in the merge EMAIL
            // field and forces COM_EMAIL to true.
            get { return _alternatiefEmail; }
            set { SetPropertyValue("AlternatiefEmail", ref _alternatiefEmail, value); }
        }
        /// <summary>
        ///     Geeft de applicatie.
        /// </summary>
        [EditCategory("Info", Wellevel.Framework.Attributes.Enum.Accessibility.ReadOnly), Caption("Afdeling"), ShowInSearcher(true,true), PropertyOrder(40)]
        public Applicatie Applicatie
        {
            // Read-only in the editor. Its ToString value becomes OPDRACHTAFDELING in the merge
            // data.
            get { return _applicatie; }
            set { SetPropertyValue("Applicatie", ref _applicatie, value); }
        }
        /// <summary>
        /// Geeft het opdrachttype van de aanvraag terug
        /// </summary>
        [EditCategory("Info"), Caption("Type aanvrager"), PropertyOrder(42)]
        public OpdrachtAanvragerType AanvragerType
        {
            // Decides in CreateMailCopiesList which requester object receives a copy. The
            // Aanvrager getter and the requester merge fields instead check which link is filled.
            get { return _aanvragerType; }
            set { SetPropertyValue("AanvragerType", ref _aanvragerType, value); }
        }
        /// <summary>
        /// Geeft de klant terug - aanvrager
        /// </summary>
        [EditCategory("Info"), Caption("Aanvrager"), Persistent("KlantFK"), PropertyOrder(43)]
        public Klant AanvragerKlant
        {
            get { return _aanvragerKlant; }
            set
            {
                // SetPropertyValue notifies only for AanvragerKlant, so a separate notification
                // tells bound editors that the derived Aanvrager text changed. It is skipped while
                // XPO is loading the object.
                SetPropertyValue("AanvragerKlant", ref _aanvragerKlant, value);
                if (!IsLoading)
                {
                    OnPropertyChanged("Aanvrager");
                }
            }
        }
        /// <summary>
        /// Geeft de opdrachtaanvrager terug
        /// </summary>
        [EditCategory("Info"), Caption("Aanvrager"), Persistent("LeverancierFK"), PropertyOrder(44)]
        public Leverancier AanvragerLeverancier
        {
            get { return _aanvragerLeverancier; }
            set
            {
                // Same pattern as AanvragerKlant: the supplier link also feeds the derived
                // Aanvrager text.
                SetPropertyValue("AanvragerLeverancier", ref _aanvragerLeverancier, value);
                if (!IsLoading)
                {
                    OnPropertyChanged("Aanvrager");
                }
            }
        }
        /// <summary>
        /// Geeft de naam van de aanvrager
        /// </summary>
        [EditCategory("Info"), Size(80), PropertyOrder(45)]
        public string Aanvrager
        {
            get
            {
                // Priority is the linked customer's name, then the linked supplier's name, then
                // the stored free text. The setter writes only the free text, so while a customer
                // or supplier is linked, a value set here is stored but not returned.
                if(_aanvragerKlant != null)
                {
                    return _aanvragerKlant.Naam;
                }

                if(_aanvragerLeverancier != null)
                {
                    return _aanvragerLeverancier.Naam;
                }

                return _aanvrager;
            }
            set { SetPropertyValue("Aanvrager", ref _aanvrager, value); }
        }
        /// <summary>
        /// Geef de oorsprong terug
        /// </summary>
        [EditCategory("Info"), Caption("Oorsprong"), Persistent("OpdrachtOorsprongFK"), PropertyOrder(46)]
        public OpdrachtOorsprong OpdrachtOorsprong
        {
            get { return _opdrachtOorsprong; }
            set { SetPropertyValue("OpdrachtOorsprong", ref _opdrachtOorsprong, value); }
        }

        /// <summary>
        /// Not persisted, so the value lives only in this object instance and is gone after a
        /// reload. The merge data reads the dossier number through DossierDetail instead.
        /// </summary>
        [EditCategory("Info"), ApplicatieFilter(Applicatie.Syndic), NonPersistent, Caption("Dossier"), PropertyOrder(47)]
        public BRF.Data.Dossier Dossier
        {
            get { return _dossier; }
            set { SetPropertyValue("Dossier", ref _dossier, value); }
        }
        private BRF.Data.Dossier _dossier;

        [ApplicatieFilter(Applicatie.Syndic), Persistent("DossierDetailFK")]
        public BRF.Data.Dossierdetail DossierDetail
        {
            // Persisted link. GetMergeDataObject fills OPDRACHTDOSSIERNUMMER from
            // DossierDetail.Dossier, or an empty string when either is missing.
            get { return _dossierDetail; }
            set { SetPropertyValue("DossierDetail", ref _dossierDetail, value); }
        }


        #endregion

        #region Facturering
        /// <summary>
        ///     Geeft de factuur aan.
        /// </summary>
        [EditCategory("Facturering"), Caption("Factuur aan"), PropertyOrder(50)]
        public FacturatieType FacturatieType
        {
            // Selects which billing-line branch in GetMergeDataObject fills
            // OPDRACHTFACTURATIELIJN1 to 4.
            get { return _facturatieType; }
            set { SetPropertyValue("FacturatieType", ref _facturatieType, value); }
        }
        /// <summary>
        ///     Geeft de factuur op naam.
        /// </summary>
        [EditCategory("Facturering"), Caption("Factuur op naam"), Persistent("KlantFK2"), PropertyOrder(52)]
        public Klant FacturatieKlant
        {
            // Only the Eigenaar and Huurder branches of the merge code read the billing customer.
            get { return _facturatieKlant; }
            set { SetPropertyValue("FacturatieKlant", ref _facturatieKlant, value); }
        }
        /// <summary>
        ///     Geeft het bedrag.
        /// </summary>
        [EditCategory("Facturering"), EditMask("N2", MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric), ShowInSearcher(false, true), PropertyOrder(53)]
        public decimal Bedrag
        {
            // Formatted with N2 in the merge data, so the group and decimal separators follow the
            // current culture.
            get { return _bedrag; }
            set { SetPropertyValue("Bedrag", ref _bedrag, value); }
        }
        #endregion

        #region Tijdslijn
        /// <summary>
        ///     Geeft de aanmaakdatum.
        /// </summary>
        [EditCategory("Tijdlijn"), Caption("Creatiedatum"), ShowInSearcher(true,false), RequiredField, PropertyOrder(60)]
        public DateTime AankmaakDatum
        {
            get { return _aanmaakDatum; }
            set { SetPropertyValue("AankmaakDatum", ref _aanmaakDatum, value); }
        }
        /// <summary>
        ///     Geeft de gebruiker.
        /// </summary>
        [EditCategory("Tijdlijn"), RequiredField, Persistent("GebruikerFK"), ShowInSearcher(false, true), Caption("Creatiegebruiker"), PropertyOrder(61)]
        public Gebruiker Gebruiker
        {
            // Creation user, which can receive an e-mail copy through the Creatiegebruiker flag.
            // The GEBRUIKER merge fields come from the logged-in user, not from this property.
            get { return _gebruiker; }
            set { SetPropertyValue("Gebruiker", ref _gebruiker, value); }
        }
        /// <summary>
        ///     Geeft de planningsdatum.
        /// </summary>
        [EditCategory("Tijdlijn"), Caption("Planningsdatum"), ShowInSearcher(true, false), RequiredField, PropertyOrder(62)]
        public DateTime PlanningDatum
        {
            // One of the candidate dates from which RappelPossible measures the reminder interval.
            get { return _planningDatum; }
            set { SetPropertyValue("PlanningDatum", ref _planningDatum, value); }
        }
        /// <summary>
        ///     Geeft de planningsgebruiker.
        /// </summary>
        [EditCategory("Tijdlijn"), RequiredField, Persistent("GebruikerFK2"), ShowInSearcher(true, false), Caption("Planningsgebruiker"), PropertyOrder(63)]
        public Gebruiker PlanningsGebruiker
        {
            // Its name and first name fill OPDRACHTCONTACTPERSOON, and it can receive a copy
            // through the Planningsgebruiker flag.
            get { return _planningsGebruiker; }
            set { SetPropertyValue("PlanningsGebruiker", ref _planningsGebruiker, value); }
        }
        /// <summary>
        ///     Geeft de besteldatum.
        /// </summary>
        [EditCategory("Tijdlijn", Wellevel.Framework.Attributes.Enum.Accessibility.ReadOnly), Caption("Besteldatum"), ShowInSearcher(false, true), PropertyOrder(64)]
        public DateTime BestelDatum
        {
            // Read-only in the editor. A MinValue here makes RappelPossible return false for
            // orders that are not a bestekaanvraag, and the merge field falls back to today's
            // date.
            get { return _bestelDatum; }
            set { SetPropertyValue("BestelDatum", ref _bestelDatum, value); }
        }
        /// <summary>
        ///     Geeft de startdatum.
        /// </summary>
        [EditCategory("Tijdlijn"), Caption("Startdatum"), ShowInSearcher(false, true), PropertyOrder(65)]
        public DateTime StartDatum
        {
            get { return _startDatum; }
            set { SetPropertyValue("StartDatum", ref _startDatum, value); }
        }
        /// <summary>
        ///     Geeft de einddatum.
        /// </summary>
        [EditCategory("Tijdlijn"), Caption("Einddatum"), ShowInSearcher(false, true), PropertyOrder(66)]
        public DateTime EindDatum
        {
            get { return _eindDatum; }
            set { SetPropertyValue("EindDatum", ref _eindDatum, value); }
        }
        /// <summary>
        ///     Geeft de uitvoerdatum.
        /// </summary>
        [EditCategory("Tijdlijn"), Caption("Uitgevoerd datum"), ShowInSearcher(true, true), PropertyOrder(67)]
        public DateTime UitgevoerdDatum
        {
            get { return _uitgevoerdDatum; }
            set { SetPropertyValue("UitgevoerdDatum", ref _uitgevoerdDatum, value); }
        }
        

        /// <summary>
        /// Geeft de Facturatiedatum
        /// </summary>
        [EditCategory("Tijdlijn"), Caption("Facturatiedatum"), ShowInSearcher(true, true), PropertyOrder(68)]
        public DateTime FacturatieDatum
        {
            get { return _facturatieDatum; }
            set { SetPropertyValue("FacturatieDatum", ref _facturatieDatum, value); }
        }
        #endregion

        #region Extra

        /// <summary>
        ///     Geeft het nummer.
        /// </summary>
        [EditCategory("Extra", Wellevel.Framework.Attributes.Enum.Accessibility.ReadOnly), ShowInSearcher(true, false), RequiredField,
            Repository(0, 999999999, 1, "0000/00000", true), Indexed(Unique=true), IsLookupDisplayField, PropertyOrder(70)]
        public long Nummer
        {
            // Unique-indexed order number, limited to 0–999999999 by the editor and shown with the
            // 0000/00000 mask that DisplayValue reproduces in code.
            get { return _nummer; }
            set { SetPropertyValue("Nummer", ref _nummer, value); }
        }
        /// <summary>
        ///     Geeft de barcode.
        /// </summary>
        [EditCategory("Extra", Wellevel.Framework.Attributes.Enum.Accessibility.ReadOnly), PropertyOrder(71)]
        public long Barcode
        {
            get { return _barcode; }
            set { SetPropertyValue("Barcode", ref _barcode, value); }
        }
        /// <summary>
        ///     Geeft 'discreet'.
        /// </summary>
        [EditCategory("Extra"), ShowInSearcher(false, true), PropertyOrder(72)]
        public bool Discreet
        {
            get { return _discreet; }
            set { SetPropertyValue("Discreet", ref _discreet, value); }
        }
        /// <summary>
        ///     Geeft 'periodiek'.
        /// </summary>
        [EditCategory("Extra", Visible = false), PropertyOrder(74)]
        public bool Periodiek
        {
            // Hidden from the editor through Visible = false, like PeriodiekMaanden below.
            get { return _periodiek; }
            set { SetPropertyValue("Periodiek", ref _periodiek, value); }
        }
        /// <summary>
        ///     Geeft 'periodiek aantal maanden'.
        /// </summary>
        [EditCategory("Extra", Visible = false), Caption("Periodiek aantal maanden"), Repository(0, 60, 1, "D", true), PropertyOrder(75)]
        public byte PeriodiekMaanden
        {
            get { return _periodiekMaanden; }
            set { SetPropertyValue("PeriodiekMaanden", ref _periodiekMaanden, value); }
        }
        /// <summary>
        ///     Geeft de opmerking.
        /// </summary>
        [EditCategory("Extra"), Caption("Interne opmerking"), Repository(Wellevel.Framework.Attributes.Enum.RepositoryItem.TextEdit, 5), Size(1000), PropertyOrder(76)]
        public string Opmerking
        {
            get { return _opmerking; }
            set { SetPropertyValue("Opmerking", ref _opmerking, value); }
        }
        /// <summary>
        /// Geeft de enumerable met foto's.
        /// </summary>
        public IEnumerable<Foto> FotoIEnumerable
        {
            get
            {
                // ID != 0 sits inside the predicate, so an unsaved order with ID 0 matches no
                // photos rather than photos with ReferentieID 0. The XPQuery is lazy and runs
                // again each time the result is enumerated.
                return new XPQuery<Foto>(Session).Where(f => f.ReferentieType == FotoReferentieType.Opdracht && ID != 0 && f.ReferentieID == ID);
            }
        }


        public string EenheidNaam
        {
            // Always returns an empty string.
            get { return ""; }
        }


        #endregion

        #region Associations
        /// <summary>
        ///     Geeft een collectie van foto's.
        /// </summary>
        [Association("Opdracht-OpdrachtFoto"), Aggregated]
        public XPCollection<OpdrachtFoto> OpdrachtFotoCollection
        {
            // Photo links for the order. GetMergeDataObject reads the reverse side,
            // Foto.OpdrachtFotoCollection, to decide which photos are published.
            get { return GetAssociatedCollection<OpdrachtFoto>("OpdrachtFotoCollection"); }
        }
        /// <summary>
        /// Geeft een collectie van uitleningen.
        /// </summary>
        [Association("Opdracht-Uitlening"), Aggregated, DontDeleteObjectsOnRemove]
        public XPCollection<Uitlening> UitleningCollection
        {
            // Each loan becomes one MergeFieldsOpdrachtSleutel row in the merge data.
            get { return GetAssociatedCollection<Uitlening>("UitleningCollection"); }
        }
        /// <summary>
        /// Geeft een collectie van opvolgingen.
        /// </summary>
        [Association("Opdracht-OpdrachtOpvolging"), Aggregated]
        public XPCollection<OpdrachtOpvolging> OpdrachtOpvolgingCollection
        {
            // Follow-ups marked Discreet are left out of both the merge data and the reminder date
            // in RappelPossible.
            get { return GetAssociatedCollection<OpdrachtOpvolging>("OpdrachtOpvolgingCollection"); }
        }
        /// <summary>
        /// Geeft een collectie van opdrachtinstellingen.
        /// </summary>
        [Association("Opdracht-OpdrachtInstelling"), Aggregated]
        public XPCollection<OpdrachtInstelling> OpdrachtInstellingCollection
        {
            // Order-specific mail and reminder settings. When this is empty, CreateMailCopiesList
            // and RappelPossible fall back to a building-level OpdrachtInstelling, and otherwise
            // create one here.
            get { return GetAssociatedCollection<OpdrachtInstelling>("OpdrachtInstellingCollection"); }
        }
        /// <summary>
        /// Geeft een collectie van bestekken terug
        /// </summary>
        [Association("Opdracht-Bestek"), Aggregated]
        public XPCollection<Bestek> BestekCollection
        {
            // ToewijzingBestekaanvraag reads only the first Bestek, while RappelPossible checks
            // the details of all of them.
            get { return GetAssociatedCollection<Bestek>("BestekCollection"); }
        }
        /// <summary>
        /// Geeft een collectie van BriefwisselingDetail terug
        /// </summary>
        [Association("BriefwisselingDetail-Opdracht"), Aggregated]
        public XPCollection<Modules.BRF.Data.BriefwisselingDetail> BriefwisselingDetailCollection
        {
            get { return GetAssociatedCollection<Modules.BRF.Data.BriefwisselingDetail>("BriefwisselingDetailCollection"); }
        }
        /// <summary>
        /// Geeft een collectie van documenten.
        /// </summary>
        [Association("Document-Opdracht"), Aggregated, DontDeleteObjectsOnRemove]
        public XPCollection<Cytato.Data.Modules.DOC.Data.Document> DocumentCollection
        {
            get { return GetAssociatedCollection<Cytato.Data.Modules.DOC.Data.Document>("DocumentCollection"); }
        }

        #endregion

        #endregion

        #region Methods


      
        
        /// <summary>
        /// Builds the disk path of a stored document: the configured document root, then one folder
        /// per group ID from the top parent down, then the file name. For example, root R, group 7
        /// with parent 3 (which has no parent) and file a.jpg give R\3\7\a.jpg. An unknown group ID
        /// yields an empty string, which the photo loop treats as a missing file.
        /// </summary>
        private string GetPath(string filename, int documentGroepId)
        {
            var parentGroupQuery = new XPQuery<Cytato.Data.Modules.DOC.Data.Documentgroep>(Session);
            var parentGroup = parentGroupQuery.FirstOrDefault(a => a.ID == documentGroepId);
            if (parentGroup != null)
            {
                // Trimmed so that surrounding spaces in the setting do not end up in the path.
                string activeDir = SettingsBase<Firma>.Settings.DocumentPath.Trim();
                activeDir = ReturnPath(activeDir, parentGroup);
                string attachmentPath = Path.Combine(activeDir, filename);
                return attachmentPath;
            }
            return string.Empty;
        }

        /// <summary>
        /// Recursive: ancestors are appended before the current group, so the top-level group's ID
        /// comes directly after activeDir. Both branches append a backslash and the group ID, but
        /// the parent branch first replaces activeDir with the parent's full path. The recursion
        /// depth equals the number of levels in the group chain.
        /// </summary>
        private string ReturnPath(string activeDir, Cytato.Data.Modules.DOC.Data.Documentgroep documentgroep)
        {
            string directory = activeDir;
            if (documentgroep.Parent != null)
            {
                activeDir = ReturnPath(directory, documentgroep.Parent);
                directory = string.Format("{0}\\{1}", activeDir, documentgroep.ID);
            }
            else directory = string.Format("{0}\\{1}", activeDir, documentgroep.ID);
            return directory;
        }

        /// <summary>
        /// With preserveAspectRatio, both side ratios are computed and the smaller one is used so
        /// the result fits inside size. For example, 1200x800 into 600x1000 gives ratios 0.5 and
        /// 1.25, so 0.5 and a 600x400 image; the int casts drop fractional pixels. Without it the
        /// image is stretched to size exactly. The returned Bitmap belongs to the caller, which
        /// must dispose it.
        /// </summary>
        private Image ResizeImage(Image image, Size size, bool preserveAspectRatio = true)
        {
            int newWidth;
            int newHeight;
            if (preserveAspectRatio)
            {
                int originalWidth = image.Width;
                int originalHeight = image.Height;
                float percentWidth = (float)size.Width / (float)originalWidth;
                float percentHeight = (float)size.Height / (float)originalHeight;
                float percent = percentHeight < percentWidth ? percentHeight : percentWidth;
                newWidth = (int)(originalWidth * percent);
                newHeight = (int)(originalHeight * percent);
            }
            else
            {
                newWidth = size.Width;
                newHeight = size.Height;
            }
            Image newImage = new Bitmap(newWidth, newHeight);
            using (Graphics graphicsHandle = Graphics.FromImage(newImage))
            {
                // Bicubic interpolation keeps downscaled photos smooth.
                graphicsHandle.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                graphicsHandle.DrawImage(image, 0, 0, newWidth, newHeight);
            }
            return newImage;
        }

        /// <summary>
        /// Creates a settings object for this order in the same session, copies the building onto
        /// it and adds it to OpdrachtInstellingCollection. Nothing is committed here, so whether it
        /// is stored depends on the session being saved later.
        /// </summary>
        public void CreateOpdrachtInstelling()
        {
            var newInstelling = new OpdrachtInstelling(Session)
            {
                Gebouw = Gebouw,
                Opdracht = this,
            };

            OpdrachtInstellingCollection.Add(newInstelling);
        }

        #region MergeObject

        /// <summary>
        /// Merge data for a regular order letter; equivalent to GetMergeDataObject with rappel set
        /// to false.
        /// </summary>
        public MergeFieldsGlobal GetMergeObject(bool priGrouped)
        {
            return GetMergeDataObject(priGrouped, false);
        }

        /// <summary>
        /// Builds merge data for an order letter, or for a reminder when rappel is true. Scalar
        /// fields come from this order, its building, supplier, contact person and requester, and
        /// from the logged-in user. Lists come from key loans, non-discreet follow-ups and
        /// published photos copied to the temp folder. Any exception is logged and null is
        /// returned, so callers must handle a null result.
        /// </summary>
        public MergeFieldsGlobal GetMergeDataObject(bool priGrouped, bool rappel)
        {
            try
            {
                // Chooses the supplier's reminder or order communication setting. Without a
                // supplier, or when the call returns null, a placeholder with Empty set to true is
                // used, so the COM_ fields below can be read without null checks.
                var comm = Leverancier?.GetBriefwisselingCommunicatie(rappel ? Cytato.Data.Modules.NAW.Data.Enums.CommunicatieVormType.BriefwisselingRappelOpdracht : Cytato.Data.Modules.NAW.Data.Enums.CommunicatieVormType.BriefwisselingOpdracht) ?? new Cytato.Data.Modules.BRF.Data.NP.BriefwisselingCommunicatie { Empty = true };
                // SecondType is false only for a bestekaanvraag without a supplier. NAAM1 and
                // SortField use the custom format 0000/00000, so supplier X with Nummer 123400056
                // gives "X - 1234/00056 - O", and with no supplier the name part is empty. EMAIL
                // prefers AlternatiefEmail, then the contact person's e-mail, then the setting's
                // EmailUrl. Unset dates become empty strings, except BestelDatum, which falls back
                // to today.
                var data = new MergeFieldsOpdracht
                {
                    CustomXPObject = this,
                    WType = typeof(Opdracht),
                    Id = ID,
                    SecondType = !Bestekaanvraag || Leverancier != null,
                    GebouwFk = Gebouw?.ID ?? 0,
                    NAAM1 = string.Format("{0} - {1:0000/00000} - O", Leverancier?.Naam, Nummer),
                    SortField = string.Format("{0} - {1:0000/00000} - O", Leverancier?.Naam, Nummer),
                    OpdrachtNummerLong = Nummer,
                    OPDRACHTNUMMER = Nummer.ToString("0000/00000"),
                    OPDRACHTPLANNINGSDATUM = PlanningDatum != DateTime.MinValue ? PlanningDatum.ToString("dd/MM/yyyy") : string.Empty,
                    OPDRACHTGEBOUWOUDERDAN = GebouwOuderDan ? "Ja" : "Nee",
                    OPDRACHTGEBOUWOPMERKING = GebouwOpmerking,
                    OPDRACHTAFDELING = Applicatie.ToString(),
                    OPDRACHTOORSPRONG = OpdrachtOorsprong != null ? OpdrachtOorsprong.Omschrijving : string.Empty,
                    OPDRACHTDOSSIERNUMMER = DossierDetail?.Dossier != null? DossierDetail.Dossier.Nummer : string.Empty,
                    OPDRACHTAANVRAGER = Aanvrager,
                    OPDRACHTCONTACTPERSOON = PlanningsGebruiker != null ? PlanningsGebruiker.Naam + " " + PlanningsGebruiker.Voornaam : string.Empty,
                    OPDRACHTBETREFT = Betreft,
                    OPDRACHTOMSCHRIJVING = Omschrijving,
                    OPDRACHTBESTELDATUM = BestelDatum != DateTime.MinValue ? BestelDatum.ToString("dd/MM/yyyy") : DateTime.Today.ToString("dd/MM/yyyy"),
                    OPDRACHTSTARTDATUM = StartDatum != DateTime.MinValue ? StartDatum.ToString("dd/MM/yyyy") : string.Empty,
                    OPDRACHTEINDDATUM = EindDatum != DateTime.MinValue ? EindDatum.ToString("dd/MM/yyyy") : string.Empty,
                    OPDRACHTBEDRAG = Bedrag.ToString("N2"),
                    AANGETEKEND = comm.AangetekendOmschrijving,
                    COM_AANGETEKEND = comm.Aangetekend,
                    COM_AFDRUK = comm.Afdruk,
                    COM_EMAIL = !string.IsNullOrEmpty(AlternatiefEmail) || comm.Email,
                    COM_FAX = comm.Fax,
                    COM_EMPTY = comm.Empty,
                    EMAIL = string.IsNullOrEmpty(AlternatiefEmail) ? (string.IsNullOrEmpty(ContactpersoonEmail) ? comm.EmailUrl : ContactpersoonEmail) : AlternatiefEmail,
                    LeverancierFk = Leverancier?.ID ?? 0,
                    GEBRUIKERINITIALEN = Global.Data.User.Initialen,
                    GEBRUIKERNAAM = Global.Data.User.Naam,
                    GEBRUIKERVOORNAAM = Global.Data.User.Voornaam,
                    GEBRUIKERTELEFOON = Global.Data.User.Telefoon,
                    GEBRUIKERFAX = Global.Data.User.Fax,
                    GEBRUIKERGSM = Global.Data.User.Gsm,
                    GEBRUIKEREMAIL = Global.Data.User.Email,
                    GEBRUIKERHANDTEKENING = Global.Data.User.Handtekening,
                    AppendBetreftStr = Nummer.ToString("0000/00000"),
                    AppendBestandsnaam = string.Format("OPDRACHT_{0}", ID),
                };

                // Without a contact person these fields keep the default values of
                // MergeFieldsOpdracht.
                if (Contactpersoon != null)
                {
                    data.OPDRACHTLEVCONTACTNAAM = Contactpersoon.Naam;
                    data.OPDRACHTLEVCONTACTEMAIL = Contactpersoon.Email;
                    data.OPDRACHTLEVCONTACTTELEFOON = Contactpersoon.Telefoon;
                    data.OPDRACHTLEVCONTACTGSM = Contactpersoon.Gsm;
                    data.OPDRACHTLEVCONTACTOMSCHRIJVING = Contactpersoon.Omschrijving;
                    data.OPDRACHTLEVCONTACTFAX = Contactpersoon.Fax;
                }

                // Requester details come from the linked customer if there is one, else from the
                // linked supplier, in the same order as the Aanvrager getter. AanvragerType is not
                // consulted here.
                if (AanvragerKlant != null)
                {
                    data.OPDRACHTAANVRAGERADRES = AanvragerKlant.Adres;
                    data.OPDRACHTAANVRAGEREMAIL = AanvragerKlant.GetEmailUrl();
                    data.OPDRACHTAANVRAGERFAX = AanvragerKlant.Fax;
                    data.OPDRACHTAANVRAGERGSM = AanvragerKlant.Gsm;
                    data.OPDRACHTAANVRAGERLAND = AanvragerKlant.Land;
                    data.OPDRACHTAANVRAGERTELEFOON = AanvragerKlant.Telefoon;
                    data.OPDRACHTAANVRAGERTELEFOON2 = AanvragerKlant.Telefoon2;
                    data.OPDRACHTAANVRAGERWOONPLAATS = AanvragerKlant.Woonplaats;
                }
                else if (AanvragerLeverancier != null)
                {
                    data.OPDRACHTAANVRAGERADRES = AanvragerLeverancier.Adres;
                    data.OPDRACHTAANVRAGEREMAIL = AanvragerLeverancier.GetEmailUrl();
                    data.OPDRACHTAANVRAGERFAX = AanvragerLeverancier.Fax;
                    data.OPDRACHTAANVRAGERGSM = AanvragerLeverancier.Gsm;
                    data.OPDRACHTAANVRAGERLAND = AanvragerLeverancier.Land;
                    data.OPDRACHTAANVRAGERTELEFOON = AanvragerLeverancier.Telefoon;
                    data.OPDRACHTAANVRAGERTELEFOON2 = AanvragerLeverancier.Telefoon2;
                    data.OPDRACHTAANVRAGERWOONPLAATS = AanvragerLeverancier.Woonplaats;
                }

                // Building fields are filled only when a building is linked. The office block
                // below also needs the building's KantoorLocatie.
                if (Gebouw != null)
                {
                    data.GEBOUWCODE = Gebouw.Code;
                    data.GEBOUWNAAM = Gebouw.Naam;
                    data.GEBOUWADRES = Gebouw.Adres;
                    // Postcode and place are joined with one space, so an empty postcode leaves a
                    // leading space.
                    data.GEBOUWWOONPLAATS = Gebouw.Postcode + " " + Gebouw.Woonplaats;

                    var agence = Gebouw?.KantoorLocatie;
                    if (agence != null)
                    {
                        data.GEBOUWKANTOORNAAM = agence.Naam;
                        data.GEBOUWKANTOORADRES = agence.Adres;
                        data.GEBOUWKANTOORWOONPLAATS = agence.Woonplaats;
                        data.GEBOUWKANTOORHANDELSREGISTER = agence.HandelsregisterNummer;
                        data.GEBOUWKANTOORONDERNEMINGSNUMMER = agence.Ondernemingsnummer;
                        data.GEBOUWKANTOORTELEFOON = agence.Telefoon;
                        data.GEBOUWKANTOORTELEFOON2 = agence.Telefoon2;
                        data.GEBOUWKANTOORFAX = agence.TeleFax;
                        data.GEBOUWKANTOORFAX2 = agence.TeleFax2;
                        data.GEBOUWKANTOOREMAIL = agence.Email;
                        data.GEBOUWKANTOOREMAIL2 = agence.Email2;
                        data.GEBOUWKANTOOREMAIL3 = agence.Email3;
                        data.GEBOUWKANTOOREMAIL4 = agence.Email4;
                        data.GEBOUWKANTOORWEBSITE = agence.Website;
                        data.GEBOUWKANTOORWEBSITE2 = agence.Website2;
                        data.GEBOUWKANTOORBIV = agence.Biv;
                        data.GEBOUWKANTOOROPENINGSUREN_N = agence.OpenTekstN;
                        data.GEBOUWKANTOOROPENINGSUREN_F = agence.OpenTekstF;
                        data.GEBOUWKANTOOROPENINGSUREN_D = agence.OpenTekstD;
                        data.GEBOUWKANTOOROPENINGSUREN_E = agence.OpenTekstE;
                        data.GEBOUWKANTOORSLUITINGSUREN_N = agence.GeslotenTekstN;
                        data.GEBOUWKANTOORSLUITINGSUREN_F = agence.GeslotenTekstF;
                        data.GEBOUWKANTOORSLUITINGSUREN_D = agence.GeslotenTekstD;
                        data.GEBOUWKANTOORSLUITINGSUREN_E = agence.GeslotenTekstE;
                    }
                }

                // A list preset in MailCopies is used unchanged. Otherwise copies are computed for
                // an order (bestek false), which can create an OpdrachtInstelling as a side
                // effect.
                data.MailCopies = MailCopies ?? CreateMailCopiesList(false, rappel);

                switch (FacturatieType)
                {
                    case FacturatieType.Garantie:
                        data.OPDRACHTFACTURATIELIJN1 = "Onder garantie";
                        break;
                    case FacturatieType.Onderhoudscontract:
                        data.OPDRACHTFACTURATIELIJN1 = "Onderhoudscontract";
                        break;
                    case FacturatieType.Agence:
                        if (_gebouw?.KantoorLocatie != null)
                        {
                            data.OPDRACHTFACTURATIELIJN2 = "p/a " + _gebouw.KantoorLocatie.Naam;
                            data.OPDRACHTFACTURATIELIJN3 = _gebouw.KantoorLocatie.Adres;
                            data.OPDRACHTFACTURATIELIJN4 = _gebouw.KantoorLocatie.Woonplaats;
                        }
                        break;
                    case FacturatieType.Eigenaar:
                        // Without a billing customer the owner case uses the building office, the
                        // same result as Huurder below.
                        if (_facturatieKlant == null)
                        {
                            if (_gebouw?.KantoorLocatie != null)
                            {
                                data.OPDRACHTFACTURATIELIJN2 = "p/a " + _gebouw.KantoorLocatie.Naam;
                                data.OPDRACHTFACTURATIELIJN3 = _gebouw.KantoorLocatie.Adres;
                                data.OPDRACHTFACTURATIELIJN4 = _gebouw.KantoorLocatie.Woonplaats;
                            }
                        }
                        else
                        {
                            data.OPDRACHTFACTURATIELIJN1 = (_facturatieKlant.Aanspreek != null ? _facturatieKlant.Aanspreek.Titel : string.Empty) + " " + _facturatieKlant.Naam;
                            data.OPDRACHTFACTURATIELIJN3 = _facturatieKlant.CommunicatieAdres;
                            data.OPDRACHTFACTURATIELIJN4 = _facturatieKlant.PostcodeCommunicatie + " " + _facturatieKlant.WoonplaatsCommunicatie;
                        }
                        break;
                    case FacturatieType.Huurder:
                        if (_facturatieKlant != null)
                        {
                            data.OPDRACHTFACTURATIELIJN1 = (_facturatieKlant.Aanspreek != null ? _facturatieKlant.Aanspreek.Titel : string.Empty) + " " + _facturatieKlant.Naam;
                            data.OPDRACHTFACTURATIELIJN3 = _facturatieKlant.CommunicatieAdres;
                            data.OPDRACHTFACTURATIELIJN4 = _facturatieKlant.PostcodeCommunicatie + " " +
                                                                     _facturatieKlant.WoonplaatsCommunicatie;
                        }
                        else
                        {
                            if (_gebouw?.KantoorLocatie != null)
                            {
                                data.OPDRACHTFACTURATIELIJN2 = "p/a " + _gebouw.KantoorLocatie.Naam;
                                data.OPDRACHTFACTURATIELIJN3 = _gebouw.KantoorLocatie.Adres;
                                data.OPDRACHTFACTURATIELIJN4 = _gebouw.KantoorLocatie.Woonplaats;
                            }
                        }
                        break;
                    case FacturatieType.VME:
                        if (_gebouw?.KantoorLocatie != null)
                        {
                            data.OPDRACHTFACTURATIELIJN2 = "p/a " + _gebouw.KantoorLocatie.Naam;
                            data.OPDRACHTFACTURATIELIJN3 = _gebouw.KantoorLocatie.Adres;
                            data.OPDRACHTFACTURATIELIJN4 = _gebouw.KantoorLocatie.Woonplaats;
                        }
                        break;
                }

                // Repeats LeverancierFk from the initializer and adds the language both as text
                // and as an object. Without a supplier TAAL stays unset.
                if (Leverancier != null)
                {
                    data.LeverancierFk = Leverancier.ID;
                    data.OPDRACHTLEVERANCIERNUMMER = Leverancier.Nummer.ToString("D");
                    data.OPDRACHTLEVERANCIERNAAM = Leverancier.Naam;
                    data.OPDRACHTLEVERANCIERADRES = Leverancier.Adres;
                    data.OPDRACHTLEVERANCIERWOONPLAATS = Leverancier.Postcode + " " + Leverancier.Woonplaats;
                    data.OPDRACHTLEVERANCIERLAND = Leverancier.Land;
                    data.OPDRACHTLEVERANCIEREMAIL = LeverancierEmail;
                    data.OPDRACHTLEVERANCIERTELEFOON = Leverancier.Telefoon;
                    data.OPDRACHTLEVERANCIERTELEFOON2 = Leverancier.Telefoon2;
                    data.OPDRACHTLEVERANCIERFAX = Leverancier.Fax;
                    data.OPDRACHTLEVERANCIERGSM = Leverancier.Gsm;
                    data.TAAL = Leverancier.Taal.ToString();
                    data.TaalObject = Leverancier.Taal;
                }

                // One row per key loan; the loan and return times are formatted through
                // ToStringFormat.
                foreach (var u in UitleningCollection)
                {
                    var sleutel = new MergeFieldsOpdrachtSleutel
                    {
                        SLEUTELNUMMER = u.Sleutel.Nummer,
                        UITLENINGTIJDSTIP = u.UitleningTijdstip.ToStringFormat(),
                        UITLENINGOPMERKING = u.UitleningOpmerking,
                        TERUGGAVETIJDSTIP = u.TeruggaveTijdstip.ToStringFormat(),
                        TERUGGAVEOPMERKING = u.TeruggaveOpmerking
                    };
                    data.OpdrachtSleutels.Add(sleutel);
                }

                // The employee column is empty when the follow-up has no user.
                foreach (var o in OpdrachtOpvolgingCollection.Where(l => !l.Discreet))
                {
                    var opvolging = new MergeFieldsOpdrachtOpvolging
                    {
                        DATUM = o.Datum.ToStringFormat(),
                        MEDEWERKER = o.Gebruiker != null ? o.Gebruiker.VoornaamNaam : string.Empty,
                        TYPEOPVOLGING = o.Type.ToString(),
                        OMSCHRIJVING = o.Omschrijving
                    };
                    data.OpdrachtOpvolgings.Add(opvolging);
                }

                // Includes only photos whose first linked OpdrachtFoto is marked
                // PubliceerOpOpdracht. Photos with no OpdrachtFoto are skipped because
                // FirstOrDefault returns null.
                foreach (var foto in FotoIEnumerable.Where(f => f.OpdrachtFotoCollection.FirstOrDefault() != null && f.OpdrachtFotoCollection.First().PubliceerOpOpdracht))
                {
                    string sourceStr = string.Empty;
                    if(foto.Document != null)
                    {
                        // Without a document the path stays empty and File.Exists returns false,
                        // so the continue below skips the photo.
                        sourceStr = GetPath(foto.Document.BestandsnaamN, foto.Document.Documentgroep.ID);
                    }
                    if (!File.Exists(sourceStr))
                    {
                        continue;
                    }
                    string extension = Path.GetExtension(sourceStr);
                    // The GUID file name in the temp app folder is new for every photo and every
                    // merge, so files never collide, and the original extension is kept.
                    string resizedFilename = Path.Combine(Global.Data.GetTempAppFolder(), string.Format("{0}{1}", Guid.NewGuid(), extension));
                    // Images wider than 600 pixels are scaled to fit within 600x1000 with the
                    // aspect ratio kept; narrower ones are copied unchanged. For example,
                    // 2000x3000 gives ratios 0.3 and 0.333 and becomes 600x900, while 601x5000 is
                    // limited by height and becomes 120x1000.
                    using (var img = (Image)new Bitmap(sourceStr))
                    {
                        if(img.Width > 600)
                        {
                            Size size = new Size(600, 1000);
                            using (Image resized = ResizeImage(img, size, true))
                                resized.Save(resizedFilename);
                        }
                        else
                        {
                            File.Copy(sourceStr, resizedFilename, true);
                        }
                    }
                    
                    // Each backslash in the temp path is doubled before it goes into FOTO, so a\b
                    // becomes a\\b.
                    data.OpdrachtFotos.Add(new MergeFieldsOpdrachtFoto(){ FOTO = resizedFilename.Replace("\\", "\\\\")});
                }

                return data;
            }
            catch (Exception e)
            {
                // The log entry carries the order number formatted as ####/##### and the building
                // name. After logging, execution falls through to return null.
                Dornera.Framework.Logging.LogHandler.Instance.LogError(
                    Dornera.Framework.Logging.Enums.LogTypeEnum.Error, 
                    e, 
                    $"BestekDetail - GetMergeObject - OPDRACHT:{Nummer:####/#####} Gebouw:{Gebouw?.Naam} - {e.Message}");
            }
            // Reached only after an exception; the successful path returns inside the try.
            return null;
        }


        /// <summary>
        /// Builds copy recipients for correspondence. bestek and rappel choose one of four flag
        /// settings per recipient type: Kantoor (neither), RappelKantoor (rappel only),
        /// BestekKantoor (bestek only) and BestekRappelKantoor (both). The requester booleans and
        /// the Andere texts follow the same pattern. Every setting in lInst adds its matches and
        /// duplicates are not removed, so two settings with the same flag add the same address
        /// twice.
        /// </summary>
        public IList<BriefwisselingMailCopy> CreateMailCopiesList(bool bestek, bool rappel)
        {
            var lInst = new List<OpdrachtInstelling>();

            // Uses the order's own settings when any exist. Otherwise it uses a building-level
            // setting (same building, no order) if one is found, or else creates an order setting,
            // which the AddRange below picks up. A null Gebouw makes the query predicate false, so
            // that case leads to creation.
            if (!OpdrachtInstellingCollection.Any())
            {
                var instelling = new XPQuery<OpdrachtInstelling>(Session).FirstOrDefault(l => Gebouw != null && l.Gebouw.ID == Gebouw.ID && l.Opdracht == null);

                if (instelling != null)
                {
                    lInst.Add(instelling);
                }
                else
                {
                    CreateOpdrachtInstelling();
                }
            }
            // Only a found building-level setting fills lInst before this point. In every other
            // case the order's own collection is used, possibly just extended by
            // CreateOpdrachtInstelling.
            if (!lInst.Any())
            {
                lInst.AddRange(OpdrachtInstellingCollection);
            }

            IList<BriefwisselingMailCopy> result = new List<BriefwisselingMailCopy>();

            foreach (var t in lInst)
            {
                // For example, bestek false with rappel true tests only RappelKantoor for the
                // Hoofdkantoor flag. The settings are flag combinations, so one setting can select
                // several recipient types at once.
                if ((!bestek && !rappel && t.Kantoor.HasFlag(OpdrachtEmailKantoorType.Hoofdkantoor))
                    || (!bestek && rappel && t.RappelKantoor.HasFlag(OpdrachtEmailKantoorType.Hoofdkantoor))
                    || bestek && (!rappel && t.BestekKantoor.HasFlag(OpdrachtEmailKantoorType.Hoofdkantoor) 
                    || rappel && t.BestekRappelKantoor.HasFlag(OpdrachtEmailKantoorType.Hoofdkantoor)))
                {
                    // Takes the first office location that is marked Hoofdkantoor and whose
                    // Licentie.Applicatie equals Global.Data.Applicatie. It is queried again for
                    // each setting and skipped when missing or without an e-mail.
                    var hoofdkantoor = new XPQuery<Cytato.Data.Modules.SYS.Data.KantoorLocatie>(Session)
                        .FirstOrDefault(l => l.Licentie.Applicatie == Global.Data.Applicatie && l.Hoofdkantoor);
                    if (!string.IsNullOrEmpty(hoofdkantoor?.Email))
                    {
                        // Naam adds the kind in parentheses, NaamWithoutSrt keeps the bare name,
                        // and ObjectId ties the copy to this order.
                        result.Add(new BriefwisselingMailCopy { NaamWithoutSrt = hoofdkantoor.Naam, Soort = "Hoofdkantoor", Naam = hoofdkantoor.Naam + " (Hoofdkantoor)", Email = hoofdkantoor.Email, ObjectId = ID });
                    }
                }
                if ((!bestek && !rappel && t.Kantoor.HasFlag(OpdrachtEmailKantoorType.Gebouwkantoor))
                    || (!bestek && rappel && t.RappelKantoor.HasFlag(OpdrachtEmailKantoorType.Gebouwkantoor))
                    || bestek && (!rappel && t.BestekKantoor.HasFlag(OpdrachtEmailKantoorType.Gebouwkantoor) 
                    || rappel && t.BestekRappelKantoor.HasFlag(OpdrachtEmailKantoorType.Gebouwkantoor)))
                {
                    // The building office is added only when the building, its office and the
                    // office e-mail are all present.
                    if (!string.IsNullOrEmpty(Gebouw?.KantoorLocatie?.Email))
                    {
                        result.Add(new BriefwisselingMailCopy { NaamWithoutSrt = Gebouw.KantoorLocatie.Naam, Soort = "Gebouwkantoor", Naam = Gebouw.KantoorLocatie.Naam + " (Gebouwkantoor)", Email = Gebouw.KantoorLocatie.Email, ObjectId = ID });
                    }
                }
                if ((!bestek && !rappel && t.Kantoor.HasFlag(OpdrachtEmailKantoorType.Creatiegebruiker))
                    || (!bestek && rappel && t.RappelKantoor.HasFlag(OpdrachtEmailKantoorType.Creatiegebruiker))
                    || bestek && (!rappel && t.BestekKantoor.HasFlag(OpdrachtEmailKantoorType.Creatiegebruiker) 
                    || rappel && t.BestekRappelKantoor.HasFlag(OpdrachtEmailKantoorType.Creatiegebruiker)))
                {
                    // The creation user needs an e-mail to be added; the displayed name uses Naam
                    // only.
                    if (!string.IsNullOrEmpty(Gebruiker?.Email))
                    {
                        result.Add(new BriefwisselingMailCopy { NaamWithoutSrt = Gebruiker.Naam, Soort = "Creatiegebruiker", Naam = Gebruiker.Naam + " (Creatiegebruiker)", Email = Gebruiker.Email, ObjectId = ID });
                    }
                }
                if ((!bestek && !rappel && t.Kantoor.HasFlag(OpdrachtEmailKantoorType.Planningsgebruiker))
                    || (!bestek && rappel && t.RappelKantoor.HasFlag(OpdrachtEmailKantoorType.Planningsgebruiker))
                    || bestek && (!rappel && t.BestekKantoor.HasFlag(OpdrachtEmailKantoorType.Planningsgebruiker) 
                    || rappel && t.BestekRappelKantoor.HasFlag(OpdrachtEmailKantoorType.Planningsgebruiker)))
                {
                    // Same rule as for the creation user, applied to the planning user.
                    if (!string.IsNullOrEmpty(PlanningsGebruiker?.Email))
                    {
                        result.Add(new BriefwisselingMailCopy { NaamWithoutSrt = PlanningsGebruiker.Naam, Soort = "PlanningsGebruiker", Naam = PlanningsGebruiker.Naam + " (PlanningsGebruiker)", Email = PlanningsGebruiker.Email, ObjectId = ID });
                    }
                }
                // The requester copy uses boolean settings, not flags. AanvragerType chooses
                // between customer and supplier, so a linked customer is ignored when the type is
                // Leverancier. For both, the check is on Email, but the address stored comes from
                // GetEmailUrl().
                if ((!bestek && !rappel && t.Aanvrager || !bestek && rappel && t.RappelAanvrager) || bestek && (!rappel && t.BestekAanvrager || rappel && t.BestekRappelAanvrager))
                {
                    if (AanvragerType == OpdrachtAanvragerType.Klant && !string.IsNullOrEmpty(AanvragerKlant?.Email))
                    {
                        var email = AanvragerKlant.GetEmailUrl();
                        result.Add(new BriefwisselingMailCopy { NaamWithoutSrt = AanvragerKlant.Naam, Soort = "Aanvrager", Naam = AanvragerKlant.Naam + " (Aanvrager)", Email = email, ObjectId = ID });
                    }
                    else if (AanvragerType == OpdrachtAanvragerType.Leverancier && !string.IsNullOrEmpty(AanvragerLeverancier?.Email))
                    {
                        result.Add(new BriefwisselingMailCopy { NaamWithoutSrt = AanvragerLeverancier.Naam, Soort = "Aanvrager", Naam = AanvragerLeverancier.Naam + " (Aanvrager)", Email = AanvragerLeverancier.GetEmailUrl(), ObjectId = ID });
                    }
                }
                // Adds the free-text Andere address for the matching bestek/rappel combination as
                // both name and e-mail. The four conditions exclude each other, so at most one is
                // added per setting.
                if (!bestek && !rappel && !string.IsNullOrEmpty(t.Andere))
                {
                    result.Add(new BriefwisselingMailCopy { NaamWithoutSrt = t.Andere, Soort = "Andere", Naam = "(Andere)", Email = t.Andere, ObjectId = ID });
                }
                else if (!bestek & rappel && !string.IsNullOrEmpty(t.RappelAndere))
                {
                    result.Add(new BriefwisselingMailCopy { NaamWithoutSrt = t.RappelAndere, Soort = "Andere", Naam = "(Andere)", Email = t.RappelAndere, ObjectId = ID });
                }
                else if (bestek && !rappel && !string.IsNullOrEmpty(t.BestekAndere))
                {
                    result.Add(new BriefwisselingMailCopy { NaamWithoutSrt = t.BestekAndere, Soort = "Andere", Naam = "(Andere)", Email = t.BestekAndere, ObjectId = ID });
                }
                else if (bestek & rappel && !string.IsNullOrEmpty(t.BestekRappelAndere))
                {
                    result.Add(new BriefwisselingMailCopy { NaamWithoutSrt = t.BestekRappelAndere, Soort = "Andere", Naam = "(Andere)", Email = t.BestekRappelAndere, ObjectId = ID });
                }
            }

            return result;
        }
        #endregion

        /// <summary>
        /// Decides whether a reminder may be sent now. An order that is not a bestekaanvraag and
        /// has no BestelDatum never qualifies. Otherwise the latest of PlanningDatum, BestelDatum
        /// and the newest non-discreet follow-up is compared with the configured day count, and a
        /// count of 0 always allows a reminder. It can create an OpdrachtInstelling as a side
        /// effect.
        /// </summary>
        public bool RappelPossible()
        {
            if (!Bestekaanvraag && BestelDatum == DateTime.MinValue)
            {
                return false;
            }

            // The lookup follows the same order as CreateMailCopiesList but takes only the first
            // own setting.
            var einstelling = OpdrachtInstellingCollection.FirstOrDefault();

            if (einstelling == null)
            {
                if (Gebouw != null)
                {
                    einstelling = new XPQuery<OpdrachtInstelling>(Session).FirstOrDefault(l => l.Gebouw.ID == Gebouw.ID && l.Opdracht == null);
                }

                if (einstelling == null)
                {
                    CreateOpdrachtInstelling();
                    // The collection was empty and now holds the new setting, so First() finds it.
                    einstelling = OpdrachtInstellingCollection.First();
                }
            }

            IList<DateTime> lijstOfDatums = new List<DateTime>();
            lijstOfDatums.Add(PlanningDatum);
            lijstOfDatums.Add(BestelDatum);
            // With no non-discreet follow-ups, FirstOrDefault yields DateTime.MinValue. That value
            // wins the maximum only when all three dates are unset, and then the difference spans
            // the whole calendar, so any nonzero day count is exceeded.
            lijstOfDatums.Add(OpdrachtOpvolgingCollection.Where(l => !l.Discreet).OrderByDescending(l => l.Datum).Select(l => l.Datum).FirstOrDefault());

            var datum = lijstOfDatums.OrderByDescending(l => l).FirstOrDefault();

            // The bestek reminder count applies only to a bestekaanvraag that still has no
            // supplier. Once a supplier is set, the normal count is used.
            var aantalDagen = _bestekaanvraag && Leverancier == null ? einstelling.BestekRappelAantalDagen : einstelling.RappelAantalDagen;

            // For example, a latest date 10 days and a few hours ago with a count of 7: TotalDays
            // truncates to 10, and 10 >= 7, so the result is true if bestekInfo holds.
            var dateDiff = DateTime.Now - datum;

            var bestekInfo = true;
            if (_bestekaanvraag)
            {
                // A bestekaanvraag additionally needs at least one bestek detail with an empty
                // remark and a zero amount. For other orders this condition stays true.
                bestekInfo = BestekCollection.Any(o => o.BestekDetailCollection.Any(b => string.IsNullOrEmpty(b.Opmerking) && b.Bedrag == 0));
            }
            return aantalDagen == 0 || ((int)dateDiff.TotalDays >= aantalDagen && bestekInfo);
        }

        #endregion
    }
    #endregion
}
