/*
 * Holds one proxy record: ids for the proxy, meeting, owner and holder, a receive date, a decimal
 * share, a VolmachtType value, a remark and two flags. Every member is a plain get/set over a
 * private field, with no checks or derived values. XmlSerializer reads and writes instances as
 * entries of AvaSyndicData.LijstVolmachten.
 */
namespace Cytato.Data.Modules.AVA.Data
{
    using System;
    using System.Xml.Serialization;
    using Cytato.Data.Modules.AVA.Data.Enums;
    
    [Serializable()]
    [XmlType(AnonymousType = true)]
    public class VolmachtElement  {
        private string _anderDanEigenaar;

        private int _eigenaarSid;

        private bool _geldig;

        /// <summary>
        /// The date defaults to DateTime.MinValue when it is not set, and XmlSerializer writes it
        /// in xs:dateTime form.
        /// </summary>
        private System.DateTime _ontvangenOp;

        private string _opmerking;

        /// <summary>
        /// The enum is written to XML by member name, so renaming a VolmachtType member stops older
        /// files from reading.
        /// </summary>
        private VolmachtType _type;

        private bool _uitAva;

        /// <summary>
        /// VergaderingSid and AlgemenevergaderingSid are two independent ints. Setting one leaves
        /// the other at its own value, which is 0 by default.
        /// </summary>
        private int _vergaderingSidField;

        private int _algemenevergaderingSid;

        private int _volmachtAid;

        /// <summary>
        /// The share is a decimal, so it is exact, and it is 0 until set.
        /// </summary>
        private decimal _volmachthebberAandeel;

        private int _volmachthebberSid;

        private int _volmachtSid;

        public int VolmachtSid
        {
            get
            {
                return _volmachtSid;
            }
            set
            {
                _volmachtSid = value;
            }
        }

        public int VolmachtAid
        {
            get
            {
                return _volmachtAid;
            }
            set
            {
                _volmachtAid = value;
            }
        }

        public int AlgemenevergaderingSid
        {
            get
            {
                return _algemenevergaderingSid;
            }
            set
            {
                _algemenevergaderingSid = value;
            }
        }

        /// <summary>
        /// This property sits on one line but works the same as the others: it only reads and
        /// writes _vergaderingSidField.
        /// </summary>
        public int VergaderingSid { get{return _vergaderingSidField;}set { _vergaderingSidField = value; }}


        public int EigenaarSid
        {
            get
            {
                return _eigenaarSid;
            }
            set
            {
                _eigenaarSid = value;
            }
        }

        public int VolmachthebberSid
        {
            get
            {
                return _volmachthebberSid;
            }
            set
            {
                _volmachthebberSid = value;
            }
        }

        public string AnderDanEigenaar
        {
            get
            {
                return _anderDanEigenaar;
            }
            set
            {
                _anderDanEigenaar = value;
            }
        }

        public DateTime OntvangenOp
        {
            get
            {
                return _ontvangenOp;
            }
            set
            {
                _ontvangenOp = value;
            }
        }

        public decimal VolmachthebberAandeel
        {
            get
            {
                return _volmachthebberAandeel;
            }
            set
            {
                _volmachthebberAandeel = value;
            }
        }

        public VolmachtType VolmachtType
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }

        public string Opmerking
        {
            get
            {
                return _opmerking;
            }
            set
            {
                _opmerking = value;
            }
        }

        /// <summary>
        /// UitAva and Geldig default to false. They are value types, so they are always written to
        /// the XML.
        /// </summary>
        public bool UitAva
        {
            get
            {
                return _uitAva;
            }
            set
            {
                _uitAva = value;
            }
        }

        public bool Geldig
        {
            get
            {
                return _geldig;
            }
            set
            {
                _geldig = value;
            }
        }
    }
}
