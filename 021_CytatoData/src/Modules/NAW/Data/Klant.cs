/*
 * Stores a customer as a persistent XPO object in the NAW_Klant table, together with its address,
 * communication, financial and note fields and its linked communication forms, correspondence,
 * documents and tasks. Derived read-only properties choose between the communication municipality
 * and the main municipality when showing a postcode, place or country. Validation helpers check
 * the company number, bank account, IBAN, BIC and e-mail values. GetBriefwisselingCommunicatie
 * works out how a letter reaches the customer (print, e-mail, fax, registered) from the customer's
 * communication forms, and GetMergeObjectWithBuilding feeds that outcome and the customer fields
 * into a mail-merge record. A caller that needs a specific communication type calls
 * SetCommunicatieVormType first, because the stored type is used by the next merge call and then
 * cleared.
 */
using AutoMapper.Configuration.Conventions;
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Attributes.Enum;
using Wellevel.Framework.Data;
using Wellevel.Framework.Lookup;
using Wellevel.Framework.Extensions;
using Cytato.Data.Interface;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Security.Cryptography;
using Cytato.Data.Modules.NAW.Data.Enums;
using Cytato.Data.Modules.BRF.Data.MergeFields;
using Cytato.Data.Attributes;
using Cytato.Data.Cloud;
using Cytato.Data.Cloud.Attributes;
using Cytato.Data.Cloud.Models.NAW;
using Cytato.Data.Modules.BRF.Data.NP;
using Cytato.Data.Modules.SYS.Data.Enums;
using DevExpress.Data.Filtering;
using Dornera.Framework.Logging;
using Dornera.Framework.Logging.Enums;
using Cytato.Data.Modules.BRF.Data;
using Cytato.Data.Modules.DOC.Data;
using Cytato.Data.Modules.PRJ.Data;
using Cytato.Data.Modules.SYS.Data;
using Cytato.Data.Settings;
using Cytato.Data.Settings.Base;

namespace Cytato.Data.Modules.NAW.Data
{
	/// <summary>
	/// With DeferredDeletion(false), XPO deletes the row outright instead of marking it as deleted,
	/// so unique indexes below are not held by soft-deleted rows.
	/// </summary>
	[DeferredDeletion(false)]
	[Persistent("NAW_Klant")]
	[ClsGuid("377944b6-e8e3-4dbc-a9df-d3e5e7628d5f")]
	[Caption("Klanten")]
	

	public class Klant : CustomCloudXPObject<Klant, CustomerDTO>, IChangeCommunicatie
	{
        #region Get

        private CommunicatieVorm GetCommunicatieVorm(List<CommunicatieVorm> communicatieVorms, int gebouwObjectId, int objectId)
        {
            return null;
        }

        #endregion Get


        #region Mail
        public BriefwisselingCommunicatie GetBriefwisselingCommunicatieExclusivelyEmail(CommunicatieVormType communicatieVormType, int buildingId, int rentalUnitId)
        {
            return new BriefwisselingCommunicatie();
        }
        #endregion

        public override string DisplayValue => Naam;

        public override List<CustomXPObjectBasisInfo> BasisInformatie
		{
			get
			{
				// Builds six caption/text pairs in a fixed order: number, name, contact person,
				// place, telephone and mobile; the place text is empty when no Gemeente is set, so
				// a missing municipality does not throw.
				List<CustomXPObjectBasisInfo> lBasisInfo = new List<CustomXPObjectBasisInfo> {new CustomXPObjectBasisInfo
					 {Caption = Vertalingen.Literals.Resources.Klant_BasisInformatie_Klantnummer, Text = Nummer.ToString()},
				   new CustomXPObjectBasisInfo
					 {Caption = Vertalingen.Literals.Resources.Klant_BasisInformatie_Naam, Text = Naam},
				   new CustomXPObjectBasisInfo
					 {Caption = Vertalingen.Literals.Resources.Klant_BasisInformatie_Contactpersoon, Text = Naam2},
				   new CustomXPObjectBasisInfo
					 {Caption = Vertalingen.Literals.Resources.Klant_BasisInformatie_Woonplaats, Text = Gemeente != null ? Gemeente.Naam : ""},
				   new CustomXPObjectBasisInfo
					 {Caption = Vertalingen.Literals.Resources.Klant_BasisInformatie_Telefoon, Text = Telefoon},
				   new CustomXPObjectBasisInfo
					 {Caption = Vertalingen.Literals.Resources.Klant_BasisInformatie_Gsm, Text = Gsm}};
				return lBasisInfo;
			}
		}

		/// <summary>
		/// A record that is not yet saved gets the fixed "add" caption; otherwise the name is
		/// formatted into the caption template.
		/// </summary>
		public override string Caption => IsNewRecord ? Vertalingen.Literals.Resources.Klant_Caption_Klant___Toevoegen : string.Format(Vertalingen.Literals.Resources.Klant_Caption_Klant____0_, Naam);

		private long _nummer;
		/// <summary>
		/// The unique index means no two customers can share a number, and the edit form shows it
		/// read-only, so the value must be assigned by code rather than typed in.
		/// </summary>
		[EditCategory("Algemeen", Accessibility.ReadOnly)]
		[Caption("Klantnummer")]
		[Indexed(Unique = true)]
		[ShowInSearcher]
		[PropertyOrder(0)]
        [MapTo("Number")]
        public long Nummer
		{
			get => _nummer;
            set => SetPropertyValue(nameof(Nummer), ref _nummer, value);
		}

		private string _naam;
		/// <summary>
		/// The unique index spans Naam, Naam2 and Adres together: two customers may share a name as
		/// long as the contact person or address differs.
		/// </summary>
		[IsLookupDisplayField]
		[EditCategory("Algemeen")]
		[RequiredField]
		[ShowInSearcher]
		[Size(80)]
		[SyncSize(40)]
		[Indexed(nameof(Naam2), nameof(Adres), Unique = true)]
		[MailMergeField]
		[ShowInChildRecord]
		[PropertyOrder(1)]
        [MapTo("Name")]
        public string Naam
		{
			get => _naam;
			set => SetPropertyValue(nameof(Naam), ref _naam, value);
		}

		private string _naamcode;
		/// <summary>
		/// Required, like Naam, so a customer cannot be saved without a name code.
		/// </summary>
		[RequiredField]
		[Size(80)]
		[SyncSize(40)]
		[Casing]
		[MailMergeField]
        [MapTo("Code")]
        public string Naamcode
		{
			get => _naamcode;
			set => SetPropertyValue(nameof(Naamcode), ref _naamcode, value);
		}

		private string _naam2;
		[EditCategory("Algemeen")]
		[Caption("Contactpersoon")]
		[Size(80)]
		[SyncSize(40)]
		[ShowInSearcher]
		[MailMergeField]
		[PropertyOrder(2)]
        [MapTo("Name2")]
        public string Naam2
		{
			get => _naam2;
			set => SetPropertyValue(nameof(Naam2), ref _naam2, value);
		}

		private string _roepnaam;
		[EditCategory("Algemeen")]
		[Size(80)]
		[SyncSize(40)]
		[ShowInSearcher]
		[MailMergeField]
		[PropertyOrder(3)]
        [MapTo("Nickname")]
        public string Roepnaam
		{
			get => _roepnaam;
			set => SetPropertyValue(nameof(Roepnaam), ref _roepnaam, value);
		}

		/// <summary>
		/// Aanspreek is the title placed before the name in COMMUNICATIENAAM1/2 of the merge
		/// record, while Aanhef below feeds AANHEFNAAM; both point to Aanspreektitel rows through
		/// separate foreign-key columns.
		/// </summary>
		private Aanspreektitel _aanspreek;
		[EditCategory("Algemeen")]
		[Caption("Aanspreking")]
		[ShowInSearcher(false, true)]
		[RequiredField]
		[Persistent("AanspreekTitelFK")]
		[MailMergeField]
		[PropertyOrder(4)]
		[MapRelationTo("Salutation")]
		public Aanspreektitel Aanspreek
		{
			get => _aanspreek;
			set => SetPropertyValue(nameof(Aanspreek), ref _aanspreek, value);
		}

		private Aanspreektitel _aanhef;
		[EditCategory("Algemeen")]
		[Caption("Aanhef brief")]
		[ShowInSearcher(false, true)]
		[RequiredField]
		[Persistent("AanspreekTitel2FK")]
		[MailMergeField]
		[PropertyOrder(5)]
		[MapRelationTo("Salutation2")]
		public Aanspreektitel Aanhef
		{
			get => _aanhef;
			set => SetPropertyValue(nameof(Aanhef), ref _aanhef, value);
		}

		private string _adres;
		[EditCategory("Algemeen")]
		[Size(80)]
		[SyncSize(40)]
		[ShowInSearcher]
		[MailMergeField]
		[ShowInChildRecord]
		[PropertyOrder(6)]
        [MapTo("Address")]
        public string Adres
		{
			get => _adres;
			set => SetPropertyValue(nameof(Adres), ref _adres, value);
		}

		/// <summary>
		/// Main postal municipality; Woonplaats, Land, Postcode and the communication fallbacks all
		/// read through it, so a null value yields empty strings there instead of errors.
		/// </summary>
		private Gemeente _gemeente;
		[EditCategory("Algemeen")]
		[Caption("Postnummer")]
		[RequiredField]
		[Association("Klant-Gemeente")]
		[Persistent("GemeenteFK")]
		[MailMergeField]
		[ShowInChildRecord]
		[PropertyOrder(7)]
        [MapRelationTo("City")]
        public Gemeente Gemeente
		{
			get => _gemeente;
			set => SetPropertyValue(nameof(Gemeente), ref _gemeente, value);
		}

		/// <summary>
		/// Not stored; recomputed on every read from the linked Gemeente, empty when none is set.
		/// </summary>
		[NonPersistent]
		[EditCategory("Algemeen", Accessibility.ReadOnly)]
		[ShowInSearcher]
		[PropertyOrder(8)]
		public string Woonplaats => this.Gemeente != null ? this.Gemeente.Naam : string.Empty;

		/// <summary>
		/// Empty when there is no Gemeente or when that Gemeente has no Land.
		/// </summary>
		[NonPersistent]
		[EditCategory("Algemeen", Accessibility.ReadOnly)]
		[PropertyOrder(9)]
		public string Land
		{
			get
			{
				if (this.Gemeente == null)
					return string.Empty;
				else
					return Gemeente.Land != null ? Gemeente.Land.Naam : string.Empty;
			}
		}

        /// <summary>
        /// Prefers the communication municipality and only falls back to the main Gemeente when no
        /// communication municipality is set; with neither, an empty string is returned.
        /// </summary>
        [NonPersistent]
        [Caption("Postcode")]
        [ShowInSearcher(false, true)]
        public string PostcodeCommunicatie
        {
            get
            {
                if (CommunicatieGemeente != null)
                    return CommunicatieGemeente.Postcode;
                if (this.Gemeente != null)
                    return Gemeente.Postcode;
                return "";
            }
        }

        /// <summary>
        /// Same fallback as PostcodeCommunicatie, exposed under a separate caption for searching.
        /// </summary>
        [Caption("Communicatie postcode")]
        public string PostcodeCommunicatieSearcher
        {
            get
            {
                if (CommunicatieGemeente != null)
                    return CommunicatieGemeente.Postcode;
                if (this.Gemeente != null)
                    return Gemeente.Postcode;
                return "";
            }
        }

        /// <summary>
        /// Place name with the same preference order as the postcode: communication municipality
        /// first, then the main Gemeente, else empty.
        /// </summary>
        [NonPersistent]
        [EditCategory("Communicatie", Accessibility.ReadOnly)]
        [Caption("Woonplaats")]
        [ShowInSearcher(false, true)]
        [PropertyOrder(13)]
        public string WoonplaatsCommunicatie
        {
            get
            {
                if (CommunicatieGemeente != null)
                    return CommunicatieGemeente.Naam;
                if (this.Gemeente != null)
                    return Gemeente.Naam;
                return "";
            }
        }

        /// <summary>
        /// Same fallback as WoonplaatsCommunicatie, exposed under its own caption for searching.
        /// </summary>
        [Caption("Communicatie woonplaats")]
        public string WoonplaatsCommunicatieSearcher
        {
            get
            {
                if (CommunicatieGemeente != null)
                    return CommunicatieGemeente.Naam;
                if (this.Gemeente != null)
                    return Gemeente.Naam;
                return "";
            }
        }

        /// <summary>
        /// Unlike the postcode and place, this falls back per level: if CommunicatieGemeente exists
        /// but has no Land, the country of the main Gemeente is used instead.
        /// </summary>
        [NonPersistent]
        [EditCategory("Communicatie", Accessibility.ReadOnly)]
        [Caption("Land")]
        [PropertyOrder(14)]
        public string LandCommunicatie
        {
            get
            {
                if (CommunicatieGemeente?.Land != null)
                    return CommunicatieGemeente.Land.Naam;
                if (Gemeente?.Land != null)
                    return Gemeente.Land.Naam;
                return String.Empty;
            }
        }

        /// <summary>
        /// Postcode of the main Gemeente only, with no fallback to the communication municipality.
        /// </summary>
        [NonPersistent]
        [ShowInSearcher]
        public string Postcode => this.Gemeente != null ? this.Gemeente.Postcode : string.Empty;
        
        private string _communicatieAdres;
        [EditCategory("Communicatie")]
		[ShowInChildRecord]
		[Caption("Communicatie adres")]
		[ShowInSearcher(false, true)]
		[Size(80)]
		[SyncSize(40)]
		[PropertyOrder(11)]
        [MapTo("CommunicationAddress")]
        public string CommunicatieAdres
		{
			get => _communicatieAdres;
			set => SetPropertyValue(nameof(CommunicatieAdres), ref _communicatieAdres, value);
		}

		/// <summary>
		/// Required on save, although the derived properties above still handle it being null on
		/// unsaved or partly filled objects.
		/// </summary>
		private Gemeente _communicatieGemeente;
		[EditCategory("Communicatie")]
		[Caption("Postnummer")]
		[RequiredField]
		[ShowInChildRecord]
		[Persistent("CommunicatieGemeenteFK")]
		[PropertyOrder(13)]
        [MapRelationTo("CommunicationCity")]
        public Gemeente CommunicatieGemeente
		{
			get => _communicatieGemeente;
			set => SetPropertyValue(nameof(CommunicatieGemeente), ref _communicatieGemeente, value);
		}

		/// <summary>
		/// Drives GeldigOndernemingsNr: the company-number check only applies when this is België.
		/// </summary>
		private Landcode _landcode;
		[EditCategory("Financieel")]
		[RequiredField]
		[PropertyOrder(26)]
        [MapTo("CountryCode")]
		public Landcode Landcode
		{
			get => _landcode;
			set => SetPropertyValue(nameof(Landcode), ref _landcode, value);
		}

		private Taal _taal;
		[EditCategory("Communicatie")]
		[RequiredField]
		[ShowInSearcher(false, true)]
		[PropertyOrder(15)]
        [MapTo("Language")]
		public Taal Taal
		{
			get => _taal;
			set => SetPropertyValue(nameof(Taal), ref _taal, value);
		}

		private string _telefoon;
		[EditCategory("Communicatie")]
		[Size(20)]
		[ShowInSearcher]
		[PropertyOrder(15)]
        [MapTo("Telephone")]
        public string Telefoon
		{
			get => _telefoon;
			set => SetPropertyValue(nameof(Telefoon), ref _telefoon, value);
		}

		private string _telefoon2;
		[EditCategory("Communicatie")]
		[Caption("Telefoon 2")]
		[Size(20)]
		[ShowInSearcher(false, true)]
		[PropertyOrder(16)]
        [MapTo("Telephone2")]
        public string Telefoon2
		{
			get => _telefoon2;
			set => SetPropertyValue(nameof(Telefoon2), ref _telefoon2, value);
		}

		private string _fax;
		[EditCategory("Communicatie")]
		[Size(20)]
		[ShowInSearcher(false, true)]
		[PropertyOrder(17)]
        [MapTo("Fax")]
		public string Fax
		{
			get => _fax;
			set => SetPropertyValue(nameof(Fax), ref _fax, value);
		}

		private string _fax2;
		[EditCategory("Communicatie")]
		[Caption("Fax 2")]
		[Size(20)]
		[ShowInSearcher(false, true)]
		[PropertyOrder(18)]
        [MapTo("Fax2")]
        public string Fax2
		{
			get => _fax2;
			set => SetPropertyValue(nameof(Fax2), ref _fax2, value);
		}

		private string _gsm;
		[EditCategory("Communicatie")]
		[Size(20)]
		[ShowInSearcher]
		[PropertyOrder(19)]
        [MapTo("Mobile")]
        public string Gsm
		{
			get => _gsm;
			set => SetPropertyValue(nameof(Gsm), ref _gsm, value);
		}

		/// <summary>
		/// Email to Email4 form a chain for GetEmailUrl: a later address is only considered when
		/// the previous field ends with a semicolon.
		/// </summary>
		private string _email;
		[EditCategory("Communicatie")]
		[Caption("E-mail")]
		[Size(80)]
		[SyncSize(40)]
		[ShowInSearcher]
		[PropertyOrder(20)]
        [MapTo("EmailAddress")]
        public string Email
		{
			get => _email;
			set => SetPropertyValue(nameof(Email), ref _email, value);
		}

		private string _email2;
		[EditCategory("Communicatie")]
		[Caption("E-mail 2")]
		[Size(80)]
		[SyncSize(40)]
		[ShowInSearcher(false, true)]
		[PropertyOrder(21)]
        [MapTo("EmailAddress2")]
        public string Email2
		{
			get => _email2;
			set => SetPropertyValue(nameof(Email2), ref _email2, value);
		}

		private string _email3;
		[EditCategory("Communicatie")]
		[Caption("E-mail 3")]
		[Size(80)]
		[SyncSize(40)]
		[ShowInSearcher(false, true)]
		[PropertyOrder(22)]
        [MapTo("EmailAddress3")]
        public string Email3
		{
			get => _email3;
			set => SetPropertyValue(nameof(Email3), ref _email3, value);
		}

		private string _email4;
		[EditCategory("Communicatie")]
		[Caption("E-mail 4")]
		[Size(80)]
		[SyncSize(40)]
		[ShowInSearcher(false, true)]
		[PropertyOrder(23)]
        [MapTo("EmailAddress4")]
        public string Email4
		{
			get => _email4;
			set => SetPropertyValue(nameof(Email4), ref _email4, value);
		}

		private string _website;
		[EditCategory("Communicatie")]
		[Size(80)]
		[SyncSize(40)]
		[ShowInSearcher(false, true)]
		[Repository(RepositoryItem.TextEditHyperLink)]
		[PropertyOrder(24)]
        [MapTo("Website")]
        public string Website
		{
			get => _website;
			set => SetPropertyValue(nameof(Website), ref _website, value);
		}

		private string _website2;
		[EditCategory("Communicatie")]
		[Caption("Website 2")]
		[Size(80)]
		[SyncSize(40)]
		[ShowInSearcher(false, true)]
		[Repository(RepositoryItem.TextEditHyperLink)]
		[PropertyOrder(25)]
        [MapTo("Website2")]
        public string Website2
		{
			get => _website2;
			set => SetPropertyValue(nameof(Website2), ref _website2, value);
		}

		private Devies _devies;
		[EditCategory("Financieel")]
		[Caption("Muntcode")]
		[RequiredField]
		[Persistent("DeviesFK")]
		[PropertyOrder(27)]
        [MapRelationTo("Currency")]
        public Devies Devies
		{
			get => _devies;
			set => SetPropertyValue(nameof(Devies), ref _devies, value);
		}

		private string _ondernemingsNr;
		[EditCategory("Financieel")]
		[Caption("Ondernemingsnummer")]
		[Size(15)]
		[Casing]
		[ShowInSearcher(false, true)]
		[PropertyOrder(28)]
        [MapTo("CompanyRegistrationNumber")]
        public string OndernemingsNr
		{
			get => _ondernemingsNr;
			set => SetPropertyValue(nameof(OndernemingsNr), ref _ondernemingsNr, value);
		}

		private string _bban;
		[EditCategory("Financieel")]
		[Caption("Bankrekening")]
		[Size(15)]
		[ShowInSearcher(false, true)]
		[PropertyOrder(29)]
        [MapTo("BBan")]
        public string Bban
		{
			get => _bban;
			set => SetPropertyValue(nameof(Bban), ref _bban, value);
		}

		private string _iban;
		[EditCategory("Financieel")]
		[Size(40)]
		[ShowInSearcher(false, true)]
		[PropertyOrder(30)]
        [MapTo("Iban")]
        public string Iban
		{
			get => _iban;
			set => SetPropertyValue(nameof(Iban), ref _iban, value);
		}

		private string _bic;
		/// <summary>
		/// The mask accepts 4 letters, 2 letters, then 2 letters or digits, with an optional block
		/// of 3 more, so a BIC is either 8 or 11 characters long.
		/// </summary>
		[EditCategory("Financieel")]
		[EditMask("([A-Z]{4}[A-Z]{2}[A-Z0-9]{2}([A-Z0-9]{3})?)")]
		[Size(40)]
		[Casing]
		[ShowInSearcher(false, true)]
		[PropertyOrder(31)]
        [MapTo("Bic")]
        public string Bic
		{
			get => _bic;
			set => SetPropertyValue(nameof(Bic), ref _bic, value);
		}

		private string _identiteitskaart;
		[EditCategory("Divers")]
		[Size(40)]
		[SyncSize(15)]
		[ShowInSearcher(false, true)]
		[PropertyOrder(36)]
        [MapTo("IdentityCard")]
        public string Identiteitskaart
		{
			get => _identiteitskaart;
			set => SetPropertyValue(nameof(Identiteitskaart), ref _identiteitskaart, value);
		}

		/// <summary>
		/// Long memo text of up to 500 characters, shown in a memo editor with 5 lines.
		/// </summary>
		private string _opmerking;
		[EditCategory("Opmerking")]
		[Caption("Memo")]
		[Size(500)]
		[Repository(RepositoryItem.MemoExEdit, 5)]
		[PropertyOrder(37)]
        [MapTo("Note")]
        public string Opmerking
		{
			get => _opmerking;
			set => SetPropertyValue(nameof(Opmerking), ref _opmerking, value);
		}

		/// <summary>
		/// The four short note fields carry no edit category or mapping attribute, unlike the
		/// fields above.
		/// </summary>
		private string _opmerking1;
		[Size(100)]
		public string Opmerking1
		{
			get => _opmerking1;
			set => SetPropertyValue(nameof(Opmerking1), ref _opmerking1, value);
		}

		private string _opmerking2;
		[Size(100)]
		public string Opmerking2
		{
			get => _opmerking2;
			set => SetPropertyValue(nameof(Opmerking2), ref _opmerking2, value);
		}

		private string _opmerking3;
		[Size(100)]
		public string Opmerking3
		{
			get => _opmerking3;
			set => SetPropertyValue(nameof(Opmerking3), ref _opmerking3, value);
		}

		private string _opmerking4;
		[Size(100)]
		public string Opmerking4
		{
			get => _opmerking4;
			set => SetPropertyValue(nameof(Opmerking4), ref _opmerking4, value);
		}

		/// <summary>
		/// Aggregated, so XPO treats these records as owned by the customer and deletes them along
		/// with it.
		/// </summary>
		[Association("Klantcommunicatie-Klant")]
		[Aggregated]
		public XPCollection<Klantcommunicatie> KlantcommunicatieCollection => GetAssociatedCollection<Klantcommunicatie>(nameof(KlantcommunicatieCollection));

		#region CommunicatieVormCollectionAll
		/// <summary>
		/// Returns only the communication forms whose application flags include every flag of the
		/// running application; for example with current flag A, a form marked A|B passes
		/// ((A|B)&amp;A == A) and a form marked only B is filtered out.
		/// </summary>
		public XPCollection<CommunicatieVorm> CommunicatieVormCollection
		{
			get
			{
				// The expression is turned into a CriteriaOperator so XPO can evaluate it on the
				// collection instead of in memory LINQ.
				CriteriaOperator criteria = XPQuery<CommunicatieVorm>.TransformExpression(Session, c => ((Applicatie)c.Applicatie & Global.Data.Applicatie) == Global.Data.Applicatie);

				((DevExpress.Xpo.XPBaseCollection)this.CommunicatieVormCollectionAll).Filter = criteria;
				
					return CommunicatieVormCollectionAll;
			}
		}

		/// <summary>
		/// Unfiltered association with the communication forms, aggregated so they are deleted with
		/// the customer; CommunicatieVormCollection applies the application filter to this
		/// collection.
		/// </summary>
		[Association("CommunicatieVorm-Klant")]
		[Aggregated]
		public XPCollection<CommunicatieVorm> CommunicatieVormCollectionAll => GetAssociatedCollection<CommunicatieVorm>(nameof(CommunicatieVormCollectionAll));
        #endregion

        /// <summary>
        /// Correspondence details linked to the customer, limited to correspondence whose global
        /// application flags contain all flags of the running application, using the same bitwise
        /// test as CommunicatieVormCollection.
        /// </summary>
        [Association("BriefwisselingDetail-Klant")]
        public XPCollection<BriefwisselingDetail> BriefwisselingDetailCollection 
        {
            get
            {
                XPCollection<BriefwisselingDetail> collection =  GetAssociatedCollection<BriefwisselingDetail>(nameof(BriefwisselingDetailCollection));
                // The filter walks bd.Briefwisseling.BriefwisselingGlobal, so it is evaluated on
                // the related correspondence header rather than on the detail row.
                collection.Filter = XPQuery<BriefwisselingDetail>.TransformExpression(Session, bd => ((Applicatie)bd.Briefwisseling.BriefwisselingGlobal.Applicatie & Global.Data.Applicatie) == Global.Data.Applicatie);
                return collection;
            }
        }
        /// <summary>
        /// Linked documents; DontDeleteObjectsOnRemove is set on this association.
        /// </summary>
        [Association("Doc-Klant")]
		[DontDeleteObjectsOnRemove]
		public XPCollection<Document> DocumentCollection => GetAssociatedCollection<Document>(nameof(DocumentCollection));

		/// <summary>
		/// Tasks are aggregated under the customer and also carry DontDeleteObjectsOnRemove.
		/// </summary>
		[Association("Taak-Klant")]
		[Aggregated]
		[DontDeleteObjectsOnRemove]
		public XPCollection<Taak> TaakCollection => GetAssociatedCollection<Taak>(nameof(TaakCollection));

		/// <summary>
		/// Builds a lightweight projection for lookup lists: ID, name, name code, number, address,
		/// postcode and place name of the main Gemeente.
		/// </summary>
		public static IQueryable GetQueryableLookupList(UnitOfWork uow, Expression expression)
		{
			// An expression that is null or not a predicate on Klant is replaced by a match-all
			// filter, so the lookup then lists every customer.
			var filter = expression as Expression<Func<Klant, bool>> ?? (k => true);
			// The query is only built here; XPO runs it when the caller enumerates the returned
			// IQueryable.
			var lookup = (from k in new XPQuery<Klant>(uow).Where(filter)
                          select new
                          {
                              k.ID,
                              k.Naam,
                              k.Naamcode,
                              k.Nummer,
                              k.Adres,
                              k.Gemeente.Postcode,
                              Woonplaats = k.Gemeente.Naam
                          });
			return lookup;
		}



        #region IChangeCommunicatie

        /// <summary>
        /// Only Belgian customers are checked; any other country code, an empty number or one of
        /// three characters or fewer counts as valid.
        /// </summary>
        public bool GeldigOndernemingsNr()
        {
            if (Landcode == Landcode.België)
            {
                // Length must exceed 3 so the "BE0" prefix can be taken; for example "BE" is
                // accepted unchecked.
                if (!string.IsNullOrEmpty(OndernemingsNr) && OndernemingsNr.Length > 3)
                {
                    // Both the literal "BE0" prefix and the IsValidBelgischBTWNr check must pass,
                    // e.g. "BE0" followed by digits that fail that check returns false.
                    return ((OndernemingsNr.Substring(0, 3) == "BE0") && OndernemingsNr.IsValidBelgischBTWNr());
                }
                return true;
            }
            return true;
        }

        /// <summary>
        /// An empty account number is valid; otherwise it is checked with IsCreditCard against the
        /// IcCode of the main Gemeente's country, and without a known country the check is skipped
        /// and true is returned.
        /// </summary>
        public bool GeldigBban()
        {
            if (this.Gemeente?.Land != null)
            {
                return string.IsNullOrEmpty(Bban) || Bban.IsCreditCard(this.Gemeente.Land.IcCode);
            }
            return true;
        }

        /// <summary>
        /// Empty is valid; otherwise only the Ok result of IsIban counts, any other
        /// ValidationResult is rejected.
        /// </summary>
        public bool GeldigIban()
        {
            return string.IsNullOrEmpty(Iban) || Iban.IsIban() == StringExtensions.ValidationResult.Ok;
        }

        /// <summary>
        /// Empty is valid; any other value must pass IsBic.
        /// </summary>
        public bool GeldigBic()
        {
            return string.IsNullOrEmpty(Bic) || Bic.IsBic();
        }

        /// <summary>
        /// Empty or whitespace-only input counts as valid, so an optional address field never
        /// blocks saving.
        /// </summary>
        public bool GeldigEmail(string email)
        {
            if (string.IsNullOrWhiteSpace(email))
            {
                return true;
            }
            else
            {
                email = email.TrimEnd();
                if (email.Length > 0 && email.Last() == ';')
                {
                    email = email.TrimEnd(';');
                }
                return email.IsEmail();
            }
        }

        public string GetEmailUrl()
        {
            // The first address is only used when it is a valid e-mail after removing trailing
            // semicolons; otherwise the result starts empty.
            string eMailAdres = (!string.IsNullOrEmpty(Email) && (Email.TrimEnd(';').IsEmail())) ? Email.TrimEnd(';') : string.Empty;

            if (!string.IsNullOrEmpty(Email) && Email.Last() == ';')
            {
                if (!string.IsNullOrEmpty(Email2) && Email2.TrimEnd(';').IsEmail())
                {
                    // The separator is only added when something is already collected, so an
                    // invalid first address does not leave a leading ';'.
                    eMailAdres += (eMailAdres.Length > 0 ? ";" : "") + Email2.TrimEnd(';');
                }

                // Email3 is reachable only through Email2: both Email and Email2 must end in ';'.
                if (!string.IsNullOrEmpty(Email2) && Email2.Last() == ';')
                {
                    if (!string.IsNullOrEmpty(Email3) && Email3.TrimEnd(';').IsEmail())
                    {
                        eMailAdres += (eMailAdres.Length > 0 ? ";" : "") + Email3.TrimEnd(';');
                    }

                    // Email4 likewise requires Email, Email2 and Email3 to end in ';'.
                    if (!string.IsNullOrEmpty(Email3) && Email3.Last() == ';')
                    {
                        if (!string.IsNullOrEmpty(Email4) && Email4.TrimEnd(';').IsEmail())
                        {
                            eMailAdres += (eMailAdres.Length > 0 ? ";" : "") + Email4.TrimEnd(';');
                        }
                    }
                }
            }

            return eMailAdres;
        }

        /// <summary>
        /// Decides the delivery channels for a letter of the given communication type, using the
        /// customer's communication forms when any exist and the firm default otherwise; gebouwId
        /// and objectId select which form applies.
        /// </summary>
        public BriefwisselingCommunicatie GetBriefwisselingCommunicatie(CommunicatieVormType communicatieVormType, int gebouwId, int objectId)
        {
            BriefwisselingCommunicatie briefwisselingCommunicatie = new BriefwisselingCommunicatie();
            // Starts from the chained address list of GetEmailUrl; a form or report with an
            // AltEmail replaces it below.
            string eMailAdres = GetEmailUrl();

            // GetCommunicatie reloads from the database, so the decision uses the persisted forms
            // rather than unsaved edits.
            List<CommunicatieVorm> communicatieVormCollection = GetCommunicatie();
            if (communicatieVormCollection.Any())
            {
                // When forms exist but none is selected here, all flags stay false and the final
                // check below falls back to print.
                CommunicatieVorm communicatieVorm = GetCommunicatieVorm(communicatieVormCollection, gebouwId, objectId);
                if (communicatieVorm != null)
                {
                    // Reload makes sure the flags copied next reflect the stored form.
                    communicatieVorm.Reload();
                    briefwisselingCommunicatie.Afdruk = communicatieVorm.Afdruk;
                    briefwisselingCommunicatie.Email = communicatieVorm.Email;
                    briefwisselingCommunicatie.Fax = communicatieVorm.Fax;

                    if (!string.IsNullOrEmpty(communicatieVorm.AltEmail))
                    {
                        eMailAdres = communicatieVorm.AltEmail;
                    }

                    // Aangepast means the form overrides its flags per communication type: the
                    // report entry for the requested type replaces the form's flags, and without
                    // such an entry print is chosen.
                    if (communicatieVorm.Aangepast)
                    {
                        // Only the first report entry with a matching type is used; any later
                        // duplicates for the same type are ignored.
                        CommunicatieVormRapport communicatieVormRapport = communicatieVorm.CommunicatieVormRapportCollection.FirstOrDefault(c => c.Type == communicatieVormType);
                        if (communicatieVormRapport != null)
                        {
                            communicatieVormRapport.Reload();
                            briefwisselingCommunicatie.Afdruk = communicatieVormRapport.Afdruk;
                            briefwisselingCommunicatie.Email = communicatieVormRapport.Email;
                            briefwisselingCommunicatie.Fax = communicatieVormRapport.Fax;

                            // Registered post can only be switched on through a report entry,
                            // never through the form itself.
                            briefwisselingCommunicatie.Aangetekend = communicatieVormRapport.Aangetekend;

                            if (!string.IsNullOrEmpty(communicatieVormRapport.AltEmail))
                            {
                                eMailAdres = communicatieVormRapport.AltEmail;
                            }
                        }
                        else
                        {
                            briefwisselingCommunicatie.Afdruk = true;
                        }
                    }
                }
            }
            else
            {
                // Empty marks that the customer has no communication forms; it reaches the merge
                // record as COM_EMPTY.
                briefwisselingCommunicatie.Empty = true;

                // Each part of the address list is checked, so one valid address among several is
                // enough to choose e-mail when the firm setting allows it.
                string[] emailAdressen = eMailAdres.Split(';');
                if (SettingsBase<Firma>.Settings.BriefwisselingKlantStandaardEmail && emailAdressen.Any(s => s.IsEmail()))
                {
                    briefwisselingCommunicatie.Email = true;
                    briefwisselingCommunicatie.EmailUrl = eMailAdres;
                }
                else
                {
                    briefwisselingCommunicatie.Afdruk = true;
                }
            }

            // The registered-mail label follows the customer's language: English, French and
            // German each get their own text and every other language gets the Dutch text.
            if (briefwisselingCommunicatie.Aangetekend)
            {
                briefwisselingCommunicatie.AangetekendOmschrijving = Taal == Taal.Engels ? "REGISTERED" :
                    Taal == Taal.Frans ? "RECOMMANDÉ" :
                    Taal == Taal.Duits ? "EINGESCHRIEBEN" : "AANGETEKEND";
            }

            // EmailUrl is always overwritten with the final address string, including any AltEmail
            // override, whatever channel was chosen.
            briefwisselingCommunicatie.EmailUrl = eMailAdres;

            //Zet default op afdruk bij alles False
            if (!briefwisselingCommunicatie.Afdruk && !briefwisselingCommunicatie.Email && !briefwisselingCommunicatie.Fax && !briefwisselingCommunicatie.Aangetekend)
            {
                // Guarantees at least one channel: if every flag is false the letter is printed.
                briefwisselingCommunicatie.Afdruk = true;
            }

            return briefwisselingCommunicatie;
        }

        /// <summary>
        /// Reloads the filtered communication forms from the database and returns them as a list
        /// snapshot.
        /// </summary>
        public List<CommunicatieVorm> GetCommunicatie()
        {
            ((XPBaseCollection)(this.CommunicatieVormCollection)).Reload();
            return this.CommunicatieVormCollection.ToList();
        }

        /// <summary>
        /// Builds the mail-merge record for this customer; priGrouped is accepted for the
        /// interface, and buildingId is passed on as gebouwId with objectId 0.
        /// </summary>
        public MergeFieldsGlobal GetMergeObjectWithBuilding(bool priGrouped, int buildingId = 0)
        {
            // Uses the type stored by SetCommunicatieVormType, or the enum's default value when
            // none was set.
            var briefwisselingCommunicatie = GetBriefwisselingCommunicatie(_communicatieVormType.GetValueOrDefault(), buildingId, 0);
            // Cleared right away so the stored type only affects this one merge call.
            _communicatieVormType = null;

            // Only building the merge record is guarded; an exception from
            // GetBriefwisselingCommunicatie above propagates to the caller.
            try
            {
                return new MergeFieldsMailing
                {
                    CustomXPObject = this,
                    WType = typeof(Klant),
                    Id = ID,
                    KlantFk = ID,
                    NUMMER = Nummer,
                    AANSPREEKTITEL = this.Aanspreek != null ? this.Aanspreek.Titel : string.Empty,
                    AANHEFTITEL = this.Aanhef != null ? this.Aanhef.Titel : string.Empty,
                    NAAM1 = this.Naam,
                    SortField = this.Naam,
                    NAAM2 = this.Naam2,
                    COMMUNICATIENAAM1 = string.IsNullOrEmpty(this.Naam2) ? (!string.IsNullOrEmpty(this.Naam) ? ((this.Aanspreek != null ? Aanspreek.Titel : "") + " " + this.Naam).Trim() : "") : this.Naam,
					COMMUNICATIENAAM2 = !string.IsNullOrEmpty(this.Naam2) ? ((this.Aanspreek != null ? Aanspreek.Titel : "") + " " + this.Naam2).Trim() : "",
                    COMMUNICATIEADRES = this.CommunicatieAdres,
                    COMMUNICATIEWOONPLAATS = this.CommunicatieGemeente != null ? string.Format("{0} {1}", this.CommunicatieGemeente.Postcode, this.CommunicatieGemeente.Naam) : string.Empty,
                    COMMUNICATIELAND = this.CommunicatieGemeente?.Land != null ? this.CommunicatieGemeente.Land.Naam : string.Empty,
                    ADRES = this.Adres,
                    WOONPLAATS = this.Gemeente != null ? string.Format("{0} {1}", this.Gemeente.Postcode, this.Gemeente.Naam) : string.Empty,
                    LAND = this.Gemeente?.Land != null ? this.Gemeente.Land.Naam : string.Empty,
                    AANHEFNAAM = !string.IsNullOrEmpty(this.Naam2) ? (((this.Aanhef != null ? Aanhef.Titel : string.Empty) + " " + this.Naam2).Trim()) : (((this.Aanhef != null ? Aanhef.Titel : string.Empty) + " " + this.Naam).Trim()),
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
                    TaalObject = this.Taal,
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
                    AppendBestandsnaam = string.Format("K_{0}", Nummer),
                };
            }
            catch (Exception e)
            {
                // Logs the exception with the customer's number and name; the method then returns
                // null, so callers must handle a missing merge record.
                LogHandler.Instance.LogError(LogTypeEnum.Error, e, string.Format("{0} - {1} - KLANT:{2} {3} - {4}", nameof(Klant), nameof(GetMergeObject), Nummer, Naam, e.Message));
            }
            // Reached only when building the record threw.
            return null;
        }

        /// <summary>
        /// Stores the communication type for the next GetMergeObject or GetMergeObjectWithBuilding
        /// call, which consumes and clears it.
        /// </summary>
        public void SetCommunicatieVormType(CommunicatieVormType communicatieVormType)
        {
            _communicatieVormType = communicatieVormType;
        }

        /// <summary>
        /// Null means no type was requested; it is not persisted and only lives between
        /// SetCommunicatieVormType and the next merge call.
        /// </summary>
        private CommunicatieVormType? _communicatieVormType;

        /// <summary>
        /// Merge record without a building, so buildingId 0 is passed on.
        /// </summary>
        public MergeFieldsGlobal GetMergeObject(bool priGrouped)
        {
            return GetMergeObjectWithBuilding(priGrouped);
        }

        #endregion

        /// <summary>
        /// Parameterless constructor that defers to the base class.
        /// </summary>
        public Klant() : base() { }

		/// <summary>
		/// Constructor XPO uses to create or load the object within a given session.
		/// </summary>
		public Klant(Session session) : base(session) { }
	}
}
