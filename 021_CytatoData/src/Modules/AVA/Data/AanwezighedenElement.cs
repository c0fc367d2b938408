/*
 * Holds one attendance row as a mutable set of values: ids, names, a decimal share, flags and free
 * text, each kept in a private field behind a public get/set property. No member computes, checks
 * or relates one value to another, so every value is exactly what the caller or the XML reader
 * last set. AvaSyndicData holds these rows in its LijstAanwezigheden list, and XmlSerializer reads
 * and writes them through the public properties.
 */
namespace Cytato.Data.Modules.AVA.Data
{
    using System;
    using System.Xml.Serialization;
    
    /// <summary>
    /// The attribute pair marks the class for serialization. XmlSerializer gives it no named schema
    /// type, so its XML shape comes only from the public property names and types. Renaming or
    /// retyping a property changes the elements written and stops earlier files from reading back
    /// into it.
    /// </summary>
    [Serializable()]
    [XmlType(AnonymousType = true)]
    public class AanwezighedenElement
    {
        /// <summary>
        /// A decimal keeps the share exact, so sums over many rows do not drift the way double sums
        /// can. It is 0 until set.
        /// </summary>
        private decimal _aandeelField;

        /// <summary>
        /// The bool fields default to false, and XmlSerializer writes them even when they were
        /// never set.
        /// </summary>
        private bool _aanwezigField;

        /// <summary>
        /// The Aid and Sid values are two separate ints with no link between them here, and both
        /// start at 0.
        /// </summary>
        private int _aanwezigheidAidField;

        private int _aanwezigheidSidField;

        private string _aanwezigheidsType;

        private int _algemenevergaderingSidField;

        private string _anderDanEigenaar;

        private string _klantNaam;

        private int _klantSid;

        /// <summary>
        /// These two values are strings, not times or flags, so any text set is written unchanged.
        /// While they are null, XmlSerializer leaves their elements out.
        /// </summary>
        private string _laattijdigAanwezigField;

        private string _naamField;

        private int _nummerField;

        private int _privatiefKlantField;

        private string _privatiefNaam;

        private int _privatiefSid;

        private string _taal;

        private bool _volmachtField;

        private int _volmachthebberIdField;

        private string _vroegtijdigVerlatenField;

        public int AlgemenevergaderingSid
        {
            get
            {
                return this._algemenevergaderingSidField;
            }
            set
            {
                this._algemenevergaderingSidField = value;
            }
        }

        public int AanwezigheidSid
        {
            get
            {
                return this._aanwezigheidSidField;
            }
            set
            {
                this._aanwezigheidSidField = value;
            }
        }

        public int AanwezigheidAid
        {
            get
            {
                return this._aanwezigheidAidField;
            }
            set
            {
                this._aanwezigheidAidField = value;
            }
        }

        public int KlantSid
        {
            get
            {
                return this._klantSid;
            }
            set
            {
                this._klantSid = value;
            }
        }

        public string KlantNaam
        {
            get
            {
                return this._klantNaam;
            }
            set
            {
                this._klantNaam = value;
            }
        }

        public int PrivatiefKlant
        {
            get
            {
                return this._privatiefKlantField;
            }
            set
            {
                this._privatiefKlantField = value;
            }
        }

        /// <summary>
        /// The Privatief property returns the string field _privatiefNaam, while PrivatiefSid and
        /// PrivatiefKlant hold ints. The element in the XML is named Privatief after the property,
        /// not after the field.
        /// </summary>
        public string Privatief
        {
            get
            {
                return this._privatiefNaam;
            }
            set
            {
                this._privatiefNaam = value;
            }
        }

        public int PrivatiefSid
        {
            get
            {
                return this._privatiefSid;
            }
            set
            {
                this._privatiefSid = value;
            }
        }

        public decimal Aandeel
        {
            get
            {
                return this._aandeelField;
            }
            set
            {
                this._aandeelField = value;
            }
        }

        public string Naam
        {
            get
            {
                return this._naamField;
            }
            set
            {
                this._naamField = value;
            }
        }

        public bool Aanwezig
        {
            get
            {
                return this._aanwezigField;
            }
            set
            {
                this._aanwezigField = value;
            }
        }

        public bool Volmacht
        {
            get
            {
                return this._volmachtField;
            }
            set
            {
                this._volmachtField = value;
            }
        }

        /// <summary>
        /// The element name is taken from the property with its exact casing, VolmachthebberID. A
        /// file that spells it VolmachthebberId would leave this value at 0.
        /// </summary>
        public int VolmachthebberID
        {
            get
            {
                return this._volmachthebberIdField;
            }
            set
            {
                this._volmachthebberIdField = value;
            }
        }

        public string AnderDanEigenaar
        {
            get
            {
                return this._anderDanEigenaar;
            }
            set
            {
                this._anderDanEigenaar = value;
            }
        }

        public string LaattijdigAanwezig
        {
            get
            {
                return this._laattijdigAanwezigField;
            }
            set
            {
                this._laattijdigAanwezigField = value;
            }
        }

        public string VroegtijdigVerlaten
        {
            get
            {
                return this._vroegtijdigVerlatenField;
            }
            set
            {
                this._vroegtijdigVerlatenField = value;
            }
        }

        public string AanwezigheidsType
        {
            get
            {
                return this._aanwezigheidsType;
            }
            set
            {
                this._aanwezigheidsType = value;
            }
        }

        /// <summary>
        /// The property name, including its Field suffix, becomes the XML element name, so it has
        /// to match in files that are read back.
        /// </summary>
        public int NummerField
        {
            get
            {
                return this._nummerField;
            }
            set
            {
                this._nummerField = value;
            }
        }

        public string Taal
        {
            get
            {
                return this._taal;
            }
            set
            {
                this._taal = value;
            }
        }
    }
}
