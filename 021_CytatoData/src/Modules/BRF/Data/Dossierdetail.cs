/*
 * Defines a persisted dossier entry that belongs to one required Dossier and may point to a
 * Document. It stores a date, a type, an in/out direction, and a subject and a description, each
 * with a second-language variant. A static helper builds a filtered, projected lookup query over
 * these records.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.Metadata.Helpers;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using Cytato.Data.Modules;
using Cytato.Data.Modules.BRF.Data.Enums;
using Cytato.Data.Modules.DOC.Data;
using Cytato.Data.Modules.DOC.Data.Enums;

namespace Cytato.Data.Modules.BRF.Data
{
	[DeferredDeletion(false), Persistent("BRF_Dossierdetail"), ClsGuidAttribute("bbe85942-26e5-4872-b7d3-4245d30e98cb")]
	public class Dossierdetail : CustomXPObject<Dossierdetail>
	{
		public Dossierdetail(Session session) : base(session)
		{
		}

		/// <summary>
		/// Shows the entry by the enum name of its Type, so two entries with the same Type display
		/// alike.
		/// </summary>
		public override string DisplayValue
		{
			get { return Type.ToString(); }
		}

		#region Datum
		DateTime _datum;
		[RequiredField, ShowInChildRecord, EditCategory("Algemeen")]
		public DateTime Datum
		{
			get => _datum;
			// Writes go through XPO's SetPropertyValue so the session tracks the change; the other
			// properties follow the same pattern.
			set => SetPropertyValue(nameof(Datum), ref _datum, value);
		}
		#endregion

		#region Type
		private DossierDetailType _type;
		[Size(100), ShowInChildRecord, EditCategory("Algemeen")]
		public DossierDetailType Type
		{
			get => _type;
			set => SetPropertyValue(nameof(Type), ref _type, value);
		}
		#endregion

		#region InUit
		private InUitType _inUit;
		[Size(100), ShowInChildRecord, EditCategory("Algemeen"), Caption("In/Uit")]
		public InUitType InUit
		{
			get => _inUit;
			set => SetPropertyValue(nameof(InUit), ref _inUit, value);
		}
		#endregion

		#region Doc
		/// <summary>
		/// Has no setter, so XPO does not store it; it is recomputed from Document on every read.
		/// </summary>
		[ShowInChildRecord, EditCategory("Algemeen"), Caption("Document")]
		public bool Doc => Document != null;
		#endregion

		#region Betreft
		private string _betreft;
		[Size(100), ShowInChildRecord, EditCategory("Algemeen")]
		public string Betreft
		{
			get => _betreft;
			set => SetPropertyValue(nameof(Betreft), ref _betreft, value);
		}
		#endregion

		#region Duurtijd
		[ShowInChildRecord]
		public decimal Duurtijd => 0m;
		#endregion

		#region BetreftF
		private string _betreftF;
		[Size(100), EditCategory("Algemeen"), Caption("Frans")]
		public string BetreftF
		{
			get => _betreftF;
			set => SetPropertyValue(nameof(BetreftF), ref _betreftF, value);
		}
		#endregion

		#region Omschrijving
		private string _omschrijving;
		[Size(1000), EditCategory("Algemeen")]
		public string Omschrijving
		{
			get => _omschrijving;
			set => SetPropertyValue(nameof(Omschrijving), ref _omschrijving, value);
		}
		#endregion

		#region OmschrijvingF
		private string _omschrijvingF;
		[Size(1000), EditCategory("Algemeen"), Caption("Frans")]
		public string OmschrijvingF
		{
			get => _omschrijvingF;
			set => SetPropertyValue(nameof(OmschrijvingF), ref _omschrijvingF, value);
		}
		#endregion

		#region Dossier
		private Dossier _dossier;
		/// <summary>
		/// The association name has to match the one declared on the Dossier side for XPO to pair
		/// the two ends.
		/// </summary>
		[RequiredField, Association("Dossierdetail-Dossier")]
		public Dossier Dossier
		{
			get { return _dossier; }
			set { SetPropertyValue(nameof(Dossier), ref _dossier, value); }
		}
		#endregion

		#region Document
		private Document _document;
		[Association("Dossierdetail-Document")]
		public Document Document
		{
			get { return _document; }
			set { SetPropertyValue(nameof(Document), ref _document, value); }
		}
		#endregion

		public static IQueryable GetQueryableLookupList(UnitOfWork uow, Expression expression)
		{
			// The "as" cast yields null for a null expression or one of another delegate type, and
			// the filter then falls back to true, returning every record.
			var query = new XPQuery<Dossierdetail>(uow).Where(expression as Expression<Func<Dossierdetail, bool>> ?? (g => true));
			// The query stays deferred; only ID, Type, InUit and Betreft are selected, so the
			// lookup never loads the long description fields.
			return query.Select(g => new { g.ID, g.Type, InUit = g.InUit, Betreft = g.Betreft });
		}
	}
}
