/*
 * Persistent XPO object that stores a postcode and place name tied to one required Land. It lists
 * the Klant, Leverancier and Gebouw records that point to it through associations. It appears in
 * the NAW menu for three Applicatie values. Its lookup query returns the postcode, place name and
 * country name for each row. The display value is the postcode.
 */
namespace Cytato.Data.Modules.NAW.Data
{
	#region Usings

	using Wellevel.Framework.Attributes;
	using Wellevel.Framework.Data;
	using Wellevel.Framework.Lookup;
	using DevExpress.Xpo;
	using Cytato.Data;
	using Cytato.Data.Attributes;
	using Cytato.Data.Cloud;
	using Cytato.Data.Cloud.Attributes;
	using Cytato.Data.Cloud.Models.NAW;
	using Cytato.Data.Modules.SYS.Data.Enums;
	using System;
	using System.Linq;
	using static Cytato.Data.Vertalingen.Literals.Resources;

	#endregion Usings

	/// <summary>
	/// The three Applicatie values are combined with bitwise OR, so the menu entry applies to each
	/// of them.
	/// </summary>
	[DeferredDeletion(false), Persistent("NAW_Gemeente"), ClsGuid("8c3474ef-d251-44ea-bee8-5e707d75f254"), Caption("Gemeenten")]
	[ShowInMenu(ApplicatieModule.NAW, "Gemeenten", 
		Applicatie.Verhuur | Applicatie.Rentmeester | Applicatie.Syndic)]
	public sealed class Gemeente : CustomCloudXPObject<Gemeente, CityDTO>
	{
		Land _land;
		string _naam;
		string _postcode;

		public Gemeente() : base(null)
		{
		}

		public Gemeente(Session session) : base(session)
		{
		}

		/// <summary>
		/// The unique index spans Postcode and Naam together. Two rows may both use postcode 1000
		/// if their Naam differs, but the same pair cannot repeat.
		/// </summary>
		[IsLookupDisplayField, RequiredField, Size(20), EditCategory("Algemeen"), Casing, Indexed(nameof(Naam), Unique =true), ShowInSearcher]
		[AutoMapper.Configuration.Conventions.MapToAttribute("Postalcode")]
		public string Postcode { get => _postcode; set => SetPropertyValue(nameof(Postcode), ref _postcode, value); }

		[IsLookupDisplayField, RequiredField, Caption("Woonplaats"), Size(40), EditCategory("Algemeen"), ShowInSearcher]
		[MailMergeField()]
		[AutoMapper.Configuration.Conventions.MapToAttribute("Name")]
		public string Naam { get => _naam; set => SetPropertyValue(nameof(Naam), ref _naam, value); }

		/// <summary>
		/// Stored in column LandFK and mapped to Country for the cloud model. The association pairs
		/// with a collection on Land.
		/// </summary>
		[RequiredField, EditCategory("Algemeen"), ShowInSearcher, Persistent("LandFK"), Association(nameof(Gemeente) + "-" + nameof(Land))]
		[MapRelationTo("Country")]
		public Land Land { get => _land; set => SetPropertyValue(nameof(Land), ref _land, value); }

		[Association(nameof(Klant) + "-" + nameof(Gemeente)), DontDeleteObjectsOnRemove]
		public XPCollection<Klant> KlantCollection { get => GetAssociatedCollection<Klant>(nameof(KlantCollection)); }

		[Association(nameof(Leverancier) + "-" + nameof(Gemeente)), DontDeleteObjectsOnRemove]
		public XPCollection<Leverancier> LeverancierCollection { get => GetAssociatedCollection<Leverancier>(nameof(LeverancierCollection)); }

		[Association(nameof(Gebouw) + "-" + nameof(Gemeente)), DontDeleteObjectsOnRemove]
		public XPCollection<Gebouw> GebouwCollection { get => GetAssociatedCollection<Gebouw>(nameof(GebouwCollection)); }


		/// <summary>
		/// Without a usable filter the fallback g =&gt; true returns every row. Each row projects
		/// ID, Naam as Gemeente, Postcode, and the linked Land's Naam as Land.
		/// </summary>
		static public System.Linq.IQueryable GetQueryableLookupList(UnitOfWork uow, System.Linq.Expressions.Expression expression)
		{
			return new XPQuery<Gemeente>(uow)
				.Where(expression as System.Linq.Expressions.Expression<Func<Gemeente, bool>> ?? (g => true))
				.Select(g => new { g.ID, Gemeente = g.Naam, g.Postcode, Land = g.Land.Naam });
		}

		/// <summary>
		/// A plain auto-property marked Persistent, which does not call SetPropertyValue like the
		/// other properties do.
		/// </summary>
		[Persistent]
		public bool IsDataSync { get; set; }
		public override string DisplayValue => Postcode;
		/// <summary>
		/// New records show the add text, and existing ones format Postcode and Naam into the
		/// caption.
		/// </summary>
		public override string Caption => IsNewRecord ? Gemeente_Caption_Gemeente___Toevoegen : string.Format(Gemeente_Caption_Gemeente____0___1_, Postcode, Naam);
	}
}
