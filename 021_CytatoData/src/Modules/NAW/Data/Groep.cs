/*
 * Persistent XPO object for a supplier group with a code and description, each unique on its own.
 * It owns its LeverancierGroep link rows through an aggregated association. The static lookup
 * query returns ID, code and description, and the display value and caption use the code.
 */
namespace Cytato.Data.Modules.NAW.Data
{
	#region Usings

	using Wellevel.Framework.Attributes;
	using Wellevel.Framework.Lookup;
	using DevExpress.Xpo;
	using Cytato.Data;
	using Cytato.Data.Attributes;
	using Cytato.Data.Cloud;
	using Cytato.Data.Cloud.Models.NAW;
	using Cytato.Data.Modules.SYS.Data;
	using Cytato.Data.Modules.SYS.Data.Enums;
	using System;
	using System.Linq;
	using static Cytato.Data.Vertalingen.Literals.Resources;

	#endregion Usings

	[DeferredDeletion(false), Persistent("NAW_Groep"), ClsGuid("ecadd3f6-c67d-4369-beed-fb6d547ce6ee"), Caption("Leveranciergroepen")]
	public class Groep : CustomCloudXPObject<Groep,SupplierGroupDTO>
	{
		string _code;
		string _omschrijving;

		public Groep() : base(null)
		{
		}

		public Groep(Session session) : base(session)
		{
		}

		/// <summary>
		/// The index covers Code alone, so no two groups may share a code.
		/// </summary>
		[RequiredField, Size(12), EditCategory("Algemeen"), Indexed(Unique = true), AutoMapper.Configuration.Conventions.MapToAttribute("Code")]
		public string Code { get => _code; set => SetPropertyValue(nameof(Code), ref _code, value); }

		/// <summary>
		/// This index is separate from the one on Code, so descriptions must also be unique across
		/// all groups.
		/// </summary>
		[RequiredField, Size(40), IsLookupDisplayField, EditCategory("Algemeen"), Indexed(Unique = true), AutoMapper.Configuration.Conventions.MapToAttribute("Description")]
		public string Omschrijving { get => _omschrijving; set => SetPropertyValue(nameof(Omschrijving), ref _omschrijving, value); }

		/// <summary>
		/// Aggregated makes the LeverancierGroep rows part of this group, so XPO deletes them when
		/// the group is deleted.
		/// </summary>
		[Aggregated, Association(nameof(LeverancierGroep) + "-" + nameof(Groep))]
		public XPCollection<LeverancierGroep> LeverancierGroepCollection
		{
			get => GetAssociatedCollection<LeverancierGroep>(nameof(LeverancierGroepCollection));
		}

		/// <summary>
		/// Without a usable filter, g =&gt; true returns all groups, and each row projects ID, Code
		/// and Omschrijving.
		/// </summary>
		static public System.Linq.IQueryable GetQueryableLookupList(UnitOfWork uow, System.Linq.Expressions.Expression expression)
		{
			return new XPQuery<Groep>(uow)
				.Where(expression as System.Linq.Expressions.Expression<Func<Groep, bool>> ?? (g => true))
				.Select(g => new { g.ID, g.Code, g.Omschrijving });
		}

		/// <summary>
		/// DisplayValue returns Code, even though Omschrijving carries the lookup display
		/// attribute.
		/// </summary>
		public override string DisplayValue => Code;

		public override string Caption => IsNewRecord ? Groep_Caption_Leveranciersgroep___Toevoegen : string.Format(Groep_Caption_Leveranciersgroep____0_, Code);
	}
}
