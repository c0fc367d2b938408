/*
 * Maps the pain.001.001.03 XML message onto classes for XmlSerializer. Document is the root
 * element, holding CstmrCdtTrfInitn blocks; each block has GrpHdr and PmtInf entries, and each
 * PmtInf holds CdtTrfTxInf transactions. Properties without attributes become elements named after
 * the property, so renaming a C# property changes the tag it writes. Lists marked XmlElement are
 * written as repeated sibling elements with no wrapper, while lists marked XmlArrayItem get a
 * wrapper element named after the property.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Cytato.Data.Isabel
{
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.03", ElementName = "Document", DataType = "string", IsNullable = false)]
    public class Document
    {
        /// <summary>
        /// Each MessageRoot becomes its own CstmrCdtTrfInitn element directly under Document.
        /// </summary>
        [XmlElement("CstmrCdtTrfInitn", typeof(MessageRoot))]
        public List<MessageRoot> MsgRoot { get; set; }
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute("DocumentCstmrCdtTrfInitn", AnonymousType = true)]
    public class MessageRoot
    {
        [XmlElement("GrpHdr")]
        public List<DocumentGroupHeader> GrpHdr { get; set; }

        [XmlElement("PmtInf")]
        public List<DocumentPaymentInformation> PmtInf { get; set; }
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute("DocumentCstmrCdtTrfInitnGrpHdr", AnonymousType = true)]
    public class DocumentGroupHeader
    {
        /// <summary>
        /// Unrounded control sum; only the getter rounds it.
        /// </summary>
        private decimal _value;

        public string MsgId { get; set; }

        /// <summary>
        /// Kept as a string, so the caller must format the date-time text before it is written.
        /// </summary>
        public string CreDtTm { get; set; }

        public int NbOfTxs { get; set; }

        /// <summary>
        /// decimal.Round uses banker's rounding, so 10.125 is written as 10.12 and 10.135 as 10.14;
        /// the stored value keeps its full precision.
        /// </summary>
        public decimal CtrlSum
        {
            get { return decimal.Round(_value, 2); }
            set { _value = value; }
        }

        [XmlElement("InitgPty")]
        public List<DocumentInitiatingParty> InitgPty { get; set; }
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute("DocumentCstmrCdtTrfInitnGrpHdrInitgPty", AnonymousType = true)]
    public class DocumentInitiatingParty
    {
        public string Nm { get; set; }

        [XmlElement("Id")]
        public List<Id> Id { get; set; }
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute("DocumentCstmrCdtTrfInitnPmtInf", AnonymousType = true)]
    public class DocumentPaymentInformation
    {
        public string PmtInfId { get; set; }

        public string PmtMtd { get; set; }

        public string BtchBookg { get; set; }

        /// <summary>
        /// Date text is written exactly as given, as with CreDtTm.
        /// </summary>
        public string ReqdExctnDt { get; set; }

        public string ChrgBr { get; set; }

        [XmlElement("Dbtr")]
        public List<DocumentDebtor> Dbtr { get; set; }

        /// <summary>
        /// XmlArrayItem wraps the list, so two accounts give
        /// &lt;DbtrAcct&gt;&lt;Id&gt;..&lt;/Id&gt;&lt;Id&gt;..&lt;/Id&gt;&lt;/DbtrAcct&gt;; an
        /// empty list gives an empty DbtrAcct element and a null list gives none.
        /// </summary>
        [XmlArrayItem("Id", typeof(Id), IsNullable = false)]
        public List<Id> DbtrAcct { get; set; }

        /// <summary>
        /// Produces
        /// &lt;DbtrAgt&gt;&lt;FinInstnId&gt;&lt;BIC&gt;..&lt;/BIC&gt;&lt;/FinInstnId&gt;&lt;/DbtrAgt&gt;.
        /// </summary>
        [XmlArrayItem("FinInstnId", typeof(FinInstnId), IsNullable = false)]
        public List<FinInstnId> DbtrAgt { get; set; }
        
        [XmlElement("CdtTrfTxInf")]
        public List<CreditTransferTransactionInformation> CdtTrfTxInf { get; set; }
    }

    /// <summary>
    /// Content of a PmtTpInf element: a priority text plus CtgyPurp and SvcLvl children, each
    /// repeated without a wrapper.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute("DocumentCstmrCdtTrfInitnPmtInfPmtTpInf", AnonymousType = true)]
    public class PaymentTypeInformation
    {
        public string InstrPrty { get; set; }

        [XmlElement("CtgyPurp")]
        public DocumentCstmrCdtTrfInitnPmtInfPmtTpInfCtgyPurp[] CtgyPurp { get; set; }

        [XmlElement("SvcLvl")]
        public List<DocumentServiceLevel> SvcLvl { get; set; }
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class DocumentCstmrCdtTrfInitnPmtInfPmtTpInfCtgyPurp
    {
        public string Cd { get; set; }
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute("DocumentCstmrCdtTrfInitnPmtInfPmtTpInfSvcLvl", AnonymousType = true)]
    public class DocumentServiceLevel
    {
        public string Cd { get; set; }
    }

    /// <summary>
    /// The debtor holds a single PstlAdr and a single Id element, whereas the creditor's PstlAdr is
    /// a list.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute("DocumentCstmrCdtTrfInitnPmtInfDbtr", AnonymousType = true)]
    public class DocumentDebtor
    {
        public string Nm { get; set; }

        [XmlElement("PstlAdr")]
        public DocumentDebtorPstlAdr PstlAdr { get; set; }

        [XmlElement("Id")]
        public DocumentDebtorId Id { get; set; }
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute("DocumentCstmrCdtTrfInitnPmtInfDbtrPstlAdr", AnonymousType = true)]
    public class DocumentDebtorPstlAdr
    {
        public string Ctry { get; set; }

        /// <summary>
        /// Each array entry is written as a separate AdrLine sibling.
        /// </summary>
        [XmlElement(ElementName = "AdrLine")]
        public string[] AdrLine { get; set; }
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute("DocumentCstmrCdtTrfInitnPmtInfDbtrId", AnonymousType = true)]
    public class DocumentDebtorId
    {
        [XmlElement("OrgId")]
        public DocumentDebtorIdOrgId OrgId { get; set; }
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute("DocumentCstmrCdtTrfInitnPmtInfDbtrIdOrgId", AnonymousType = true)]
    public class DocumentDebtorIdOrgId
    {
        [XmlElement("Othr")]
        public DocumentDebtorIdOrgIdOthr Othr { get; set; }
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute("DocumentCstmrCdtTrfInitnPmtInfDbtrIdOrgIdOthr", AnonymousType = true)]
    public class DocumentDebtorIdOrgIdOthr
    {
        [XmlElement("Id")]
        public string Id { get; set; }

        [XmlElement("Issr")]
        public string Issr { get; set; }
    }

    /// <summary>
    /// Wraps one Id, whereas the DbtrAcct list in DocumentPaymentInformation holds Id items
    /// directly.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute("DocumentCstmrCdtTrfInitnPmtInfDbtrAcct", AnonymousType = true)]
    public class DocumentDebtorAcc
    {
        public Id Id { get; set; }
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute("DocumentCstmrCdtTrfInitnPmtInfCdtTrfTxInf", AnonymousType = true)]
    public class CreditTransferTransactionInformation
    {
        [XmlElement("PmtId")]
        public List<PaymentIdentification> PmtId { get; set; }

        /// <summary>
        /// One amount gives &lt;Amt&gt;&lt;InstdAmt
        /// Ccy="EUR"&gt;12.35&lt;/InstdAmt&gt;&lt;/Amt&gt;.
        /// </summary>
        [XmlArrayItem("InstdAmt", typeof(PayementAmount))]
        public List<PayementAmount> Amt { get; set; }

        [XmlArrayItem("FinInstnId", typeof(FinInstnId), IsNullable = false)]
        public List<FinInstnId> CdtrAgt { get; set; }

        /// <summary>
        /// Each creditor becomes its own Cdtr element with a name and any number of postal
        /// addresses.
        /// </summary>
        [XmlElement("Cdtr")]
        public List<DocumentCreditor> Cdtr { get; set; }

        [XmlArrayItem("Id", typeof(Id), IsNullable = false)]
        public List<Id> CdtrAcct { get; set; }

        [XmlElement("RmtInf")]
        public List<RemittanceInformation> RmtInf { get; set; }
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute("DocumentCstmrCdtTrfInitnPmtInfCdtTrfTxInfPmtId", AnonymousType = true)]
    public class PaymentIdentification
    {
        public string EndToEndId { get; set; }
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute("DocumentCstmrCdtTrfInitnPmtInfCdtTrfTxInfAmtInstdAmt", AnonymousType = true)]
    public class PayementAmount
    {
        /// <summary>
        /// Unrounded amount; only the Value getter rounds it.
        /// </summary>
        private decimal _value;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Ccy { get; set; }

        /// <summary>
        /// XmlText writes the amount as the element's text next to the Ccy attribute; banker's
        /// rounding turns 7.005 into 7.00 and 7.015 into 7.02.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get { return decimal.Round(_value, 2); }
            set { _value = value; }
        }
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute("DocumentCstmrCdtTrfInitnPmtInfCdtTrfTxInfCdtr", AnonymousType = true)]
    public class DocumentCreditor
    {
        public string Nm { get; set; }

        [XmlElement("PstlAdr")]
        public List<DocumentCreditorPostAdd> PstlAdr { get; set; }
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute("DocumentCstmrCdtTrfInitnPmtInfCdtTrfTxInfCdtrPstlAdr", AnonymousType = true)]
    public class DocumentCreditorPostAdd
    {
        public string Ctry { get; set; }

        /// <summary>
        /// IsNullable makes a null entry in the list come out as an AdrLine element with xsi:nil
        /// instead of being dropped.
        /// </summary>
        [XmlElement("AdrLine", IsNullable = true)]
        public List<DocumentCreditorPostAddLine> AdrLine { get; set; }
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute("DocumentCstmrCdtTrfInitnPmtInfCdtTrfTxInfCdtrPstlAdrAdrLine", AnonymousType = true)]
    public class DocumentCreditorPostAddLine
    {
        /// <summary>
        /// Becomes the text of the AdrLine element, so each line is written as
        /// &lt;AdrLine&gt;text&lt;/AdrLine&gt;.
        /// </summary>
        [XmlText()]
        public string Value { get; set; }
    }
}
