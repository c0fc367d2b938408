/*
 * Persists one account of the standard chart of accounts through DevExpress XPO. Each account
 * holds an application, a number, descriptions in Dutch, French, German and English, a kind, and
 * centralise and active flags. MapTo attributes pair each stored property with a member name of
 * the mapped cloud account model. Hoofdgroep and Subgroep derive group codes from the leading
 * characters of the account number and are not stored.
 */
using AutoMapper.Configuration.Conventions;
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Lookup;
using Cytato.Data.Attributes;
using Cytato.Data.Cloud;
using Cytato.Data.Cloud.Models.NAW;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Modules.NAW.Data.Enums;
using Cytato.Data.Vertalingen;

namespace Cytato.Data.Modules.NAW.Data
{
	/// <summary>
	/// Rekening
	/// </summary>
	[ClsGuid("c1ce154d-31bd-4ae7-8166-9d2574bb7cc5"), 
	Caption("Standaard rekeningstelsel"), 
	Persistent("NAW_Rekening"), 
	ImmoFilter(true), 
	DeferredDeletion(false),
	ShowInMenu(ApplicatieModule.NAW, "Standaard rekeningstelsel", Applicatie.Syndic | Applicatie.Rentmeester | Applicatie.Verhuur)]
	public class Rekening : CustomCloudXPObject<Rekening, AccountDTO>
	{
		#region a) PRIVATE members
		/// <summary>
		/// Backing fields, written only through SetPropertyValue in the setters so the session
		/// records each change.
		/// </summary>
		private bool _actief;
		private Applicatie _applicatie;
		private bool _centraliseer;
		private string _nummer;
		private string _omschrijvingD;
		private string _omschrijvingE;
		private string _omschrijvingF;
		private string _omschrijvingN;
		private RekeningSoort _soort;
		#endregion

		#region b) PROPERTY overrides
		/// <summary>
		/// Null parts concatenate as empty text; for example, number "600" with no Dutch
		/// description shows "600 - ".
		/// </summary>
		public override string DisplayValue => Nummer + " - " + OmschrijvingN;

		/// <summary>
		/// New records get the add caption; otherwise the number and Dutch description fill the two
		/// placeholders.
		/// </summary>
		public override string Caption => IsNewRecord ? Vertalingen.Literals.Resources.Rekening_Caption_Rekening___Toevoegen : string.Format(Vertalingen.Literals.Resources.Rekening_Caption_Rekening____0___1_, Nummer, OmschrijvingN);
		#endregion

		#region c) PUBLIC properties
		[MapTo("Application")]
		public Applicatie Applicatie
		{
			get { return _applicatie; }
			// Applicatie is the second column of the non-unique index declared on Nummer, so
			// lookups by number within an application are indexed but duplicate numbers are not
			// rejected.
			set { SetPropertyValue("Applicatie", ref _applicatie, value); }
		}

		/// <summary>
		/// Rekeningnummer
		/// </summary>
		[EditCategory("Algemeen"),
        PropertyOrder(0),
        MapTo("Number"),
        RequiredField,
        Caption("Rekeningnummer"), Size(12), Indexed("Applicatie", Unique = false), ShowInSearcher]
		public string Nummer
		{
			get
			{
				return _nummer;
			}
			set
			{
				// Hoofdgroep and Subgroep are computed from this value on each read, so changing
				// the number changes both groups at once.
				SetPropertyValue("Nummer", ref _nummer, value);
			}
		}

		/// <summary>
		/// Nederlands
		/// </summary>
		[EditCategory("Algemeen"),
        PropertyOrder(2),
        MapTo("DescriptionDutch"),
        Caption("Omschrijving"), Size(80), IsLookupDisplayField, ShowInSearcher]
		public string OmschrijvingN
		{
			get
			{
				return _omschrijvingN;
			}
			set
			{
				SetPropertyValue("OmschrijvingN", ref _omschrijvingN, value);
			}
		}

		/// <summary>
		/// Frans
		/// </summary>
		[EditCategory("Algemeen"),
        PropertyOrder(3),
        MapTo("DescriptionFrench"),
        Caption("Frans"), Size(80), ShowInSearcher(false, true)]
		public string OmschrijvingF
		{
			get
			{
				return _omschrijvingF;
			}
			set
			{
				SetPropertyValue("OmschrijvingF", ref _omschrijvingF, value);
			}
		}

		/// <summary>
		/// Duits
		/// </summary>
		[EditCategory("Algemeen"), 
        PropertyOrder(4),
        MapTo("DescriptionGerman"),
        Caption("Duits"), Size(80), ShowInSearcher(false, true)]
		public string OmschrijvingD
		{
			get
			{
				return _omschrijvingD;
			}
			set
			{
				SetPropertyValue("OmschrijvingD", ref _omschrijvingD, value);
			}
		}

		/// <summary>
		/// Engels
		/// </summary>
		[EditCategory("Algemeen"),
        PropertyOrder(5),
        MapTo("DescriptionEnglish"),
        Caption("Engels"), Size(80), ShowInSearcher(false, true)]
		public string OmschrijvingE
		{
			get
			{
				return _omschrijvingE;
			}
			set
			{
				SetPropertyValue("OmschrijvingE", ref _omschrijvingE, value);
			}
		}

		/// <summary>
		/// Centraliseer
		/// </summary>
		[EditCategory("Algemeen"),
        PropertyOrder(6),
        MapTo("Centralize"),
        ShowInSearcher(false, true)]
		public bool Centraliseer
		{
			get
			{
				return _centraliseer;
			}
			set
			{
				SetPropertyValue("Centraliseer", ref _centraliseer, value);
			}
		}

		/// <summary>
		/// Soort
		/// </summary>
		[EditCategory("Algemeen"),
        PropertyOrder(8),
        MapTo("AccountType"),
        ShowInSearcher(false, true)]
		public RekeningSoort Soort
		{
			get
			{
				return _soort;
			}
			set
			{
				SetPropertyValue("Soort", ref _soort, value);
			}
		}

		/// <summary>
		/// Actief
		/// </summary>
		[EditCategory("Algemeen"),
        PropertyOrder(9),
        MapTo("Active"),
        ShowInSearcher]
		public bool Actief
		{
			get
			{
				return _actief;
			}
			set
			{
				SetPropertyValue("Actief", ref _actief, value);
			}
		}
		#endregion

		#region Hoofdgroep / Subgroep (NonPersistent Properties)
		/// <summary>
		/// Hoofdgroep
		/// </summary>
		[NonPersistent, Size(2)]
		public string Hoofdgroep
		{
			get
			{
				// Takes the first character plus a trailing space to fill the two-character size;
				// for example, "6041" gives "6 ", and a null or empty number gives an empty
				// string.
				if (!string.IsNullOrEmpty(Nummer) && Nummer.Length > 0)
				{
					return Nummer.Substring(0, 1) + " ";
				}
				return string.Empty;
			}
		}

		/// <summary>
		/// Subgroep
		/// </summary>
		[NonPersistent, Size(2)]
		public string Subgroep
		{
			get
			{
				// Needs at least two characters: "6041" gives "60", while a one-character number
				// such as "6" gives an empty string instead of letting Substring throw.
				if (!string.IsNullOrEmpty(Nummer) && Nummer.Length > 1)
				{
					return Nummer.Substring(0, 2);
				}

				return string.Empty;
			}
		}
		#endregion
		
		#region e) PUBLIC constructors
		/// <summary>
		/// Creates new Rekening
		/// </summary>
		public Rekening() : base(null) {}
		/// <summary>
		/// Session-bound constructor used when XPO creates or loads accounts; the parameterless one
		/// above passes a null session to the base.
		/// </summary>
		public Rekening(Session session) : base(session) {}
		#endregion
	}
}
