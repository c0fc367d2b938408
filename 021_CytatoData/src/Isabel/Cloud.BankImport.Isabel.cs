/*
 * Defines XML-serializable classes for the remittance information of a customer credit transfer
 * initiation document. The information holds a text field and a list of creditor references, and
 * each reference carries typed codes and an issuer. The creditor reference value is filtered when
 * read, so a value failing the IsValidOGMnummer check is exposed and serialized as null.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Xml.Xsl;
using Wellevel.Framework.Extensions;

namespace Cytato.Data.Isabel
{
    #region Skin 

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("DocumentCstmrCdtTrfInitnPmtInfCdtTrfTxInfRmtInf", AnonymousType = true)]
    public class RemittanceInformation
    {
        public string Ustrd { get; set; }

        /// <summary>
        /// XmlArrayItem writes each list item as a CdtrRefInf element inside one Strd element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("CdtrRefInf", typeof(CreditorReferenceInformation), IsNullable = false)]
        public List<CreditorReferenceInformation> Strd { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("DocumentCstmrCdtTrfInitnPmtInfCdtTrfTxInfRmtInfStrdCdtrRefInf", AnonymousType = true)]
    public class CreditorReferenceInformation
    {

        private string _ref;

        /// <summary>
        /// XmlElement writes each list item as a repeated Tp element with no wrapper element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Tp")]
        public List<CreditorReferenceInformationTP> Tp { get; set; }

        public string Ref
        {
            get
            {
                // XmlSerializer omits the Ref element when this returns null, so only values
                // passing the check reach the output; the raw value stays in _ref.
                return _ref.IsValidOGMnummer() ? _ref : null;
            }
            set
            {
                _ref = value;
            }
        }

    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("DocumentCstmrCdtTrfInitnPmtInfCdtTrfTxInfRmtInfStrdCdtrRefInfTP", AnonymousType = true)]
    public class CreditorReferenceInformationTP
    {
        [System.Xml.Serialization.XmlElementAttribute("CdOrPrtry")]
        public List<CreditorReferenceInformationCd> CdOrPrtry { get; set; }
        public string Issr { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("DocumentCstmrCdtTrfInitnPmtInfCdtTrfTxInfRmtInfStrdCdtrRefInfTPCdOrPrtry", AnonymousType = true)]
    public class CreditorReferenceInformationCd
    {
        public string Cd { get; set; }
    }

    #endregion
}
