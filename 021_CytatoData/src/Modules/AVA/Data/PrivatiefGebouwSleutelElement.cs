/*
 * XML-serializable record pairing a PrivatiefId with a Gebouwverdeelsleutel text and its decimal
 * Aandeel; each property only reads and writes its backing field, with no lookup or range check.
 */
using System;
using System.Xml.Serialization;

namespace Cytato.Data.Modules.AVA.Data
{
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class PrivatiefGebouwSleutelElement
    {
        private string _gebouwverdeelsleutel;

        private int _privatiefId;

        /// <summary>
        /// Aandeel starts at 0 and accepts any decimal, including negative values, since the setter
        /// does no validation.
        /// </summary>
        private decimal _aandeel;

        public string Gebouwverdeelsleutel
        {
            get
            {
                return this._gebouwverdeelsleutel;
            }
            set
            {
                this._gebouwverdeelsleutel = value;
            }
        }

        public int PrivatiefId
        {
            get
            {
                return this._privatiefId;
            }
            set
            {
                this._privatiefId = value;
            }
        }

        public decimal Aandeel
        {
            get
            {
                return this._aandeel;
            }
            set
            {
                this._aandeel = value;
            }
        }
    }
}
