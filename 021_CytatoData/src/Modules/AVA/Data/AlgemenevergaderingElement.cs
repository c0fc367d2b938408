/*
 * Holds the header data of one meeting: its id, building, time values, free text, a decimal key
 * and three flags. Every value is a plain get/set over a private field, with no parsing or checks.
 * Dates and times therefore travel as the text they were given. AvaSyndicData carries one instance
 * as its AlgemenevergaderingElement, and XmlSerializer writes it through the public properties.
 */
namespace Cytato.Data.Modules.AVA.Data
{
    using System;
    using System.Xml.Serialization;
    
    /// <summary>
    /// With AnonymousType set, the XML element names come from the property names and not from a
    /// schema type. Renaming a property changes the file format.
    /// </summary>
    [Serializable()]
    [XmlType(AnonymousType = true)]
    public class AlgemenevergaderingElement
    {
        private string _betreftField;

        private bool _controleRechtsgeldigheidField;

        /// <summary>
        /// Datum, Tijdstip, Start, Stop and RechtsgeldigheidTijd are all strings. No date or time
        /// format is enforced here, and an unset value stays null and is left out of the XML.
        /// </summary>
        private string _datumField;

        private string _gebouwField;

        /// <summary>
        /// This is a decimal, so the key value is kept exactly as set. It defaults to 0 when a file
        /// has no element for it.
        /// </summary>
        private decimal _gebouwVerdeelSleutel;

        private string _locatieField;

        private string _opmerkingField;

        // RechsGeldig Info
        private string _rechtsgeldigField;
        
        private string _rechtsgeldigheidTijdField;

        // SleutelOmschrijving
        private string _sleutelomschrijving;

        private string _startField;

        private string _stopField;

        private string _tijdstipField;

        private int _vergaderingSidField;

        /// <summary>
        /// The flag defaults to false. Because it is a value type, XmlSerializer writes it even
        /// when it was never set.
        /// </summary>
        private bool _volgensTaal;

        public int VergaderingSid
        {
            get
            {
                return _vergaderingSidField;
            }
            set
            {
                _vergaderingSidField = value;
            }
        }

        public string Gebouw
        {
            get
            {
                return _gebouwField;
            }
            set
            {
                _gebouwField = value;
            }
        }

        public string Datum
        {
            get
            {
                return _datumField;
            }
            set
            {
                _datumField = value;
            }
        }

        public string Tijdstip
        {
            get
            {
                return _tijdstipField;
            }
            set
            {
                _tijdstipField = value;
            }
        }

        public string Opmerking
        {
            get
            {
                return _opmerkingField;
            }
            set
            {
                _opmerkingField = value;
            }
        }

        public string Betreft
        {
            get
            {
                return _betreftField;
            }
            set
            {
                _betreftField = value;
            }
        }

        public string Locatie
        {
            get
            {
                return _locatieField;
            }
            set
            {
                _locatieField = value;
            }
        }

        public string Sleutelomschrijving
        {
            get
            {
                return _sleutelomschrijving;
            }
            set
            {
                _sleutelomschrijving = value;
            }
        }

        public bool ControleRechtsgeldigheid
        {
            get
            {
                return _controleRechtsgeldigheidField;
            }
            set
            {
                _controleRechtsgeldigheidField = value;
            }
        }

        public string Rechtsgeldig
        {
            get
            {
                return _rechtsgeldigField;
            }
            set
            {
                _rechtsgeldigField = value;
            }
        }

        public string RechtsgeldigheidTijd
        {
            get
            {
                return _rechtsgeldigheidTijdField;
            }
            set
            {
                _rechtsgeldigheidTijdField = value;
            }
        }

        public string Start
        {
            get
            {
                return _startField;
            }
            set
            {
                _startField = value;
            }
        }

        public string Stop
        {
            get
            {
                return _stopField;
            }
            set
            {
                _stopField = value;
            }
        }

        public decimal GebouwVerdeelSleutel
        {
            get
            {
                return _gebouwVerdeelSleutel;
            }
            set
            {
                _gebouwVerdeelSleutel = value;
            }
        }

        public bool VolgensTaal
        {
            get
            {
                return _volgensTaal;
            }
            set
            {
                _volgensTaal = value;
            }
        }
    }
}
