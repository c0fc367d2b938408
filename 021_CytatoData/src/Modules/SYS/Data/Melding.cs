/*
 * Persistent notice record kept in the SYS_Melding table through XPO. It holds the notice text in
 * four language variants (title, subject and body), an optional validity window, and its origin,
 * type, response kind and version details. It also owns the per-user tracking rows that hang under
 * it. Every property writes through SetPropertyValue, so the XPO session sees each change and
 * saves it on commit. The MeldingGebruiker rows are linked by a shared association name and marked
 * Aggregated, so they are loaded through the collection on first use and deleted together with the
 * notice.
 */
using DevExpress.Xpo;
using System;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using Cytato.Data.Modules.SYS.Data.Enums;

// Melding module
namespace Cytato.Data.Modules.SYS.Data
{
    /// <summary>
    /// Melding class
    /// </summary>  
    [DeferredDeletion(false)]
    [Persistent("SYS_Melding")]
    [ClsGuid("e001d22c-f815-4b19-b933-8ebcfaf341ce")]
    public class Melding : CustomXPObject<Melding>
    {
        /// <summary>
        /// All properties below keep their values in these private fields. A value assigned
        /// straight to a field skips SetPropertyValue and so raises no change notification for the
        /// session.
        /// </summary>
        private bool _actief;
        private bool _allUsers;
        private string _ankerpunt;

        /// <summary>
        /// Both bounds of the validity window are nullable, so either may be left empty. Nothing in
        /// this class checks that EindDatum falls after BeginDatum.
        /// </summary>
        private DateTime? _beginDatum;
        private string _betreftD;
        private string _betreftE;
        private string _betreftF;
        private string _betreftN;
        /// <summary>
        /// Unlike the window bounds, Datum is not nullable, so a notice created without setting it
        /// holds DateTime.MinValue.
        /// </summary>
        private DateTime _datum;
        private DateTime? _eindDatum;
        private string _fixVersie;
        private int _frequentie;
        private int _globalID;
        private MeldingOorsprong _meldingOorsprong;
        private MeldingType _meldingType;
        private MeldingObjectMode _objectMode;
        private string _omschrijvingD;
        private string _omschrijvingE;
        private string _omschrijvingF;
        private string _omschrijvingN;
        private int _recordID;
        private MeldingResponsType _responsType;
        private string _softwareVersie;
        private string _titelD;
        private string _titelE;
        private string _titelF;
        private string _titelN;

        /// <summary>
        /// Melding Oorsprong
        /// </summary>
        [EditCategory("Algemeen")]
        [RequiredField]
        public MeldingOorsprong MeldingOorsprong
        {
            // MeldingOorsprong and Type are the only properties here marked RequiredField; every
            // other value may stay at its type default when a notice is saved.
            get => _meldingOorsprong;
            // SetPropertyValue compares the old and new value, stores the new one in the field and
            // raises the change notification that lets the session persist it. The string argument
            // is the property name reported in that notification.
            set => SetPropertyValue("MeldingOorsprong", ref _meldingOorsprong, value);
        }

        /// <summary>
        /// Melding type
        /// </summary>
        [EditCategory("Algemeen")]
        [RequiredField]
        public MeldingType Type
        {
            get => _meldingType;
            set => SetPropertyValue("Type", ref _meldingType, value);
        }

        /// <summary>
        /// Object Mode
        /// </summary>
        public MeldingObjectMode ObjectMode
        {
            get => _objectMode;
            set => SetPropertyValue("ObjectMode", ref _objectMode, value);
        }

        /// <summary>
        /// All users
        /// </summary>
        [EditCategory("Algemeen")]
        public bool AllUsers
        {
            // AllUsers is a plain flag. Nothing in this class ties it to the MeldingGebruiker
            // rows, so setting it neither creates nor removes tracking rows.
            get => _allUsers;
            set => SetPropertyValue("AllUsers", ref _allUsers, value);
        }

        /// <summary>
        /// Software versie
        /// </summary>
        [EditCategory("Algemeen")]
        [Caption("Softwareversie")]
        public string SoftwareVersie
        {
            // SoftwareVersie carries no Size attribute, so XPO maps it with its default string
            // length of 100 characters. FixVersie and Ankerpunt are mapped the same way.
            get => _softwareVersie;
            set => SetPropertyValue("SoftwareVersie", ref _softwareVersie, value);
        }

        /// <summary>
        /// Fix versie
        /// </summary>
        [EditCategory("Algemeen")]
        [Caption("Fix versie")]
        public string FixVersie
        {
            get => _fixVersie;
            set => SetPropertyValue("FixVersie", ref _fixVersie, value);
        }

        /// <summary>
        /// Datum
        /// </summary>
        [EditCategory("Algemeen")]
        [Caption("Datum")]
        public DateTime Datum
        {
            get => _datum;
            set => SetPropertyValue("Datum", ref _datum, value);
        }

        /// <summary>
        /// Titel Nederlands
        /// </summary>
        [EditCategory("Algemeen")]
        [Caption("Titel N")]
        [Size(100)]
        public string TitelN
        {
            // Titles and subjects are capped at 100 characters in their database columns, while
            // the Omschrijving texts are unbounded. The setter does not shorten longer input, so
            // any length check happens only when the row is written.
            get => _titelN;
            set => SetPropertyValue("TitelN", ref _titelN, value);
        }

        /// <summary>
        /// Titel Frans
        /// </summary>
        [EditCategory("Algemeen")]
        [Caption("Titel F")]
        [Size(100)]
        public string TitelF
        {
            get => _titelF;
            set => SetPropertyValue("TitelF", ref _titelF, value);
        }

        /// <summary>
        /// Titel Duits
        /// </summary>
        [EditCategory("Algemeen")]
        [Caption("Titel D")]
        [Size(100)]
        public string TitelD
        {
            get => _titelD;
            set => SetPropertyValue("TitelD", ref _titelD, value);
        }

        /// <summary>
        /// Titel Engels
        /// </summary>
        [EditCategory("Algemeen")]
        [Caption("Titel E")]
        [Size(100)]
        public string TitelE
        {
            get => _titelE;
            set => SetPropertyValue("TitelE", ref _titelE, value);
        }

        /// <summary>
        /// Betreft Nederlands
        /// </summary>
        [EditCategory("Algemeen")]
        [Caption("Betreft N")]
        [Size(100)]
        public string BetreftN
        {
            get => _betreftN;
            set => SetPropertyValue("BetreftN", ref _betreftN, value);
        }

        /// <summary>
        /// Betreft Frans
        /// </summary>
        [EditCategory("Algemeen")]
        [Caption("Betreft F")]
        [Size(100)]
        public string BetreftF
        {
            get => _betreftF;
            set => SetPropertyValue("BetreftF", ref _betreftF, value);
        }

        /// <summary>
        /// Betreft Duits
        /// </summary>
        [EditCategory("Algemeen")]
        [Caption("Betreft D")]
        [Size(100)]
        public string BetreftD
        {
            get => _betreftD;
            set => SetPropertyValue("BetreftD", ref _betreftD, value);
        }

        /// <summary>
        /// Betreft Engels
        /// </summary>
        [EditCategory("Algemeen")]
        [Caption("Betreft E")]
        [Size(100)]
        public string BetreftE
        {
            get => _betreftE;
            set => SetPropertyValue("BetreftE", ref _betreftE, value);
        }

        /// <summary>
        /// Omschrijving Nederlands
        /// </summary>
        [EditCategory("Algemeen")]
        [Caption("Omschrijving N")]
        [Size(SizeAttribute.Unlimited)]
        public string OmschrijvingN
        {
            // SizeAttribute.Unlimited maps the body text to an unbounded text column, so a notice
            // body of any length fits.
            get => _omschrijvingN;
            set => SetPropertyValue("OmschrijvingN", ref _omschrijvingN, value);
        }

        /// <summary>
        /// Omschrijving Frans
        /// </summary>
        [EditCategory("Algemeen")]
        [Caption("Omschrijving F")]
        [Size(SizeAttribute.Unlimited)]
        public string OmschrijvingF
        {
            get => _omschrijvingF;
            set => SetPropertyValue("OmschrijvingF", ref _omschrijvingF, value);
        }

        /// <summary>
        /// Omschrijving Duits
        /// </summary>
        [EditCategory("Algemeen")]
        [Caption("Omschrijving D")]
        [Size(SizeAttribute.Unlimited)]
        public string OmschrijvingD
        {
            get => _omschrijvingD;
            set => SetPropertyValue("OmschrijvingD", ref _omschrijvingD, value);
        }

        /// <summary>
        /// Omschrijving Engels
        /// </summary>
        [EditCategory("Algemeen")]
        [Caption("Omschrijving E")]
        [Size(SizeAttribute.Unlimited)]
        public string OmschrijvingE
        {
            get => _omschrijvingE;
            set => SetPropertyValue("OmschrijvingE", ref _omschrijvingE, value);
        }

        /// <summary>
        /// Begindatum
        /// </summary>
        [EditCategory("Algemeen")]
        [Caption("Begindatum")]
        public DateTime? BeginDatum
        {
            get => _beginDatum;
            set => SetPropertyValue("BeginDatum", ref _beginDatum, value);
        }

        /// <summary>
        /// Einddatum
        /// </summary>
        [EditCategory("Algemeen")]
        [Caption("Einddatum")]
        public DateTime? EindDatum
        {
            get => _eindDatum;
            set => SetPropertyValue("EindDatum", ref _eindDatum, value);
        }

        /// <summary>
        /// Ankerpunt
        /// </summary>
        [EditCategory("Algemeen")]
        [Caption("Ankerpunt")]
        public string Ankerpunt
        {
            get => _ankerpunt;
            set => SetPropertyValue("Ankerpunt", ref _ankerpunt, value);
        }

        /// <summary>
        /// Record ID
        /// </summary>
        [EditCategory("Algemeen")]
        [Caption("Record ID")]
        public int RecordID
        {
            // RecordID and GlobalID are bare integers with no association, so nothing here checks
            // that they refer to an existing row. An unset value reads as 0.
            get => _recordID;
            set => SetPropertyValue("RecordID", ref _recordID, value);
        }

        /// <summary>
        /// Responstype
        /// </summary>
        [EditCategory("Algemeen")]
        [Caption("Responstype")]
        public MeldingResponsType ResponsType
        {
            get => _responsType;
            set => SetPropertyValue("ResponsType", ref _responsType, value);
        }

        /// <summary>
        /// Frequentie
        /// </summary>
        [EditCategory("Algemeen")]
        [Caption("Frequentie")]
        public int Frequentie
        {
            // Frequentie is stored as a plain integer with no range applied in this class; an
            // unset value is 0.
            get => _frequentie;
            set => SetPropertyValue("Frequentie", ref _frequentie, value);
        }

        /// <summary>
        /// GlobalID
        /// </summary>
        [EditCategory("Algemeen")]
        [Caption("Global ID")]
        public int GlobalID
        {
            get => _globalID;
            set => SetPropertyValue("GlobalID", ref _globalID, value);
        }

        /// <summary>
        /// Actief
        /// </summary>
        public bool Actief
        {
            // Actief has no EditCategory, unlike most properties here. It reads false on a new
            // notice until it is set.
            get => _actief;
            set => SetPropertyValue("Actief", ref _actief, value);
        }

        /// <summary>
        /// MeldingGebruikers
        /// </summary>
        [Association("MeldingGebruiker-Melding"), Aggregated]
        public XPCollection<MeldingGebruiker> MeldingGebruikerCollection =>
            GetAssociatedCollection<MeldingGebruiker>("MeldingGebruikerCollection");

        /// <summary>
        /// contstructor.
        /// </summary>
        /// <param name="session"></param>
        public Melding(Session session) : base(session)
        {
        }
    }
}
