/*
 * Holds one proxy detail link: a privatief id, two proxy ids and a decimal share. All four are
 * plain get/set values with no checks.
 */
namespace Cytato.Data.Modules.AVA.Data
{
    using System;
    using System.Xml.Serialization;
    
    /// <summary>
    /// The XML element names are the property names, so renaming a property breaks reading existing
    /// files.
    /// </summary>
    [Serializable()]
    [XmlType(AnonymousType = true)]
    public class VolmachtDetailElement {
        /// <summary>
        /// The decimal keeps the share exact. It is separate from
        /// VolmachtElement.VolmachthebberAandeel, and nothing here keeps the two equal.
        /// </summary>
        private decimal _volmachthebberAandeel;

        private int _volmachtSid;
        private int _privatiefSid;
        private int _volmachtAid;

        public int PrivatiefSid
        {
            get
            {
                return _privatiefSid;
            }
            set
            {
                _privatiefSid = value;
            }
        }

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
    }
}
