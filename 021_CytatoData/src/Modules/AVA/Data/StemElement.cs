/*
 * XML-serializable record of one Stem: the agenda item and Aanwezigheid keys, a presence flag, two
 * share amounts with a flag choosing between them, three vote flags, a result text, an
 * AandeelSleutel and a GuidStem string. All properties are plain field accessors, so any rule
 * linking them must be applied by the code that fills or reads the element.
 */
using System;
using System.Xml.Serialization;

namespace Cytato.Data.Modules.AVA.Data
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class StemElement
    {
        private int _algemeneVergaderingAgendapuntSidField;

        private int _aanwezigheidField;

        private bool _aanwezigField;

        private decimal _berekendAandeelField;

        private bool _berekendAandeelGebruikenField;

        private decimal _aandeelField;

        private bool _stemVoorField;

        private bool _stemTegenField;

        private bool _stemOnthoudingField;

        private string _stemResultaatField;

        private decimal _aandeelSleutel;

        private string _guidStem;

        public int AlgemeneVergaderingAgendapuntSid {
            get {
                return this._algemeneVergaderingAgendapuntSidField;
            }
            set {
                this._algemeneVergaderingAgendapuntSidField = value;
            }
        }

        /// <summary>
        /// AanwezigheidSid is backed by _aanwezigheidField; XmlSerializer uses the property name,
        /// so the element is written as AanwezigheidSid.
        /// </summary>
        public int AanwezigheidSid {
            get {
                return this._aanwezigheidField;
            }
            set {
                this._aanwezigheidField = value;
            }
        }

        public bool Aanwezig {
            get {
                return this._aanwezigField;
            }
            set {
                this._aanwezigField = value;
            }
        }

        public decimal BerekendAandeel {
            get {
                return this._berekendAandeelField;
            }
            set {
                this._berekendAandeelField = value;
            }
        }

        /// <summary>
        /// BerekendAandeelGebruiken does not change what Aandeel or BerekendAandeel return; a
        /// reader must test it and pick BerekendAandeel itself when it is true.
        /// </summary>
        public bool BerekendAandeelGebruiken {
            get {
                return this._berekendAandeelGebruikenField;
            }
            set {
                this._berekendAandeelGebruikenField = value;
            }
        }

        public decimal Aandeel {
            get {
                return this._aandeelField;
            }
            set {
                this._aandeelField = value;
            }
        }

        /// <summary>
        /// StemVoor, StemTegen and StemOnthouding are independent bools, so all three can be false
        /// or more than one true; nothing here enforces a single choice.
        /// </summary>
        public bool StemVoor {
            get {
                return this._stemVoorField;
            }
            set {
                this._stemVoorField = value;
            }
        }

        public bool StemTegen {
            get {
                return this._stemTegenField;
            }
            set {
                this._stemTegenField = value;
            }
        }

        public bool StemOnthouding {
            get {
                return this._stemOnthoudingField;
            }
            set {
                this._stemOnthoudingField = value;
            }
        }

        /// <summary>
        /// StemResultaat is free text and is not derived from the three vote flags.
        /// </summary>
        public string StemResultaat {
            get {
                return this._stemResultaatField;
            }
            set {
                this._stemResultaatField = value;
            }
        }

        public decimal AandeelSleutel {
            get {
                return this._aandeelSleutel;
            }
            set {
                this._aandeelSleutel = value;
            }
        }


        /// <summary>
        /// GuidStem is a string, so any value is accepted without checking that it parses as a
        /// Guid; it is null until set.
        /// </summary>
        public string GuidStem
        {
            get
            {
                return this._guidStem;
            }
            set
            {
                this._guidStem = value;
            }
        }
    }
}
