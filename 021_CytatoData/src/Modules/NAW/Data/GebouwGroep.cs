/*
 * Persistent XPO object that names a group under one Applicatie and links to its
 * GebouwGroepGebruiker rows through an association. Naam is both the lookup display text and part
 * of a unique index with Applicatie. The static lookup query limits results to the current
 * application unless the caller supplies its own filter. Its Caption switches between an add text
 * for new records and a formatted text that includes Naam.
 */
namespace Cytato.Data.Modules.NAW.Data
{
	#region Usings

	using Wellevel.Framework.Attributes;
	using Wellevel.Framework.Lookup;
	using DevExpress.Xpo;
	using Cytato.Data;
	using Cytato.Data.Cloud;
	using Cytato.Data.Cloud.Models.NAW;
	using Cytato.Data.Modules.SYS.Data.Enums;
	using System;
	using System.Linq;
	using static Cytato.Data.Vertalingen.Literals.Resources;

	#endregion Usings

	[DeferredDeletion(false), Persistent("NAW_GebouwGroep"), ClsGuid("f597d7c9-2d1d-4e46-9aa1-960484331311"), Caption("Gebouwgroepen")]

	public class GebouwGroep : CustomCloudXPObject<GebouwGroep,BuildingGroupDTO>
	{
		Applicatie _applicatie;

		string _naam;

		/// <summary>
		/// Passes a null session to the base, so this instance is not bound to any unit of work.
		/// </summary>
		public GebouwGroep() : base(null)
		{
		}

		public GebouwGroep(Session session) : base(session)
		{
		}

		[RequiredField]
		public Applicatie Applicatie
		{
			get => _applicatie;
			set => SetPropertyValue(nameof(Applicatie), ref _applicatie, value);
		}

		/// <summary>
		/// The index covers Naam together with Applicatie, so the same name may exist once per
		/// Applicatie but not twice within one.
		/// </summary>
		[RequiredField, Size(20), EditCategory("Algemeen")]
		[IsLookupDisplayField]
		[Indexed(nameof(Applicatie), Unique = true)]
		[AutoMapper.Configuration.Conventions.MapToAttribute("Name")]
		public string Naam
		{
			get => _naam;
			set => SetPropertyValue(nameof(Naam), ref _naam, value);
		}

		[Association(nameof(GebouwGroepGebruiker) + "-" + nameof(GebouwGroep))]
		public XPCollection<GebouwGroepGebruiker> GebouwGroepGebruikerCollection => GetAssociatedCollection<GebouwGroepGebruiker>(nameof(GebouwGroepGebruikerCollection));

		public override string DisplayValue => Naam;

		public override string Caption => IsNewRecord ? GebouwGroep_Caption_Gebouwgroep___Toevoegen : string.Format(GebouwGroep_Caption_Gebouwgroep____0_, Naam);

		/// <summary>
		/// A null expression, or one that is not an Expression&lt;Func&lt;GebouwGroep,
		/// bool&gt;&gt;, turns into null through the as cast and falls back to filtering on
		/// Global.Data.Applicatie. Results are anonymous rows of ID and Naam, exposed as
		/// Omschrijving.
		/// </summary>
		static public System.Linq.IQueryable GetQueryableLookupList(UnitOfWork uow, System.Linq.Expressions.Expression expression)
		{
			return new XPQuery<GebouwGroep>(uow)
				.Where(expression as System.Linq.Expressions.Expression<Func<GebouwGroep, bool>> ?? (g => g.Applicatie == Global.Data.Applicatie))
				.Select(g => new { g.ID, Omschrijving = g.Naam });
		}
	}

}
