/*
 * Persists reusable text blocks made of a title, an introduction, a running detail text and a
 * closing. Each of these comes in a base field ending in N and variants ending in F, D and E,
 * captioned French, German and English. Boolean switches record which sections are in use, and an
 * application value ties each text to one application. The static lookup returns only texts for
 * the current application that use a detail text, as ID and description pairs.
 */
using System;
using System.Linq;

using DevExpress.Xpo;

using Wellevel.Framework.Data;
using Wellevel.Framework.Attributes;
using DevExpress.Data.Filtering;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Vertalingen.Literals;
using Cytato.Data.Attributes;

namespace Cytato.Data.Modules.SYS.Data {
	[DeferredDeletion(false)]
	[Persistent("SYS_Standaardtekst")]
	[ClsGuid("235fd45d-ee5e-473f-a17e-01573bea2578")]
	[ShowInMenu(ApplicatieModule.AFR, "Standaardteksten", Applicatie.Syndic | Applicatie.Rentmeester)]
	[Caption("Standaardteksten")]
	public class Standaardtekst : CustomXPObject<Standaardtekst> {

		#region Overrides

		/// <summary>
		/// Lists and pickers show the description as the object's text.
		/// </summary>
		public override string DisplayValue { get { return this.Omschrijving;} }

		/// <summary>
		/// A new record shows the "add" caption. A saved one formats its description into the
		/// caption resource.
		/// </summary>
		public override string Caption { get { return (IsNewRecord ? Resources.Standaardtekst_Caption_Standaardtekst___Toevoegen : String.Format(Resources.Standaardtekst_Caption_Standaardtekst____0_, Omschrijving)); } }

		#endregion

		#region Persistents

		/// <summary>
		/// Compared by equality in GetQueryableLookupList, so a text stored with a combined value
		/// such as Syndic | Rentmeester does not match when the current application is Syndic
		/// alone.
		/// </summary>
		private Applicatie _applicatie;
		public Applicatie Applicatie { get { return _applicatie; } set { SetPropertyValue(nameof(Applicatie), ref _applicatie, value); } }

		private string _omschrijving;
		/// <summary>
		/// Required and capped at 100 characters. It is searchable and is the value shown in
		/// lookups.
		/// </summary>
		[EditCategory("Algemeen")]
		[DevExpress.Xpo.Size(100)]
		[RequiredField]
		[ShowInSearcher(true, true)]
		public string Omschrijving { get { return _omschrijving; } set { SetPropertyValue(nameof(Omschrijving), ref _omschrijving, value); } }

		private bool _beschermd;
		/// <summary>
		/// Hidden from the edit form, so it can only be set in code.
		/// </summary>
		[EditCategory("Algemeen", Visible = false)]
		public bool Beschermd { get { return _beschermd; } set { SetPropertyValue(nameof(Beschermd), ref _beschermd, value); } }

		private bool _gebruikBeginTekst;
		/// <summary>
		/// Hidden on the form. Only GebruikDetailTekst is read in this class, as the lookup filter.
		/// </summary>
		[EditCategory("Algemeen", Visible = false)]
		[Caption("Gebruik inleiding")]
		public bool GebruikBeginTekst { get { return _gebruikBeginTekst; } set { SetPropertyValue(nameof(GebruikBeginTekst), ref _gebruikBeginTekst, value); } }

		private bool _gebruikDetailTekst;
		[EditCategory("Algemeen", Visible = false)]
		[Caption("Gebruik detailtekst")]
		public bool GebruikDetailTekst { get { return _gebruikDetailTekst; } set { SetPropertyValue(nameof(GebruikDetailTekst), ref _gebruikDetailTekst, value); } }

		private bool _gebruikEindTekst;
		[EditCategory("Algemeen", Visible = false)]
		[Caption("Gebruik slot")]
		public bool GebruikEindTekst { get { return _gebruikEindTekst; } set { SetPropertyValue(nameof(GebruikEindTekst), ref _gebruikEindTekst, value); } }

		/// <summary>
		/// Only the base title is passed to the searcher. The three language variants share its
		/// 255-character limit but are not searchable.
		/// </summary>
		private string _titelN;
		[EditCategory("Inleiding")]
		[Caption("Titel")]
		[DevExpress.Xpo.Size(255)]
		[ShowInSearcher(false, true)]
		public string TitelN { get { return _titelN; } set { SetPropertyValue(nameof(TitelN), ref _titelN, value); } }

		private string _titelF;
		[EditCategory("Inleiding")]
		[Caption("Frans")]
		[DevExpress.Xpo.Size(255)]
		public string TitelF { get { return _titelF; } set { SetPropertyValue(nameof(TitelF), ref _titelF, value); } }

		private string _titelD;
		[EditCategory("Inleiding")]
		[Caption("Duits")]
		[DevExpress.Xpo.Size(255)]
		public string TitelD { get { return _titelD; } set { SetPropertyValue(nameof(TitelD), ref _titelD, value); } }

		private string _titelE;
		[EditCategory("Inleiding")]
		[Caption("Engels")]
		[DevExpress.Xpo.Size(255)]
		public string TitelE { get { return _titelE; } set { SetPropertyValue(nameof(TitelE), ref _titelE, value); } }

		/// <summary>
		/// Section texts have no length limit, unlike the 255-character titles.
		/// </summary>
		private string _beginTekstN;
		[EditCategory("Inleiding")]
		[Caption("Inleiding")]
		[DevExpress.Xpo.Size(SizeAttribute.Unlimited)]
		public string BeginTekstN { get { return _beginTekstN; } set { SetPropertyValue(nameof(BeginTekstN), ref _beginTekstN, value); } }

		private string _beginTekstF;
		[EditCategory("Inleiding")]
		[Caption("Frans")]
		[DevExpress.Xpo.Size(SizeAttribute.Unlimited)]
		public string BeginTekstF { get { return _beginTekstF; } set { SetPropertyValue(nameof(BeginTekstF), ref _beginTekstF, value); } }

		private string _beginTekstD;
		[EditCategory("Inleiding")]
		[Caption("Duits")]
		[DevExpress.Xpo.Size(SizeAttribute.Unlimited)]
		public string BeginTekstD { get { return _beginTekstD; } set { SetPropertyValue(nameof(BeginTekstD), ref _beginTekstD, value); } }

		private string _beginTekstE;
		[EditCategory("Inleiding")]
		[Caption("Engels")]
		[DevExpress.Xpo.Size(SizeAttribute.Unlimited)]
		public string BeginTekstE { get { return _beginTekstE; } set { SetPropertyValue(nameof(BeginTekstE), ref _beginTekstE, value); } }

		private string _detailTekstN;
		[EditCategory("Doorlopende detailtekst")]
		[Caption("Detailtekst")]
		[DevExpress.Xpo.Size(SizeAttribute.Unlimited)]
		public string DetailTekstN { get { return _detailTekstN; } set { SetPropertyValue(nameof(DetailTekstN), ref _detailTekstN, value); } }

		private string _detailTekstF;
		[EditCategory("Doorlopende detailtekst")]
		[Caption("Frans")]
		[DevExpress.Xpo.Size(SizeAttribute.Unlimited)]
		public string DetailTekstF { get { return _detailTekstF; } set { SetPropertyValue(nameof(DetailTekstF), ref _detailTekstF, value); } }

		private string _detailTekstD;
		[EditCategory("Doorlopende detailtekst")]
		[Caption("Duits")]
		[DevExpress.Xpo.Size(SizeAttribute.Unlimited)]
		public string DetailTekstD { get { return _detailTekstD; } set { SetPropertyValue(nameof(DetailTekstD), ref _detailTekstD, value); } }

		private string _detailTekstE;
		[EditCategory("Doorlopende detailtekst")]
		[Caption("Engels")]
		[DevExpress.Xpo.Size(SizeAttribute.Unlimited)]
		public string DetailTekstE { get { return _detailTekstE; } set { SetPropertyValue(nameof(DetailTekstE), ref _detailTekstE, value); } }

		private string _eindTekstN;
		[EditCategory("Slot")]
		[Caption("Slot")]
		[DevExpress.Xpo.Size(SizeAttribute.Unlimited)]
		public string EindTekstN { get { return _eindTekstN; } set { SetPropertyValue(nameof(EindTekstN), ref _eindTekstN, value); } }

		private string _eindTekstF;
		[EditCategory("Slot")]
		[Caption("Frans")]
		[DevExpress.Xpo.Size(SizeAttribute.Unlimited)]
		public string EindTekstF { get { return _eindTekstF; } set { SetPropertyValue(nameof(EindTekstF), ref _eindTekstF, value); } }

		private string _eindTekstD;
		[EditCategory("Slot")]
		[Caption("Duits")]
		[DevExpress.Xpo.Size(SizeAttribute.Unlimited)]
		public string EindTekstD { get { return _eindTekstD; } set { SetPropertyValue(nameof(EindTekstD), ref _eindTekstD, value); } }

		private string _eindTekstE;
		[EditCategory("Slot")]
		[Caption("Engels")]
		[DevExpress.Xpo.Size(SizeAttribute.Unlimited)]
		public string EindTekstE { get { return _eindTekstE; } set { SetPropertyValue(nameof(EindTekstE), ref _eindTekstE, value); } }

		private bool _doNotAllowDelete;
		public bool DoNotAllowDelete { get { return _doNotAllowDelete; } set { SetPropertyValue(nameof(DoNotAllowDelete), ref _doNotAllowDelete, value); } }

		#endregion

		/// <summary>
		/// An expression that is null or not a Standaardtekst predicate is replaced by a match-all
		/// filter. The current application and GebruikDetailTekst filters are then always added.
		/// The query is deferred, so the caller's UnitOfWork must stay open until it is enumerated.
		/// </summary>
		public static IQueryable GetQueryableLookupList(UnitOfWork uow, System.Linq.Expressions.Expression expression)
		{
			return (from g in new XPQuery<Standaardtekst>(uow).Where(expression as System.Linq.Expressions.Expression<Func<Standaardtekst, bool>> ?? (s => true)).Where(l => l.Applicatie == Global.Data.Applicatie).Where(l => l.GebruikDetailTekst)
					select new { g.ID, g.Omschrijving });
		}

		#region Constructors

		public Standaardtekst(Session session) : base(session) {}

		#endregion
	}
}
