/*
 * Holds the data of one Agendapunt as XML-serializable properties: int keys (AgendapuntSid,
 * AlgemeneVergaderingAgendapuntSid, its parent and AlgemenevergaderingSid), texts in D, E, F and N
 * variants, request and result text, per-outcome figures by Aandelen and by Eigenaars, and Totaal
 * figures. Each property only reads and writes its own private field, so no value is derived,
 * validated or kept consistent with another. XmlSerializer maps each public read/write property to
 * an element of the same name and fills it after calling the public constructor.
 */
using System;
using System.Xml.Serialization;

namespace Cytato.Data.Modules.AVA.Data
{
    /// <summary>
    /// Serializable lets runtime serializers copy the private fields, while AnonymousType = true
    /// stops XmlSerializer from emitting this type as a named schema type, so in a schema it
    /// appears inline under its parent element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class AgendapuntElement
    {
        /// <summary>
        /// XmlSerializer needs this public parameterless constructor; it sets nothing, so every
        /// field starts at its type default: 0 for the decimal and int members, null for strings,
        /// false for the bools and DateTime.MinValue for StemDatum.
        /// </summary>
        public AgendapuntElement()
        {
        }

        /// <summary>
        /// The six AantalAandelen values (Blanco, Geldig, Ongeldig, Onthouding, Tegen, Voor) are
        /// independent decimals; nothing here checks that Geldig matches a sum of the others or
        /// that any of them is non-negative, so code that totals them must apply its own checks.
        /// </summary>
        public decimal AantalAandelenBlanco {
            get {
                return this._aantalAandelenBlancoField;
            }
            set {
                this._aantalAandelenBlancoField = value;
            }
        }

        public decimal AantalAandelenGeldig {
            get {
                return this._aantalAandelenGeldigField;
            }
            set {
                this._aantalAandelenGeldigField = value;
            }
        }

        public decimal AantalAandelenOngeldig {
            get {
                return this._aantalAandelenOngeldigField;
            }
            set {
                this._aantalAandelenOngeldigField = value;
            }
        }

        public decimal AantalAandelenOnthouding {
            get {
                return this._aantalAandelenOnthoudingField;
            }
            set {
                this._aantalAandelenOnthoudingField = value;
            }
        }

        public decimal AantalAandelenTegen {
            get {
                return this._aantalAandelenTegenField;
            }
            set {
                this._aantalAandelenTegenField = value;
            }
        }

        public decimal AantalAandelenVoor {
            get {
                return this._aantalAandelenVoorField;
            }
            set {
                this._aantalAandelenVoorField = value;
            }
        }

        /// <summary>
        /// The AantalEigenaars values mirror the AantalAandelen set and are also decimal, so
        /// fractional values are kept as given; for example, setting 2.5 reads back 2.5 with no
        /// rounding.
        /// </summary>
        public decimal AantalEigenaarsBlanco {
            get {
                return this._aantalEigenaarsBlancoField;
            }
            set {
                this._aantalEigenaarsBlancoField = value;
            }
        }

        public decimal AantalEigenaarsGeldig {
            get {
                return this._aantalEigenaarsGeldigField;
            }
            set {
                this._aantalEigenaarsGeldigField = value;
            }
        }

        public decimal AantalEigenaarsOngeldig {
            get {
                return this._aantalEigenaarsOngeldigField;
            }
            set {
                this._aantalEigenaarsOngeldigField = value;
            }
        }

        public decimal AantalEigenaarsOnthouding {
            get {
                return this._aantalEigenaarsOnthoudingField;
            }
            set {
                this._aantalEigenaarsOnthoudingField = value;
            }
        }

        public decimal AantalEigenaarsTegen {
            get {
                return this._aantalEigenaarsTegenField;
            }
            set {
                this._aantalEigenaarsTegenField = value;
            }
        }

        public decimal AantalEigenaarsVoor {
            get {
                return this._aantalEigenaarsVoorField;
            }
            set {
                this._aantalEigenaarsVoorField = value;
            }
        }

        /// <summary>
        /// AanvraagDatum is free text, unlike StemDatum which is a DateTime, so its format is never
        /// checked or parsed on set or on deserialization.
        /// </summary>
        public string AanvraagDatum {
            get {
                return this._aanvraagDatumField;
            }
            set {
                this._aanvraagDatumField = value;
            }
        }

        public string Aanvrager {
            get {
                return this._aanvragerField;
            }
            set {
                this._aanvragerField = value;
            }
        }

        /// <summary>
        /// The int keys read 0 when never set or when the element is missing from the XML, so a 0
        /// cannot be told apart from an unassigned key by this class alone.
        /// </summary>
        public int AgendapuntSid {
            get {
                return this._agendapuntSidField;
            }
            set {
                this._agendapuntSidField = value;
            }
        }

        public int AgendapuntType {
            get {
                return this._agendapuntTypeField;
            }
            set {
                this._agendapuntTypeField = value;
            }
        }

        /// <summary>
        /// AlgemeneVergaderingAgendapuntParent is a plain int, not an object reference; resolving
        /// it to another element happens outside this class.
        /// </summary>
        public int AlgemeneVergaderingAgendapuntParent {
            get {
                return this._algemeneVergaderingAgendapuntParentField;
            }
            set {
                this._algemeneVergaderingAgendapuntParentField = value;
            }
        }

        public int AlgemeneVergaderingAgendapuntSid {
            get {
                return this._algemeneVergaderingAgendapuntSidField;
            }
            set {
                this._algemeneVergaderingAgendapuntSidField = value;
            }
        }

        public int AlgemenevergaderingSid {
            get {
                return this._algemenevergaderingSidField;
            }
            set {
                this._algemenevergaderingSidField = value;
            }
        }

        /// <summary>
        /// BenodigdeMeerderheid is a string, so no numeric or enum validation is applied to it.
        /// </summary>
        public string BenodigdeMeerderheid {
            get {
                return this._benodigdeMeerderheid;
            }
            set {
                this._benodigdeMeerderheid = value;
            }
        }

        /// <summary>
        /// BetreftD, BetreftE, BetreftF and BetreftN are separate strings with no fallback between
        /// them: reading BetreftE returns null if only BetreftN was set.
        /// </summary>
        public string BetreftD {
            get {
                return this._betreftDField;
            }
            set {
                this._betreftDField = value;
            }
        }

        public string BetreftE {
            get {
                return this._betreftEField;
            }
            set {
                this._betreftEField = value;
            }
        }

        public string BetreftF {
            get {
                return this._betreftFField;
            }
            set {
                this._betreftFField = value;
            }
        }

        public string BetreftN {
            get {
                return this._betreftNField;
            }
            set {
                this._betreftNField = value;
            }
        }

        public string Code {
            get {
                return this._codeField;
            }
            set {
                this._codeField = value;
            }
        }

        public int Nummer {
            get {
                return this._nummerField;
            }
            set {
                this._nummerField = value;
            }
        }

        /// <summary>
        /// The Omschrijving variants behave like the Betreft ones: each is independent and null
        /// until assigned, and XmlSerializer omits the element for any variant left null.
        /// </summary>
        public string OmschrijvingD {
            get {
                return this._omschrijvingDField;
            }
            set {
                this._omschrijvingDField = value;
            }
        }

        public string OmschrijvingE {
            get {
                return this._omschrijvingEField;
            }
            set {
                this._omschrijvingEField = value;
            }
        }

        public string OmschrijvingF {
            get {
                return this._omschrijvingFField;
            }
            set {
                this._omschrijvingFField = value;
            }
        }

        public string OmschrijvingN {
            get {
                return this._omschrijvingNField;
            }
            set {
                this._omschrijvingNField = value;
            }
        }

        /// <summary>
        /// Resultaat is stored text, not computed from the vote figures above, so it can disagree
        /// with them when set separately.
        /// </summary>
        public string Resultaat {
            get {
                return this._resultaatField;
            }
            set {
                this._resultaatField = value;
            }
        }

        public string Sleutelomschrijving {
            get {
                return this._sleutelomschrijvingField;
            }
            set {
                this._sleutelomschrijvingField = value;
            }
        }

        /// <summary>
        /// StemDatum reads DateTime.MinValue when never assigned, and XmlSerializer writes it in
        /// xs:dateTime form, unlike the plain text kept in AanvraagDatum.
        /// </summary>
        public DateTime StemDatum {
            get {
                return this._stemDatumField;
            }
            set {
                this._stemDatumField = value;
            }
        }

        /// <summary>
        /// StemmingSchriftelijk reads false unless explicitly set.
        /// </summary>
        public bool StemmingSchriftelijk {
            get {
                return this._stemmingSchriftelijk;
            }
            set {
                this._stemmingSchriftelijk = value;
            }
        }

        /// <summary>
        /// The Totaal values are stored, not summed: TotaalAandelen is not derived from the
        /// AantalAandelen values, and TotaalAandelenAanwezig or TotaalAandelenVolmacht are not
        /// bounded by TotaalAandelen here.
        /// </summary>
        public decimal TotaalAandelen {
            get {
                return this._totaalAandelenField;
            }
            set {
                this._totaalAandelenField = value;
            }
        }

        public decimal TotaalAandelenAanwezig {
            get {
                return this._totaalAandelenAanwezigField;
            }
            set {
                this._totaalAandelenAanwezigField = value;
            }
        }

        public decimal TotaalAandelenGeldig {
            get {
                return this._totaalAandelenGeldigField;
            }
            set {
                this._totaalAandelenGeldigField = value;
            }
        }

        public decimal TotaalAandelenVolmacht {
            get {
                return this._totaalAandelenVolmachtField;
            }
            set {
                this._totaalAandelenVolmachtField = value;
            }
        }

        public decimal TotaalEigenaars {
            get {
                return this._totaalEigenaarsField;
            }
            set {
                this._totaalEigenaarsField = value;
            }
        }

        public decimal TotaalEigenaarsAanwezig {
            get {
                return this._totaalEigenaarsAanwezigField;
            }
            set {
                this._totaalEigenaarsAanwezigField = value;
            }
        }

        public decimal TotaalEigenaarsVolmacht {
            get {
                return this._totaalEigenaarsVolmachtField;
            }
            set {
                this._totaalEigenaarsVolmachtField = value;
            }
        }

        /// <summary>
        /// TotaalStemmenGeldig is backed by _totaalStemmengeldigField, spelled with a lower-case g;
        /// a rename of either side must keep getter and setter on the same field.
        /// </summary>
        public decimal TotaalStemmenGeldig {
            get {
                return this._totaalStemmengeldigField;
            }
            set {
                this._totaalStemmengeldigField = value;
            }
        }

        /// <summary>
        /// VolledigGeteld is a stored flag; it does not change by itself when any count changes.
        /// </summary>
        public bool VolledigGeteld {
            get {
                return this._volledigGeteldField;
            }
            set {
                this._volledigGeteldField = value;
            }
        }

        /// <summary>
        /// Backing fields for the properties above; XmlSerializer handles only public members and
        /// so works through the properties, while serializers driven by the Serializable attribute
        /// read these fields.
        /// </summary>
        private decimal _aantalAandelenBlancoField;

        private decimal _aantalAandelenGeldigField;

        private decimal _aantalAandelenOngeldigField;

        private decimal _aantalAandelenOnthoudingField;

        private decimal _aantalAandelenTegenField;

        private decimal _aantalAandelenVoorField;

        private decimal _aantalEigenaarsBlancoField;

        private decimal _aantalEigenaarsGeldigField;

        private decimal _aantalEigenaarsOngeldigField;

        private decimal _aantalEigenaarsOnthoudingField;

        private decimal _aantalEigenaarsTegenField;

        private decimal _aantalEigenaarsVoorField;

        private string _aanvraagDatumField;

        private string _aanvragerField;

        private int _agendapuntSidField;

        private int _agendapuntTypeField;

        private int _algemenevergaderingSidField;

        private int _algemeneVergaderingAgendapuntParentField;

        private int _algemeneVergaderingAgendapuntSidField;

        private string _benodigdeMeerderheid;

        private string _betreftDField;

        private string _betreftEField;

        private string _betreftFField;

        private string _betreftNField;

        private string _codeField;

        private int _nummerField;

        private string _omschrijvingDField;

        private string _omschrijvingEField;

        private string _omschrijvingFField;

        private string _omschrijvingNField;

        private string _resultaatField;

        private string _sleutelomschrijvingField;

        private DateTime _stemDatumField;

        private bool _stemmingSchriftelijk;

        private decimal _totaalAandelenField;

        private decimal _totaalAandelenAanwezigField;

        private decimal _totaalAandelenGeldigField;

        private decimal _totaalAandelenVolmachtField;

        private decimal _totaalEigenaarsField;

        private decimal _totaalEigenaarsAanwezigField;

        private decimal _totaalEigenaarsVolmachtField;

        private decimal _totaalStemmengeldigField;

        private bool _volledigGeteldField;
    }
}
