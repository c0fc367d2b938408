/*
 * Identifier classes shared by the credit transfer message classes. Id carries either an IBAN, as
 * used in DbtrAcct and CdtrAcct, or an OrgId with Othr entries, as used under InitgPty. FinInstnId
 * carries the BIC inside DbtrAgt and CdtrAgt.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Cytato.Data.Isabel
{
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable = false)]
    public class Id
    {
        public string IBAN { get; set; }

        /// <summary>
        /// XmlSerializer omits null properties, so setting only IBAN writes just the IBAN element.
        /// </summary>
        [XmlElement("OrgId")]
        public OrgId OrgId { get; set; }
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute()]
    public class OrgId
    {
        [XmlElement("Othr")]
        public List<Othr> Othr { get; set; }
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute()]
    public class Othr
    {
        public string Id { get; set; }

        public string Issr { get; set; }
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute()]
    public class FinInstnId
    {
        public string BIC { get; set; }
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class FinInstnIdClrSysMmbId
    {
        public string MmbId { get; set; }

        /// <summary>
        /// Each array entry becomes its own ClrSysId element.
        /// </summary>
        [XmlElement("ClrSysId")]
        public FinInstnIdClrSysMmbIdClrSysId[] ClrSysId { get; set; }
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class FinInstnIdClrSysMmbIdClrSysId
    {

        public string Cd { get; set; }
    }
}
