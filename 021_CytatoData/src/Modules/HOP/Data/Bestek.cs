/*
 * Defines the stored header record of a bestek request: one Bestek per Opdracht, numbered, with
 * request, start, end and assignment dates, a free-text description and an optional Leverancier.
 * Its per-supplier lines are BestekDetail records reached through BestekDetailCollection. Both
 * DisplayValue and the edit Caption show Nummer as "0000/00000", and a static lookup helper turns
 * an optional filter into a query of record IDs.
 */
using DevExpress.Xpo;
using Wellevel.Framework.Data;
using System.ComponentModel;
using Wellevel.Framework.Attributes;
using Enum = Wellevel.Framework.Attributes.Enum;
using Cytato.Data.Vertalingen.Literals;
using System.Linq;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.DOC.Data;
using System;
using Cytato.Data.Settings.Base;
using Cytato.Data.Settings;
using Cytato.Data.Extensions;
using Dornera.Framework.Logging;
using DevExpress.Xpo.DB;

namespace Cytato.Data.Modules.HOP.Data {
	#region Bestek
	/// <summary>
	/// DeferredDeletion(false) makes XPO delete rows from HOP_Bestek outright instead of only
	/// marking them as deleted.
	/// </summary>
	[DeferredDeletion(false), Persistent(@"HOP_Bestek"), ClsGuid("8a6bdd51-1003-415e-b20b-010eb82a6d76")]
	[Caption("Bestekaanvragen")]

	public class Bestek : CustomXPObject<Bestek> {
		/// <summary>
		/// The custom format pads Nummer to nine digits and puts a literal slash after the fourth,
		/// so 202300017 shows as "2023/00017" and 12345 as "0000/12345".
		/// </summary>
		public override string DisplayValue { get { return string.Format("{0:0000/00000}", this.Nummer); } }
		/// <summary>
		/// A record that is not yet saved gets the fixed "add" caption; a saved one gets a caption
		/// with Nummer in the same nine-digit slash format as DisplayValue.
		/// </summary>
		public override string Caption { get { return base.IsNewRecord ? Resources.Bestek_Caption_Bestekaanvraag___Toevoegen : string.Format(Resources.Bestek_Caption_Bestekaanvraag____0_0000_00000_, this.Nummer); } }
		#region Nummer
		private long _nummer;

		/// <summary>
		/// The unique index keeps Nummer distinct across all stored Bestek rows.
		/// </summary>
		[Indexed(Unique = true), ShowInSearcher(true, false), Repository(0, 999999999, 1, "0000/00000", true), RequiredField(), EditCategory(@"Algemeen", Enum.Accessibility.ReadOnly)]
		public long Nummer {
			get { return _nummer; }
			set { SetPropertyValue("Nummer", ref _nummer, value); }
		}
		#endregion
		#region Opdracht
		private Opdracht _opdracht;

		/// <summary>
		/// Because of the unique index, one Opdracht can be linked to at most one Bestek.
		/// </summary>
		[Indexed(Unique = true), ShowInSearcher(true, false), RequiredField()]
		[Persistent(@"OpdrachtFK"), Association(@"Opdracht-Bestek")]
		public Opdracht Opdracht {
			get { return _opdracht; }
			set { SetPropertyValue<Opdracht>("Opdracht", ref _opdracht, value); }
		}
		#endregion
		#region Leverancier
		private Leverancier _leverancier;

		[ShowInSearcher(true, false)]
		[Persistent(@"LeverancierFK")]
		public Leverancier Leverancier {
			get { return _leverancier; }
			set { SetPropertyValue<Leverancier>("Leverancier", ref _leverancier, value); }
		}
		#endregion
		#region AanvraagDatum
		private DateTime _aanvraagDatum;

		[Caption("Aanvraagdatum"), ShowInSearcher(true, true), EditCategory(@"Algemeen")]
		public DateTime AanvraagDatum {
			get { return _aanvraagDatum; }
			set { SetPropertyValue("AanvraagDatum", ref _aanvraagDatum, value); }
		}
		#endregion
		#region StartDatum
		private DateTime _startDatum;

		[Caption("Startdatum"), ShowInSearcher(false, true), EditCategory(@"Algemeen")]
		public DateTime StartDatum {
			get { return _startDatum; }
			set { SetPropertyValue("StartDatum", ref _startDatum, value); }
		}
		#endregion

		#region EindeDatum
		private DateTime _eindeDatum;

		[Caption("Einddatum"), ShowInSearcher(false, true), EditCategory(@"Algemeen")]
		public DateTime EindeDatum {
			get { return _eindeDatum; }
			set { SetPropertyValue("EindeDatum", ref _eindeDatum, value); }
		}
		#endregion
		#region ToewijzingsDatum
		private DateTime _toewijzingsDatum;

		[Caption("Toewijzingsdatum"), ShowInSearcher(true, true), EditCategory(@"Algemeen", Enum.Accessibility.ReadOnly)]
		public DateTime ToewijzingsDatum {
			get { return _toewijzingsDatum; }
			set { SetPropertyValue("ToewijzingsDatum", ref _toewijzingsDatum, value); }
		}
		#endregion
		#region Omschrijving
		private string _omschrijving;

		[ShowInSearcher(true, true), Size(10000), Repository(Enum.RepositoryItem.MemoExEditorText, 5), EditCategory(@"Algemeen")]
		public string Omschrijving {
			get { return _omschrijving; }
			set { SetPropertyValue("Omschrijving", ref _omschrijving, value); }
		}
		#endregion
		#region BestekDetailCollection
		/// <summary>
		/// Aggregated makes the BestekDetail lines part of this record, so XPO deletes them
		/// together with their Bestek.
		/// </summary>
		[Association(@"BestekDetail-Bestek")]
		[Aggregated]
		public XPCollection<BestekDetail> BestekDetailCollection { get { return GetAssociatedCollection<BestekDetail>("BestekDetailCollection"); } }
		#endregion
		#region Lookups

		/// <summary>
		/// If the expression is missing or is not a predicate over Bestek, the cast gives null and
		/// the b =&gt; true fallback returns every Bestek. The projection keeps only ID.
		/// </summary>
		public static IQueryable GetQueryableLookupList(UnitOfWork uow, System.Linq.Expressions.Expression expression) {
			return from b in new XPQuery<Bestek>(uow).Where<Bestek>(expression as System.Linq.Expressions.Expression<Func<Bestek, bool>> ?? (b => true))
				   select new { ID = b.ID };
		}
		#endregion

		/// <summary>
		/// Every XPO object is bound to a Session, which it passes on to the base class.
		/// </summary>
		public Bestek(Session session) : base(session) { }
	}
	#endregion
}
