/*
 * Stores the current user's recently opened records and offers static helpers to maintain and read
 * them. Each row holds a class guid, record id, title, timestamp and user. AddMRU updates or
 * creates the current user's row for a guid and record pair, commits it and raises MRUChanged.
 * RemoveMRU deletes matching rows for every user and raises the event. Clear deletes all of the
 * current user's rows without raising it. UserMRU reads back at most 20 entries, newest first, and
 * every helper commits through its own UnitOfWork.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DevExpress.Data.Filtering;

using DevExpress.Xpo;
using DevExpress.Xpo.DB;

using Wellevel.Framework.Attributes;
using Cytato.Data.Modules.SYS.Data.NP;
using Wellevel.Framework.Data;

namespace Cytato.Data.Modules.SYS.Data {

	/// <summary>
	/// With deferred deletion switched off, the Delete calls in RemoveMRU and Clear remove rows
	/// physically instead of marking them.
	/// </summary>
	[DeferredDeletion(false)]
	[Persistent("SYS_MostRecentUsed")]
	[DefaultPropertyEnabled(false)]
	[ClsGuid("8729f011-b214-4f1c-aaa7-b22656b94478")]
	public class MostRecentUsed : CustomXPObject<MostRecentUsed> {

		/// <summary>
		/// Each read opens a fresh UnitOfWork, so the list reflects only committed rows.
		/// </summary>
		public static IList<MostRecentUsedNonPersistent> UserMRU
		{
			get
			{
				using (UnitOfWork uow = new UnitOfWork())
				{
					// Rows are grouped on record id, title and class guid, and each group takes
					// its latest Datum. For example, two rows for record 5 titled "A", at 10:00
					// and 11:00, give one item at 11:00. The same record under a different title
					// gives a separate item. ToList runs the query before the UnitOfWork is
					// disposed.
					return (from mru in new XPQuery<MostRecentUsed>(uow).Where(mru => mru.Gebruiker.ID == Global.Data.User.ID)
							group mru by new { mru.RecID, mru.Omschrijving, mru.ClsGuid } into g
							orderby g.Max(mru => mru.Datum) descending
							select new MostRecentUsedNonPersistent
							{
								RecID = g.Key.RecID,
								Omschrijving = g.Key.Omschrijving,
								ClsGuid = g.Key.ClsGuid,
								Datum = g.Max(mru => mru.Datum)
							}
							).Take(20).ToList();
				}
			}
		}

		#region Persistents

		[Size(SizeAttribute.Unlimited)]
		public string Omschrijving { get { return _omschrijving; } set { SetPropertyValue<string>(nameof(Omschrijving), ref _omschrijving, value); } }
		private string _omschrijving;

		[Size(SizeAttribute.Unlimited)]
		[Obsolete("Gebruik ClsGuid ipv DataClassName")]
		public string DataClassName { get { return _dataClassName; } set { SetPropertyValue<string>(nameof(DataClassName), ref _dataClassName, value); } }
		private string _dataClassName;

		public string ClsGuid { get { return _clsGuid; } set { SetPropertyValue<string>(nameof(ClsGuid), ref _clsGuid, value); } }
		private string _clsGuid;

		/// <summary>
		/// Indexed because every lookup in this class filters on RecID.
		/// </summary>
		[Indexed]
		public int RecID { get { return _recID; } set { SetPropertyValue<int>(nameof(RecID), ref _recID, value); } }
		private int _recID;

		public DateTime Datum { get { return _datum; } set { SetPropertyValue<DateTime>(nameof(Datum), ref _datum, value); } }
		private DateTime _datum;

		[Size(SizeAttribute.Unlimited)]
		public Gebruiker Gebruiker { get { return _gebruiker; } set { SetPropertyValue<Gebruiker>(nameof(Gebruiker), ref _gebruiker, value); } }
		private Gebruiker _gebruiker;

		#endregion

		/// <summary>
		/// Raised with a null sender after AddMRU and RemoveMRU commit, never by Clear.
		/// </summary>
		public static event MRUChangedEventHandler MRUChanged;

		public static void AddMRU(string clsguid, int recid, string titel)
		{
			// With no logged-in user the call does nothing, because the lookup and the Gebruiker
			// assignment both read the user's ID.
			if (Global.Data.User == null) return;


			using (UnitOfWork uow = new UnitOfWork())
			{
				// Reusing the existing row keeps a single row per class guid, record and user, and
				// only refreshes its date and title.
				var mru = GetMostRecentUsed(clsguid, recid, uow) ?? new MostRecentUsed(uow);
				
				mru.Datum = DateTime.Now;
				mru.Omschrijving = titel;
				mru.ClsGuid = clsguid;
				mru.RecID = recid;
				// The user is loaded through this same UnitOfWork so the reference belongs to the
				// session being committed.
				mru.Gebruiker = uow.GetObjectByKey<Gebruiker>(Global.Data.User.ID);

				uow.CommitChanges();
				MRUChanged?.Invoke(null, recid, titel);
			}

		}

		public static void RemoveMRU(string clsguid, int recid)
		{
			using (UnitOfWork uow = new UnitOfWork())
			{
				// Unlike AddMRU, this filter ignores the user, so the record drops out of every
				// user's list.
				var mrus = new XPQuery<MostRecentUsed>(uow).Where(mru => mru.ClsGuid == clsguid && mru.RecID == recid).ToList();
				// The event is raised only when at least one row was deleted.
				if (mrus.Count > 0)
				{
					uow.Delete(mrus);
					uow.CommitChanges();
					MRUChanged?.Invoke(null, recid, string.Empty);
				}
			}
		}

		/// <summary>
		/// Expects Global.Data.User to be set, since the criteria read its ID. Returns null when no
		/// row matches.
		/// </summary>
		public static MostRecentUsed GetMostRecentUsed(string clsguid, int recid, UnitOfWork uow){
				return new XPQuery<MostRecentUsed>(uow).FirstOrDefault(mru => mru.ClsGuid == clsguid && mru.RecID == recid && mru.Gebruiker.ID == Global.Data.User.ID);

		}

		public static void Clear()
		{

			using (UnitOfWork uow = new UnitOfWork())
			{

				// Like GetMostRecentUsed, this expects a current user.
				var filter = string.Format("[Gebruiker].[ID] = {0}", Global.Data.User.ID); 
				var uitExpression = CriteriaOperator.Parse(filter);
			     // Top count 0 means no row limit, and deleted objects are not selected.
			     var list = uow.GetObjects(uow.GetClassInfo<MostRecentUsed>(), uitExpression, null, 0, false, true);
				uow.Delete(list);

				uow.CommitChanges();
			}
		}

		#region Constructors

		public MostRecentUsed(Session session) : base(session) {}

		#endregion
	}
}
