/*
 * Defines the persistent supplier record, stored through DevExpress XPO in the NAW_Leverancier
 * table, with its address, contact, communication and banking fields, and the attribute metadata
 * the edit form, searcher and cloud mapping read. Each property writes through SetPropertyValue on
 * its backing field, and the read-only Postcode, Woonplaats and Land values come from the linked
 * Gemeente. The validation methods (GeldigOndernemingsNr, GeldigBban, GeldigIban, GeldigBic,
 * GeldigEmail) only inspect the current field values and change nothing. For correspondence,
 * GetMergeObject calls GetBriefwisselingCommunicatie, which combines GetEmailUrl and
 * GetCommunicatie, and then copies the result into a MergeFieldsMailing. Several collections and
 * queries filter on Global.Data.Applicatie, so the rows they return depend on the running
 * application.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Attributes.Enum;
using Wellevel.Framework.Data;
using Wellevel.Framework.Extensions;
using Wellevel.Framework.Lookup;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Dornera.Framework.Logging;
using Dornera.Framework.Logging.Enums;
using Cytato.Data.Attributes;
using Cytato.Data.Modules.BRF.Data;
using Cytato.Data.Modules.BRF.Data.MergeFields;
using Cytato.Data.Modules.BRF.Data.NP;
using Cytato.Data.Modules.DOC.Data;
using Cytato.Data.Modules.NAW.Data.Enums;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Settings.Base;
using Cytato.Data.Vertalingen.Literals;
using Cytato.Data.Cloud;
using AutoMapper.Configuration.Conventions;
using Cytato.Data.Cloud.Models.NAW;
using Cytato.Data.Cloud.Attributes;


namespace Cytato.Data.Modules.NAW.Data
{
	/// <summary>
	/// Physically deleted rows are the XPO meaning of DeferredDeletion(false): no GCRecord marker
	/// is kept. The generic base pairs this class with SupplierDTO, and the MapTo and MapRelationTo
	/// attributes on the properties name the matching counterpart for each value.
	/// </summary>
	[DeferredDeletion(false)]
	[Persistent("NAW_Leverancier")]
	[EditForm("FEditLeverancier")]
	[ClsGuid("5ee21e87-61d1-45a8-83e7-2ed545717a32")]
	[Caption("Leveranciers")]
	public class Leverancier : CustomCloudXPObject<Leverancier, SupplierDTO>
    {
		/// <summary>
		/// Backing fields for the persistent properties. Every setter goes through XPO's
		/// SetPropertyValue, which compares old and new values and raises change notification only
		/// when they differ.
		/// </summary>
		private Aanspreektitel _aanhef;
		private Aanspreektitel _aanspreek;
		private string _adres;
		private string _bban;
		private short _betaalLimiet;
		private string _betaalreferentie;
		private string _bic;
		private string _contact;
		private string _contactTelefoon;
		private Devies _devies;
		private bool _eindeMaand;
		private string _email;
		private string _email2;
		private string _email3;
		private string _email4;
		private string _fax;
		private bool _gedomicilieerd;
		private Gemeente _gemeente;
		private string _gsm;
		private string _iban;
		private Landcode _landcode;
		private string _naam;
		private string _naamcode;
		private long _nummer;
		private string _ondernemingsNr;
		private string _opmerking;
		private string _opmerking1;
		private string _opmerking2;
		private string _opmerking3;
		private string _opmerking4;
		private string _roepnaam;
		private Taal _taal;
		private string _telefoon;
		private string _telefoon2;
		private string _website;
		private string _website2;

		/// <summary>
		/// Naam is null on a new record until it is filled in, so callers should expect a null
		/// display value.
		/// </summary>
		public override string DisplayValue => Naam;

		public override List<CustomXPObjectBasisInfo> BasisInformatie
		{
			get
			{
				// Builds a new list on every read. A missing Gemeente becomes an empty place name,
				// but Telefoon and Gsm are passed through as they are and can be null.
				List<CustomXPObjectBasisInfo> basis = new List<CustomXPObjectBasisInfo>
				{
					new CustomXPObjectBasisInfo { Caption = Resources.Leverancier_BasisInformatie_Leveranciernummer, Text = Nummer.ToString() },
					new CustomXPObjectBasisInfo { Caption = Resources.Leverancier_BasisInformatie_Naam, Text = Naam },
					new CustomXPObjectBasisInfo { Caption = Resources.Leverancier_BasisInformatie_Woonplaats, Text = Gemeente?.Naam ?? "" },
					new CustomXPObjectBasisInfo { Caption = Resources.Leverancier_BasisInformatie_Telefoon, Text = Telefoon },
					new CustomXPObjectBasisInfo { Caption = Resources.Leverancier_BasisInformatie_Gsm, Text = Gsm }
				};

				return basis;
			}
		}

		/// <summary>
		/// The add caption is shown only while the record is new. After that the name is formatted
		/// into the edit caption, e.g. Naam "Acme" gives the edit caption with "Acme" in place of
		/// {0}.
		/// </summary>
		public override string Caption => base.IsNewRecord ? Resources.Leverancier_Caption_Leverancier___Toevoegen : string.Format(Resources.Leverancier_Caption_Leverancier____0_, Naam);

        /// <summary>
        /// Unique indexed and read-only in the Algemeen category, so the supplier number cannot be
        /// changed from the edit form but must be present and distinct for every row.
        /// </summary>
        [ShowInSearcher]
		[Caption("Leveranciernummer")]
        [IndexedAttribute(Unique = true)]
        [PropertyOrder(1)]
		[EditCategory("Algemeen", Accessibility.ReadOnly)]
		[RequiredField]
		[MapTo("Number")]
		public long Nummer
        {
            get { return _nummer; }
            set { SetPropertyValue("Nummer", ref _nummer, value); }
        }

        /// <summary>
        /// The Indexed("Adres", Unique = true) attribute creates a combined unique index on Naam
        /// plus Adres. Two suppliers may share a name only if their addresses differ. Size sets the
        /// 80-character database column, while SyncSize carries a separate limit of 40.
        /// </summary>
        [IsLookupDisplayField(), ShowInChildRecord, ShowInSearcher]
        [Size(80)]
        [SyncSize(40)]
        [Indexed("Adres", Unique = true)]
        [MailMergeField]
        [PropertyOrder(2)]
		[EditCategory("Algemeen")]
		[RequiredField]
		[MapTo("Name")]
		public string Naam
        {
            get { return _naam; }
            set { SetPropertyValue("Naam", ref _naam, value); }
        }
		
		/// <summary>
		/// Required, with the Casing attribute applied. Like Naam it is a lookup display field, and
		/// it maps to the DTO's Code.
		/// </summary>
		[RequiredField()]
		[Casing()]
		[IsLookupDisplayField()]
		[Size(80)]
		[SyncSize(40)]
		[MapTo("Code")]
		public string Naamcode
        {
            get { return _naamcode; }
            set { SetPropertyValue("Naamcode", ref _naamcode, value); }
        }
		
		[EditCategory("Algemeen")]
		[PropertyOrder(3)]
		[ShowInSearcher(false)]
		[Size(80)]
		[SyncSize(20)]
		[MapTo("Nickname")]
		public string Roepnaam
        {
            get { return _roepnaam; }
            set { SetPropertyValue("Roepnaam", ref _roepnaam, value); }
        }
		
		/// <summary>
		/// Aanspreek and Aanhef both reference Aanspreektitel but are stored in separate
		/// foreign-key columns. GetMergeObject uses Aanspreek for the communication names and
		/// Aanhef for the letter salutation.
		/// </summary>
		[EditCategory("Algemeen")]
        [Caption("Aanspreking")]
        [RequiredField]
        [PropertyOrder(4)]
		[ShowInSearcher(false)]
		[MapRelationTo("Salutation")]
		[Persistent("AanspreekTitelFK")]
		public Aanspreektitel Aanspreek
        {
            get { return _aanspreek; }
            set { SetPropertyValue("Aanspreek", ref _aanspreek, value); }
        }
		
		/// <summary>
		/// Stored in AanspreekTitel2FK, distinct from Aanspreek's column, so the salutation can
		/// differ from the form of address.
		/// </summary>
		[EditCategory("Algemeen")]
        [Caption("Aanhef brief")]
        [RequiredField]
        [PropertyOrder(5)]
		[ShowInSearcher(false)]
		[MapRelationTo("Salutation")]
		[Persistent("AanspreekTitel2FK")]
		public Aanspreektitel Aanhef
        {
            get { return _aanhef; }
            set { SetPropertyValue("Aanhef", ref _aanhef, value); }
        }
		
		/// <summary>
		/// Shown in child records and searchable. It is the street part of the Naam plus Adres
		/// unique index.
		/// </summary>
		[ShowInChildRecord]
		[IsLookupDisplayField]
		[ShowInSearcher]
		[Size(80)]
		[SyncSize(40)]
		[EditCategory("Algemeen")]
        [PropertyOrder(6)]
		[MapTo("Address")]
		public string Adres
        {
            get { return _adres; }
            set { SetPropertyValue("Adres", ref _adres, value); }
        }
		
		/// <summary>
		/// Two-way association with Gemeente through the GemeenteFK column. Postcode, Woonplaats,
		/// Land, the merge address lines and the BBAN check all read through this reference.
		/// </summary>
		[ShowInChildRecord]
		[EditCategory("Algemeen")]
        [Caption("Postnummer")]
		[IsLookupDisplayField()]
        [PropertyOrder(7)]
		[MapRelationTo("City")]
		[Persistent("GemeenteFK")]
		[Association("Leverancier-Gemeente")]
		public Gemeente Gemeente
        {
            get { return _gemeente; }
            set { SetPropertyValue<Gemeente>("Gemeente", ref _gemeente, value); }
        }
		
		/// <summary>
		/// Required. GetBriefwisselingCommunicatie uses it to pick the language of the
		/// registered-mail label, and GetMergeObject copies it into TAAL and TaalObject.
		/// </summary>
		[PropertyOrder(10)]
		[EditCategory("Communicatie")]
		[RequiredField]
		[ShowInSearcher(false)]
		[MapTo("Language")]
		public Taal Taal
        {
            get { return _taal; }
            set { SetPropertyValue("Taal", ref _taal, value); }
        }
		
		[EditCategory("Communicatie")]
        [Size(20)]
        [PropertyOrder(11)]
		[ShowInSearcher]
		[MapTo("Telephone")]
		public string Telefoon
        {
            get { return _telefoon; }
            set { SetPropertyValue("Telefoon", ref _telefoon, value); }
        }
		
		[EditCategory("Communicatie")]
        [Caption("Telefoon 2")]
        [Size(20)]
        [PropertyOrder(12)]
		[ShowInSearcher(false)]
		[MapTo("Telephone2")]
		public string Telefoon2
        {
            get { return _telefoon2; }
            set { SetPropertyValue("Telefoon2", ref _telefoon2, value); }
        }
		
		[EditCategory("Communicatie")]
		[ShowInSearcher]
		[Size(20)]
		[PropertyOrder(13)]
		[MapTo("Fax")]
		public string Fax
        {
            get { return _fax; }
            set { SetPropertyValue("Fax", ref _fax, value); }
        }
		
		[EditCategory("Communicatie")]
		[ShowInSearcher]
		[Size(20)]
		[PropertyOrder(14)]
		[MapTo("Mobile")]
		public string Gsm
        {
            get { return _gsm; }
            set { SetPropertyValue("Gsm", ref _gsm, value); }
        }
		
		/// <summary>
		/// Required. GeldigOndernemingsNr checks the enterprise number only when this equals
		/// Landcode.België.
		/// </summary>
		[EditCategory("Financieel")]
		[RequiredField]
        [PropertyOrder(23)]
		[MapTo("CountryCode")]
		public Landcode Landcode
        {
            get { return _landcode; }
            set { SetPropertyValue("Landcode", ref _landcode, value); }
        }
		
		/// <summary>
		/// Currency reference, stored in DeviesFK and mapped as a relation to Currency.
		/// </summary>
		[EditCategory("Financieel")]
		[Caption("Muntcode")]
		[RequiredField]
		[PropertyOrder(24)]
		[MapRelationTo("Currency")]
		[Persistent("DeviesFK")]
		public Devies Devies
        {
            get { return _devies; }
            set { SetPropertyValue<Devies>("Devies", ref _devies, value); }
        }
		
		/// <summary>
		/// Fifteen characters fit a Belgian enterprise number with country prefix, e.g. "BE0"
		/// followed by nine digits is twelve characters. GeldigOndernemingsNr validates it only for
		/// Belgian suppliers.
		/// </summary>
		[EditCategory("Financieel")]
		[Caption("Ondernemingsnummer")]
		[Casing()]
		[ShowInSearcher(false)]
		[Size(15)]
		[PropertyOrder(25)]
		[MapTo("CompanyRegistrationNumber")]
		public string OndernemingsNr
        {
            get { return _ondernemingsNr; }
            set { SetPropertyValue("OndernemingsNr", ref _ondernemingsNr, value); }
        }
		
		[EditCategory("Communicatie")]
		[Caption("Contactpersoon")]
		[ShowInSearcher(false)]
		[Size(80)]
		[SyncSize(30)]
		[PropertyOrder(15)]
		[MapTo("Contact")]
		public string Contact
        {
            get { return _contact; }
            set { SetPropertyValue("Contact", ref _contact, value); }
        }
		
		[EditCategory("Communicatie")]
		[Caption("Contact telefoon")]
		[ShowInSearcher(false)]
		[Size(20)]
		[PropertyOrder(16)]
		[MapTo("ContactTelephone")]
		public string ContactTelefoon
        {
            get { return _contactTelefoon; }
            set { SetPropertyValue("ContactTelefoon", ref _contactTelefoon, value); }
        }
		
		/// <summary>
		/// Payment term in days, held in a short. The Repository attribute limits the editor to
		/// 0–999 in steps of 1 with format N0.
		/// </summary>
		[EditCategory("Financieel")]
        [Caption("Betaaltermijn (dagen)")]
		[Repository(0, 999, 1, "N0", true)]
        [PropertyOrder(28)]
		[MapTo("PaymentLimit")]
		public short BetaalLimiet
        {
            get { return _betaalLimiet; }
            set { SetPropertyValue("BetaalLimiet", ref _betaalLimiet, value); }
        }
		
		/// <summary>
		/// Flag for end-of-month payment, placed next to BetaalLimiet in the Financieel category.
		/// </summary>
		[EditCategory("Financieel")]
		[Caption("Einde maand")]
		[PropertyOrder(29)]
		[MapTo("EndOfMonth")]
		public bool EindeMaand
        {
            get { return _eindeMaand; }
            set { SetPropertyValue("EindeMaand", ref _eindeMaand, value); }
        }
		
		/// <summary>
		/// Main note field, up to 500 characters, edited with a five-line memo editor.
		/// </summary>
		[EditCategory("Opmerking")]
		[Caption("Memo")]
		[Size(500)]
		[Repository(RepositoryItem.Memo, 5)]
        [PropertyOrder(33)]
		[MapTo("Note")]
		public string Opmerking
        {
            get { return _opmerking; }
            set { SetPropertyValue("Opmerking", ref _opmerking, value); }
        }
		
		/// <summary>
		/// Opmerking1 to Opmerking4 have no EditCategory, PropertyOrder or MapTo. They are
		/// persisted at 100 characters each but are not placed in an edit category and not mapped
		/// to the DTO.
		/// </summary>
		[Size(100)]
		public string Opmerking1
        {
            get { return _opmerking1; }
            set { SetPropertyValue("Opmerking1", ref _opmerking1, value); }
        }
		
		[Size(100)]
		public string Opmerking2
        {
            get { return _opmerking2; }
            set { SetPropertyValue("Opmerking2", ref _opmerking2, value); }
        }
		
		[Size(100)]
		public string Opmerking3
        {
            get { return _opmerking3; }
            set { SetPropertyValue("Opmerking3", ref _opmerking3, value); }
        }
		
		[Size(100)]
		public string Opmerking4
        {
            get { return _opmerking4; }
            set { SetPropertyValue("Opmerking4", ref _opmerking4, value); }
        }
		
		/// <summary>
		/// Email is the first address in the chain that GetEmailUrl follows. A trailing ';' on it
		/// tells GetEmailUrl to continue to Email2.
		/// </summary>
		[EditCategory("Communicatie")]
        [Caption("E-mail")]
		[ShowInSearcher]
		[Size(80)]
		[SyncSize(40)]
        [PropertyOrder(17)]
		[MapTo("EmailAddress")]
		public string Email
        {
            get { return _email; }
            set { SetPropertyValue("Email", ref _email, value); }
        }
		
		/// <summary>
		/// Read by GetEmailUrl only when Email ends with ';'.
		/// </summary>
		[EditCategory("Communicatie")]
        [Caption("E-mail 2")]
		[ShowInSearcher(false)]
		[Size(80)]
		[SyncSize(40)]
        [PropertyOrder(18)]
		[MapTo("EmailAddress2")]
		public string Email2
        {
            get { return _email2; }
            set { SetPropertyValue("Email2", ref _email2, value); }
        }
		
		/// <summary>
		/// Read by GetEmailUrl only when both Email and Email2 end with ';'.
		/// </summary>
		[EditCategory("Communicatie")]
        [Caption("E-mail 3")]
		[ShowInSearcher(false)]
		[Size(80)]
		[SyncSize(40)]
        [PropertyOrder(19)]
		[MapTo("EmailAddress3")]
		public string Email3
        {
            get { return _email3; }
            set { SetPropertyValue("Email3", ref _email3, value); }
        }
		
		/// <summary>
		/// Last address in the chain; GetEmailUrl reads it only when Email, Email2 and Email3 all
		/// end with ';'.
		/// </summary>
		[EditCategory("Communicatie")]
        [Caption("E-mail 4")]
		[ShowInSearcher(false)]
		[Size(80)]
		[SyncSize(40)]
        [PropertyOrder(20)]
		[MapTo("EmailAddress4")]
		public string Email4
        {
            get { return _email4; }
            set { SetPropertyValue("Email4", ref _email4, value); }
        }
		
		/// <summary>
		/// GeldigBban checks this against the IcCode of the Gemeente's Land.
		/// </summary>
		[EditCategory("Financieel")]
		[Caption("Bankrekening")]
		[ShowInSearcher(false)]
		[Size(15)]
		[PropertyOrder(30)]
		[MapTo("BBan")]
		public string Bban
        {
            get { return _bban; }
            set { SetPropertyValue("Bban", ref _bban, value); }
        }
		
		/// <summary>
		/// Forty characters leave room for an IBAN with spaces. GeldigIban accepts it only when the
		/// IsIban extension reports IbanValid.
		/// </summary>
		[EditCategory("Financieel")]
		[ShowInSearcher(false)]
		[Size(40)]
		[PropertyOrder(31)]
		[MapTo("Iban")]
		public string Iban
        {
            get { return _iban; }
            set { SetPropertyValue("Iban", ref _iban, value); }
        }
		
		/// <summary>
		/// Shown with a hyperlink editor, so the value can be opened from the form.
		/// </summary>
		[EditCategory("Communicatie")]
		[Repository(RepositoryItem.Hyperlink)]
		[ShowInSearcher]
		[Size(80)]
		[SyncSize(40)]
        [PropertyOrder(21)]
		[MapTo("Website")]
		public string Website
        {
            get { return _website; }
            set { SetPropertyValue("Website", ref _website, value); }
        }
		
		[EditCategory("Communicatie")]
		[Repository(RepositoryItem.Hyperlink)]
        [Caption("Website 2")]
		[ShowInSearcher(false)]
		[Size(80)]
		[SyncSize(40)]
        [PropertyOrder(22)]
		[MapTo("Website2")]
		public string Website2
        {
            get { return _website2; }
            set { SetPropertyValue("Website2", ref _website2, value); }
        }
		
		/// <summary>
		/// The edit mask accepts 4 letters, 2 letters, then 2 letters or digits, plus an optional
		/// group of 3, giving the 8- or 11-character BIC forms, e.g. "ABCDBEBB" or "ABCDBEBB123".
		/// Casing is applied to the value.
		/// </summary>
		[EditCategory("Financieel")]
		[EditMask("([A-Z]{4}[A-Z]{2}[A-Z0-9]{2}([A-Z0-9]{3})?)")]
		[Casing]
		[ShowInSearcher(false)]
		[Size(40)]
		[PropertyOrder(32)]
		[MapTo("Bic")]
		public string Bic
        {
            get { return _bic; }
            set { SetPropertyValue("Bic", ref _bic, value); }
        }
		
		/// <summary>
		/// Stored payment reference of at most 20 characters, in the Financieel category.
		/// </summary>
		[EditCategory("Financieel")]
		[Caption("Betaalreferentie")]
		[Size(20)]
        [PropertyOrder(26)]
		[MapTo("PaymentReference")]
		public string Betaalreferentie
        {
            get { return _betaalreferentie; }
            set { SetPropertyValue("Betaalreferentie", ref _betaalreferentie, value); }
        }
		
		/// <summary>
		/// Domiciliation flag, mapped to Domiciled.
		/// </summary>
		[EditCategory("Financieel")]
        [PropertyOrder(27)]
		[MapTo("Domiciled")]
		public bool Gedomicilieerd
        {
            get { return _gedomicilieerd; }
            set { SetPropertyValue("Gedomicilieerd", ref _gedomicilieerd, value); }
        }
		
        /// <summary>
        /// Persisted as an auto-property: assignments skip SetPropertyValue, so setting it raises
        /// no property change notification.
        /// </summary>
        [Persistent]
        public bool IsDataSync { get; set; }
        
        #region Non persistent
        
        /// <summary>
        /// Calculated on each read from Gemeente, not stored. It returns an empty string when no
        /// Gemeente is linked.
        /// </summary>
        [NonPersistent]
        [ShowInSearcher]
        public string Postcode
        {
            get { return this.Gemeente != null ? this.Gemeente.Postcode : string.Empty; }
        }
        
        /// <summary>
        /// Read-only place name taken from Gemeente, empty without one, shown at position 8 between
        /// Gemeente and Land.
        /// </summary>
        [NonPersistent]
        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        [PropertyOrder(8)]
        [ShowInSearcher]
        public string Woonplaats
        {
            get { return this.Gemeente !=null ? this.Gemeente.Naam : string.Empty; }
        }
        
        /// <summary>
        /// Both levels of the Gemeente.Land path can be null, so each is checked before Naam is
        /// read and an empty string is returned otherwise.
        /// </summary>
        [NonPersistent]
        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        [PropertyOrder(9)]
        public string Land {
            get 
            {
                if (this.Gemeente == null)
                    return string.Empty;

                if (this.Gemeente.Land == null)
                    return string.Empty;

                return this.Gemeente.Land.Naam;
            }
        }

		#endregion Non persistent

		#region Associations
		
		/// <summary>
		/// In XPO, Aggregated means these group links are treated as part of the supplier and are
		/// deleted along with it.
		/// </summary>
		[Association("LeverancierGroep-Leverancier"),
		Aggregated]
		public XPCollection<LeverancierGroep> LeverancierGroepCollection
		{
			get { return GetAssociatedCollection<LeverancierGroep>("LeverancierGroepCollection"); }
        }
        
        /// <summary>
        /// Aggregated collection of communication records belonging to this supplier.
        /// </summary>
        [Association("Leveranciercommunicatie-Leverancier"),
		Aggregated]
        public XPCollection<Leveranciercommunicatie> LeveranciercommunicatieCollection
        {
            get { return GetAssociatedCollection<Leveranciercommunicatie>("LeveranciercommunicatieCollection"); }
        }
        
		/// <summary>
		/// Unfiltered, aggregated set of CommunicatieVorm rows for this supplier across all
		/// applications. CommunicatieVormCollection places its filter on this same collection
		/// object.
		/// </summary>
		[Association("CommunicatieVorm-Leverancier"),
		Aggregated]
		public XPCollection<CommunicatieVorm> CommunicatieVormCollectionAll
		{
			get { return GetAssociatedCollection<CommunicatieVorm>("CommunicatieVormCollectionAll"); }
		}

	    /// <summary>
	    /// Returns the All collection after setting its Filter, so reading this property also
	    /// filters CommunicatieVormCollectionAll for later readers. The bit mask keeps rows that
	    /// contain every bit of the current application, e.g. current 2 and row 6: 6 &amp; 2 = 2,
	    /// kept; row 4: 4 &amp; 2 = 0, dropped.
	    /// </summary>
	    public XPCollection<CommunicatieVorm> CommunicatieVormCollection
	    {
	        get
	        {
	            CriteriaOperator coCollectionFilter = XPQuery<CommunicatieVorm>.TransformExpression(base.Session,
	                l => (l.Applicatie & Global.Data.Applicatie) == Global.Data.Applicatie);

                CommunicatieVormCollectionAll.Filter = coCollectionFilter;

	            return CommunicatieVormCollectionAll;
	        }
	    }
        
        /// <summary>
        /// Gets the associated letter details and filters them through
        /// Briefwisseling.BriefwisselingGlobal.Applicatie with the same bit mask test, so details
        /// from other applications are hidden.
        /// </summary>
        [Association("BriefwisselingDetail-Leverancier")]
		public XPCollection<BriefwisselingDetail> BriefwisselingDetailCollection
		{
			get
			{
			    XPCollection<BriefwisselingDetail> c = GetAssociatedCollection<BriefwisselingDetail>("BriefwisselingDetailCollection");
			    CriteriaOperator coClause = XPQuery<BriefwisselingDetail>.TransformExpression(base.Session,
			        a => (a.Briefwisseling.BriefwisselingGlobal.Applicatie & Global.Data.Applicatie) == Global.Data.Applicatie);

			    c.Filter = coClause;

                return c;
            }
		}
        
        /// <summary>
        /// Not Aggregated, so XPO does not delete linked documents together with the supplier.
        /// </summary>
        [Association("Doc-Leverancier")]
        [DontDeleteObjectsOnRemove]
		public XPCollection<Document> DocumentCollection
		{
			get { return GetAssociatedCollection<Document>("DocumentCollection"); }
        }
        
		/// <summary>
		/// Aggregated supplier–building links. GetCommunicatie separately looks only for
		/// communication settings with no Gebouw.
		/// </summary>
		[Association("LeverancierGebouw-Leverancier"),
		Aggregated]
		public XPCollection<LeverancierGebouw> LeverancierGebouwCollection
		{
			get { return GetAssociatedCollection<LeverancierGebouw>("LeverancierGebouwCollection"); }
		}
		#endregion

		#region GetQueryableLookupList
		
		/// <summary>
		/// Builds a lookup query from an optional filter. If expression is null or is not an
		/// Expression&lt;Func&lt;Leverancier, bool&gt;&gt;, the cast gives null and every supplier
		/// is returned. The projection reads Postcode and Woonplaats through Gemeente.
		/// </summary>
		public static IQueryable GetQueryableLookupList(UnitOfWork uow, System.Linq.Expressions.Expression expression)
		{
			// Query uitvoeren
			XPQuery<Leverancier> xpQ = new XPQuery<Leverancier>(uow);
			var xpC = expression as System.Linq.Expressions.Expression<Func<Leverancier, bool>>;
			if (xpC == null)
				xpC = (l => true);
			return xpQ.Where(xpC).Select(l => new { l.ID, l.Naam, l.Nummer, l.Adres, Postcode = l.Gemeente.Postcode, Woonplaats = l.Gemeente.Naam });
		}
		#endregion GetQueryableLookupList

		#region Methoden
		
		/// <summary>
		/// Controleer of het ondernemingsnummer geldig is.
		/// </summary>
		/// <returns>True = Ondernemingsnummer geldig; False = Ondernemingsnummer niet geldig!</returns>
		public bool GeldigOndernemingsNr()
        {
            // Bij buitenlandse landcode is de controle van het ondernemingsnummer niet zinvol.
			if (Landcode != Landcode.België)
			{
                // Only Belgian suppliers are checked; any other Landcode counts as valid.
                return true;
			}

			// Geen ondernemingsNr ingevuld dus controleren is overbodig
			if (string.IsNullOrEmpty(this.OndernemingsNr) || 
			    this.OndernemingsNr.Length <= 3)
			{
                // Empty values and values of three characters or fewer pass. This also keeps
                // Substring(0, 3) below within range.
                return true;
			}

			// Enkel een geldig Belgisch ondernemingsnummer (BE0...) wordt aanvaard
			return this.OndernemingsNr.Substring(0, 3) == "BE0" && this.OndernemingsNr.IsValidBelgischBTWNr();
		}
		
		/// <summary>
		/// Controleer of de bban geldig is.
		/// </summary>
		/// <returns>True = bban geldig; False = bban niet geldig!</returns>
		public bool GeldigBban()
        {
            // Without a known country there is no IcCode to check against, so the BBAN is treated
            // as valid. An empty BBAN passes either way.
            if (this.Gemeente != null && this.Gemeente.Land != null)
            {
                return string.IsNullOrEmpty(this.Bban) || 
                       this.Bban.IsCreditCard(this.Gemeente.Land.IcCode);
            }
			return true;
		}
		
		/// <summary>
		/// Controleer of de IBAN geldig is.
		/// </summary>
		/// <returns>True = IBAN geldig; False = IBAN niet geldig!</returns>
		public bool GeldigIban()
        {
			// Empty passes. Any other ValidationResult from IsIban than IbanValid makes the IBAN
			// invalid.
			return string.IsNullOrEmpty(this.Iban) || this.Iban.IsIban() == StringExtensions.ValidationResult.IbanValid;
		}
		
		/// <summary>
		/// Controleer of de BIC geldig is.
		/// </summary>
		/// <returns>True = BIC geldig; False = BIC niet geldig!</returns>
		public bool GeldigBic()
        {
            // Empty passes; otherwise the IsBic extension decides.
            return string.IsNullOrEmpty(Bic) || this.Bic.IsBic();
        }

        /// <summary>
        /// With no argument the Email property is checked. Only null triggers that fallback: an
        /// explicit empty string is checked as given and passes as blank.
        /// </summary>
        public bool GeldigEmail(string email = null)
		{
            if (email == null)
            {
                email = this.Email;
            }

			// Leeg is niet ongeldig.
			if (string.IsNullOrWhiteSpace(email))
				return true;

			// Eventuele laatste ; teken verwijderen.
			email = email.TrimEnd();
			if (email.Last() == ';')
			{
				email = email.TrimEnd(';');
			}

			return email.IsEmail();
		}
        #endregion

		/// <summary>
		/// Returns a list of at most one CommunicatieVorm. Unlike CommunicatieVormCollection, this
		/// query uses exact equality on Applicatie rather than the bit mask, and it takes only
		/// settings not tied to a Gebouw.
		/// </summary>
		public List<CommunicatieVorm> GetCommunicatie()
		{
			var communicatieList = new List<CommunicatieVorm>();

			try
			{
				CommunicatieVorm communicatieVorm = this.Session.Query<CommunicatieVorm>().FirstOrDefault(l => l.Applicatie == Global.Data.Applicatie
                    && l.Leverancier.ID == this.ID
                    && l.Gebouw == null);
                if (communicatieVorm != null)
                {
                    communicatieList.Add(communicatieVorm);
                }
			}
			catch (Exception ex)
			{
				// A database failure is logged and an empty list is returned instead, which
				// GetBriefwisselingCommunicatie treats as having no communication settings.
				LogHandler.Instance.LogError(LogTypeEnum.DatabaseError, ex, "Retrieve communication settings for supplier failed.", false);
			}

			return communicatieList;
		}
		/// <summary>
		/// Samengestelde e-mailadressen van de leverancier
		/// </summary>
		public string GetEmailUrl()
		{
			// Email is used only if it is valid once trailing ';' are removed. Leading or trailing
			// spaces are not trimmed here, unlike in GeldigEmail.
			string emailUrl = !string.IsNullOrEmpty(this.Email) && this.Email.TrimEnd(';').IsEmail() ? this.Email.TrimEnd(';') : string.Empty;

			if (!string.IsNullOrEmpty(this.Email) && this.Email.Last() == ';')
			{
				if (!string.IsNullOrEmpty(this.Email2))
				{
					if (this.Email2.TrimEnd(';').IsEmail())
					{
						// The separator is added only when something is already collected. If
						// Email is invalid but ends with ';', Email2 therefore starts the result
						// without a leading ';'.
						emailUrl += (emailUrl.Length > 0 ? ";" : "") + this.Email2.TrimEnd(';');
					}

					if (this.Email2.Last() == ';')
					{
						if (!string.IsNullOrEmpty(this.Email3) && this.Email3.TrimEnd(';').IsEmail())
						{
							emailUrl += (emailUrl.Length > 0 ? ";" : "") + this.Email3.TrimEnd(';');
						}

						if (!string.IsNullOrEmpty(this.Email3) && this.Email3.Last() == ';')
						{
							if (!string.IsNullOrEmpty(this.Email4) && this.Email4.TrimEnd(';').IsEmail())
							{
								emailUrl += (emailUrl.Length > 0 ? ";" : "") + this.Email4.TrimEnd(';');
							}
						}
					}
				}
			}
            
            return emailUrl;
		}

        /// <summary>
        /// Decides how a letter of the given type is sent and to which addresses. When the supplier
        /// has a communication setting, it and any type-specific override are used. Without one,
        /// the result is marked Empty and can fall back to e-mail through a firm setting.
        /// </summary>
        public BriefwisselingCommunicatie GetBriefwisselingCommunicatie(CommunicatieVormType communicatieVormType)
		{
			var briefwisselingCommunication = new BriefwisselingCommunicatie();
			// Computed before any setting is read, so the address chain from GetEmailUrl is the
			// default that an AltEmail can later replace.
			string emailUrl = this.GetEmailUrl();
			var communicatieList = this.GetCommunicatie();
			if (communicatieList.Any())
			{
				var communicatievorm = communicatieList.First();
				if (communicatievorm != null)
				{
					// Reload refreshes the setting from the database so that changes saved
					// elsewhere are used, not a stale cached copy in this Session.
					communicatievorm.Reload();
					communicatieList.AddRange(this.Session.Query<CommunicatieVorm>().Where(l => l.Leverancier.ID == this.ID
                        && l.Applicatie == Global.Data.Applicatie));

					// The general setting supplies the send flags first. A type-specific setting
					// found below overrides them.
					briefwisselingCommunication.Afdruk = communicatievorm.Afdruk;
					briefwisselingCommunication.Email = communicatievorm.Email;
					briefwisselingCommunication.Fax = communicatievorm.Fax;

					// A non-empty alternative address replaces the whole e-mail chain built from
					// Email to Email4.
					if (!string.IsNullOrEmpty(communicatievorm.AltEmail))
					{
						emailUrl = communicatievorm.AltEmail;
					}

					// For customised settings, the first report entry whose Type matches is used.
					// If none matches, printing is switched on while the Email and Fax flags from
					// the general setting stay as they are.
					if (communicatievorm.Aangepast)
					{
						var communicatieVormRapport =
							communicatievorm.CommunicatieVormRapportCollection.FirstOrDefault(c => c.Type == communicatieVormType);
						if (communicatieVormRapport != null)
						{
							communicatieVormRapport.Reload();
							briefwisselingCommunication.Afdruk = communicatieVormRapport.Afdruk;
							briefwisselingCommunication.Email = communicatieVormRapport.Email;
							briefwisselingCommunication.Fax = communicatieVormRapport.Fax;
							briefwisselingCommunication.Aangetekend = communicatieVormRapport.Aangetekend;
							if (!string.IsNullOrEmpty(communicatieVormRapport.AltEmail))
							{
								emailUrl = communicatieVormRapport.AltEmail;
							}
						}
						else
						{
							briefwisselingCommunication.Afdruk = true;
						}
					}
				}
			}
			else
			{
				briefwisselingCommunication.Empty = true;

                var emailUrlList = emailUrl.Split(';');
                if (SettingsBase<Settings.Firma>.Settings.BriefwisselingLeverancierStandaardEmail 
                    && emailUrlList.Any(s => s.IsEmail()))
                {
                    briefwisselingCommunication.Email = true;
                    briefwisselingCommunication.EmailUrl = emailUrl;
                }
            }

			// The registered-mail label follows the supplier's language. English, French and
			// German have their own text, and every other language gets the Dutch label.
			if (briefwisselingCommunication.Aangetekend)
			{
				briefwisselingCommunication.AangetekendOmschrijving = Taal == Taal.Engels ? "REGISTERED" :
                    Taal == Taal.Frans ? "RECOMMANDÉ" :
                    Taal == Taal.Duits ? "EINGESCHRIEBEN" :
                    "AANGETEKEND";
			}

			// Always written last, so the result carries the AltEmail override or the GetEmailUrl
			// chain, whichever branch ran.
			briefwisselingCommunication.EmailUrl = emailUrl;

			return briefwisselingCommunication;
		}

		/// <summary>
		/// Retourneert een MergeFields object voor briefwisseling
		/// </summary>
		public MergeFieldsMailing GetMergeObject(bool priGrouped)
		{
			// Communication flags and the e-mail address come from the BriefwisselingMailing
			// settings. All other values are read from the supplier and the current user in
			// Global.Data.User.
			var briefwisselingCommunicatie = this.GetBriefwisselingCommunicatie(CommunicatieVormType.BriefwisselingMailing);

			// Without a Contact, COMMUNICATIENAAM1 is title plus name and COMMUNICATIENAAM2 is
			// empty. With one, the first is the name and the second is title plus contact.
			// Example: title "Mr", Naam "Acme", Contact "Sales" gives "Acme" and "Mr Sales".
			// AANHEFNAAM uses the Aanhef title the same way. InValidEmail flags e-mail sending
			// with no address, and AppendBestandsnaam becomes "L_42" for Nummer 42.
			var mfm = new MergeFieldsMailing
				{
					CustomXPObject = this,
					WType = typeof (Leverancier),
					LeverancierFk = this.ID,
					Id = this.ID,
					NUMMER = this.Nummer,
					AANSPREEKTITEL = this.Aanspreek.Titel,
					AANHEFTITEL = this.Aanhef.Titel,
					NAAM1 = this.Naam,
					SortField = this.Naam,
					NAAM2 = this.Contact,
					COMMUNICATIENAAM1 = string.IsNullOrEmpty(this.Contact) ? (!string.IsNullOrEmpty(Naam) ? ((Aanspreek != null ? Aanspreek.Titel : "") + " " + Naam).Trim() : "") : Naam,
					COMMUNICATIENAAM2 = !string.IsNullOrEmpty(this.Contact) ? ((Aanspreek != null ? Aanspreek.Titel : "") + " " + this.Contact).Trim() : "",
					COMMUNICATIEADRES = this.Adres,
					COMMUNICATIEWOONPLAATS = this.Gemeente != null ? this.Gemeente.Postcode + " " + this.Gemeente.Naam : "",
					COMMUNICATIELAND = this.Gemeente != null && this.Gemeente.Land != null ? this.Gemeente.Land.Naam : "",
					ADRES = this.Adres,
					WOONPLAATS = this.Gemeente != null ? this.Gemeente.Postcode + " " + this.Gemeente.Naam : "",
					LAND = this.Gemeente != null && this.Gemeente.Land != null ? this.Gemeente.Land.Naam : "",
					AANHEFNAAM = !string.IsNullOrEmpty(Contact) ? ((Aanhef != null ? Aanhef.Titel : "") + " " + Contact).Trim() : ((Aanhef != null ? Aanhef.Titel : "") + " " + Naam).Trim(),
					TELEFOON = this.Telefoon,
					FAX = this.Fax,
					GSM = this.Gsm,
					EMAIL = briefwisselingCommunicatie.EmailUrl,
					InValidEmail = briefwisselingCommunicatie.Email && string.IsNullOrEmpty(briefwisselingCommunicatie.EmailUrl),
					WEBSITE = this.Website,
					IBAN = this.Iban,
					BIC = this.Bic,
					ONDERNEMINGSNUMMER = this.OndernemingsNr,
					TAAL = this.Taal.ToString(),
					TaalObject = Taal,
					AANGETEKEND = briefwisselingCommunicatie.AangetekendOmschrijving,
					COM_AANGETEKEND = briefwisselingCommunicatie.Aangetekend,
					COM_AFDRUK = briefwisselingCommunicatie.Afdruk,
					COM_EMAIL = briefwisselingCommunicatie.Email,
					COM_FAX = briefwisselingCommunicatie.Fax,
					COM_EMPTY = briefwisselingCommunicatie.Empty,
					GEBRUIKERINITIALEN = Global.Data.User.Initialen,
					GEBRUIKERNAAM = Global.Data.User.Naam,
					GEBRUIKERVOORNAAM = Global.Data.User.Voornaam,
					GEBRUIKERTELEFOON = Global.Data.User.Telefoon,
					GEBRUIKERFAX = Global.Data.User.Fax,
					GEBRUIKERGSM = Global.Data.User.Gsm,
					GEBRUIKEREMAIL = Global.Data.User.Email,
					GEBRUIKERHANDTEKENING = Global.Data.User.Handtekening,
					AppendBestandsnaam = string.Format("L_{0}", this.Nummer)
				};
			return mfm;
		}

		/// <summary>
		/// Parameterless constructor that defers entirely to the base constructor.
		/// </summary>
		public Leverancier()
			: base()
		{ }

		/// <summary>
		/// Binds the object to the given XPO session, which the Session-based queries in this class
		/// (Session.Query, XPQuery) run against.
		/// </summary>
		public Leverancier(Session session)
			: base(session)
		{ }
	}
}
