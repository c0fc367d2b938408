/*
 * Non-persistent XPO object that holds the settings for copying a building. These are a read-only
 * source Gebouw, a required target code and name, and fourteen boolean options. Each property
 * writes through SetPropertyValue, so the session sees every change. The general fields are
 * grouped under the Algemeen edit category and the switches under Opties. The object only stores
 * these choices and carries no copy logic of its own.
 */
namespace Cytato.Data.Modules.NAW.Data
{
	using Wellevel.Framework.Attributes;
	using Wellevel.Framework.Attributes.Enum;
	using Wellevel.Framework.Data;
	using DevExpress.Xpo;

	/// <summary>
	/// NonPersistent means XPO maps no table for this class and never saves its instances.
	/// </summary>
	[NonPersistent, ClsGuid("654ae757-e8bf-4064-b429-21b593fdc4e7")]
	public class GebouwKopie : CustomXPObject<GebouwKopie>
	{
		#region Private Fields
		private Gebouw _bronGebouw;

		private string _doelGebouwCode;

		private string _doelGebouwNaam;

		/// <summary>
		/// Every option field is a bool with the default of false, so a new instance starts with
		/// all options switched off until they are set.
		/// </summary>
		private bool _onderhoudscontracten;

		private bool _verzekeringen;

		private bool _aankoopfacturenManuelebewerkingen;

		private bool _algemeneVergaderingen;

		private bool _bankrekeningnummers;

		private bool _boekhoudkundigRekeningstelsel;

		private bool _financieleBewerkingen;

		private bool _periodes;

		private bool _privatiefSleutelaandelen;

		private bool _privatieven;

		private bool _provisies;

		private bool _raadVanMedeEigendom;

		private bool _reservefondsen;

		private bool _tellers;

		private bool _verdeelsleutels;
		#endregion Private Fields

		#region Constructors

		/// <summary>
		/// Use this constructor when the object must share an existing session.
		/// </summary>
		public GebouwKopie(Session session) : base(session)
		{
		}

		/// <summary>
		/// Creates a new UnitOfWork on the framework's SimpleDataLayer, so the instance gets its
		/// own session rather than the caller's.
		/// </summary>
		public GebouwKopie() : base(new UnitOfWork(Wellevel.Framework.Global.Data.SimpleDataLayer))
		{
		}

		#endregion Constructors

		#region Properties
		/// <summary>
		/// The edit category marks this field ReadOnly, so the source building is meant to be set
		/// from code and not typed in by the user.
		/// </summary>
		[Caption("Bron gebouw"), EditCategory("Algemeen", Accessibility.ReadOnly)]
		public Gebouw BronGebouw
		{
			get { return this._bronGebouw; }
			set { this.SetPropertyValue(nameof(this.BronGebouw), ref this._bronGebouw, value); }
		}

		/// <summary>
		/// Required, limited to 8 characters and carrying the Casing attribute.
		/// </summary>
		[Caption("Doel gebouw code"), Casing, RequiredField, Size(8), EditCategory("Algemeen")]
		public string DoelGebouwCode
		{
			get { return this._doelGebouwCode; }
			set { this.SetPropertyValue(nameof(this.DoelGebouwCode), ref this._doelGebouwCode, value); }
		}

		/// <summary>
		/// Required and limited to 80 characters.
		/// </summary>
		[Caption("Doel gebouw naam"), RequiredField, Size(80), EditCategory("Algemeen")]
		public string DoelGebouwNaam
		{
			get { return this._doelGebouwNaam; }
			set { this.SetPropertyValue(nameof(this.DoelGebouwNaam), ref this._doelGebouwNaam, value); }
		}

		#region Opties

		/// <summary>
		/// Each flag below follows the same pattern: a bool backing field written through
		/// SetPropertyValue and shown under Opties.
		/// </summary>
		[Caption("Onderhoudscontracten"), EditCategory("Opties")]
		public bool Onderhoudscontracten
		{
			get { return this._onderhoudscontracten; }
			set { this.SetPropertyValue(nameof(this.Onderhoudscontracten), ref this._onderhoudscontracten, value); }
		}

		[Caption("Verzekeringen"), EditCategory("Opties")]
		public bool Verzekeringen
		{
			get { return this._verzekeringen; }
			set { this.SetPropertyValue(nameof(this.Verzekeringen), ref this._verzekeringen, value); }
		}

		[Caption("Raad van mede-eigendom"), EditCategory("Opties")]
		public bool RaadVanMedeEigendom
		{
			get { return this._raadVanMedeEigendom; }
			set { this.SetPropertyValue(nameof(this.RaadVanMedeEigendom), ref this._raadVanMedeEigendom, value); }
		}

		[Caption("Algemene vergaderingen"), EditCategory("Opties")]
		public bool AlgemeneVergaderingen
		{
			get { return this._algemeneVergaderingen; }
			set { this.SetPropertyValue(nameof(this.AlgemeneVergaderingen), ref this._algemeneVergaderingen, value); }
		}

		[Caption("Periodes"), EditCategory("Opties")]
		public bool Periodes
		{
			get { return this._periodes; }
			set { this.SetPropertyValue(nameof(this.Periodes), ref this._periodes, value); }
		}

		[Caption("Bankrekeningnummers"), EditCategory("Opties")]
		public bool Bankrekeningnummers
		{
			get { return this._bankrekeningnummers; }
			set { this.SetPropertyValue(nameof(this.Bankrekeningnummers), ref this._bankrekeningnummers, value); }
		}

		[Caption("Boekhoudkundig rekeningstelsel"), EditCategory("Opties")]
		public bool BoekhoudkundigRekeningstelsel
		{
			get { return this._boekhoudkundigRekeningstelsel; }
			set { this.SetPropertyValue(nameof(this.BoekhoudkundigRekeningstelsel), ref this._boekhoudkundigRekeningstelsel, value); }
		}

		[Caption("Verdeelsleutels"), EditCategory("Opties")]
		public bool Verdeelsleutels
		{
			get { return this._verdeelsleutels; }
			set { this.SetPropertyValue(nameof(this.Verdeelsleutels), ref this._verdeelsleutels, value); }
		}

		/// <summary>
		/// The caption of AankoopfacturenManuelebewerkingen also names tellers, so two flags
		/// mention tellers.
		/// </summary>
		[Caption("Tellers"), EditCategory("Opties")]
		public bool Tellers
		{
			get { return this._tellers; }
			set { this.SetPropertyValue(nameof(this.Tellers), ref this._tellers, value); }
		}

		[Caption("Privatieven"), EditCategory("Opties")]
		public bool Privatieven
		{
			get { return this._privatieven; }
			set { this.SetPropertyValue(nameof(this.Privatieven), ref this._privatieven, value); }
		}

		[Caption("Privatief-sleutelaandelen"), EditCategory("Opties")]
		public bool PrivatiefSleutelaandelen
		{
			get { return this._privatiefSleutelaandelen; }
			set { this.SetPropertyValue(nameof(this.PrivatiefSleutelaandelen), ref this._privatiefSleutelaandelen, value); }
		}

		[Caption("Provisies"), EditCategory("Opties")]
		public bool Provisies
		{
			get { return this._provisies; }
			set { this.SetPropertyValue(nameof(this.Provisies), ref this._provisies, value); }
		}

		[Caption("Reservefondsen"), EditCategory("Opties")]
		public bool Reservefondsen
		{
			get { return this._reservefondsen; }
			set { this.SetPropertyValue(nameof(this.Reservefondsen), ref this._reservefondsen, value); }
		}

		/// <summary>
		/// One flag covers purchase invoices, tellers and manual operations together, as its
		/// caption lists.
		/// </summary>
		[Caption("Aankoopfacturen + tellers + manuele bewerkingen"), EditCategory("Opties")]
		public bool AankoopfacturenManuelebewerkingen
		{
			get { return this._aankoopfacturenManuelebewerkingen; }
			set { this.SetPropertyValue(nameof(this.AankoopfacturenManuelebewerkingen), ref this._aankoopfacturenManuelebewerkingen, value); }
		}

		[Caption("Financiële bewerkingen"), EditCategory("Opties")]
		public bool FinancieleBewerkingen
		{
			get { return this._financieleBewerkingen; }
			set { this.SetPropertyValue(nameof(this.FinancieleBewerkingen), ref this._financieleBewerkingen, value); }
		}

		#endregion Opties

		#endregion Properties
	}
}
