/*
 * Acts as the root object of one exchange file: a single meeting header plus lists of attendance,
 * agenda, proxy, vote, report and key rows. It inherits four version strings from Version. It only
 * holds references; none of its code links the lists to each other or to the header. XmlSerializer
 * builds and writes the whole tree through these public properties.
 */
namespace Cytato.Data.Modules.AVA.Data
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    
    /// <summary>
    /// XmlRoot with an empty namespace writes the root element without a namespace, and IsNullable
    /// false means a null root is not written as an xsi:nil element.
    /// </summary>
    [Serializable()]
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class AvaSyndicData : Version
    {
        private AlgemenevergaderingElement _algemenevergaderingElementField;

        /// <summary>
        /// The lists start as null, and nothing here creates them. Code that reads a list must
        /// allow for null when the matching element was not in the file.
        /// </summary>
        private List<AanwezighedenElement> _lijstaanwezigheden;

        private List<AgendapuntElement> _lijstAgendapunten;

        private List<PrivatiefGebouwSleutelElement> _lijstPrivatiefGebouwSleutel;

        private List<StemElement> _lijstStem;

        private List<VerslagElement> _lijstVerslag;

        private List<VolmachtDetailElement> _lijstVolmachtDetails;

        private List<VolmachtElement> _lijstVolmachten;

        public AlgemenevergaderingElement AlgemenevergaderingElement
        {
            get
            {
                return this._algemenevergaderingElementField;
            }
            set
            {
                this._algemenevergaderingElementField = value;
            }
        }

        /// <summary>
        /// Each entry is written as an AanwezigheidElement element, not under the class name
        /// AanwezighedenElement. With IsNullable false, null entries are skipped instead of being
        /// written as nil elements.
        /// </summary>
        [XmlArrayItem("AanwezigheidElement", IsNullable = false)]
        public List<AanwezighedenElement> LijstAanwezigheden
        {
            get
            {
                return this._lijstaanwezigheden;
            }
            set
            {
                this._lijstaanwezigheden = value;
            }
        }
        
        public List<AgendapuntElement> LijstAgendapunten
        {
            get
            {
                return this._lijstAgendapunten;
            }
            set
            {
                this._lijstAgendapunten = value;
            }
        }

        public List<VolmachtDetailElement> LijstVolmachtDetails
        {
            get
            {
                return this._lijstVolmachtDetails;
            }
            set
            {
                this._lijstVolmachtDetails = value;
            }
        }

        public List<VolmachtElement> LijstVolmachten
        {
            get
            {
                return this._lijstVolmachten;
            }
            set
            {
                this._lijstVolmachten = value;
            }
        }

        /// <summary>
        /// The wrapper element is named LijstStemmen after the property, even though the field is
        /// _lijstStem.
        /// </summary>
        public List<StemElement> LijstStemmen
        {
            get
            {
                return this._lijstStem;
            }
            set
            {
                this._lijstStem = value;
            }
        }

        public List<VerslagElement> LijstVerslag
        {
            get
            {
                return this._lijstVerslag;
            }
            set
            {
                this._lijstVerslag = value;
            }
        }

        public List<PrivatiefGebouwSleutelElement> LijstPrivatiefGebouwSleutel
        {
            get
            {
                return this._lijstPrivatiefGebouwSleutel;
            }
            set
            {
                this._lijstPrivatiefGebouwSleutel = value;
            }
        }
    }
}
