/*
 * Stores one user's role in a building group as an XPO object; each setter goes through
 * SetPropertyValue so the session tracks the change before saving.
 */
using DevExpress.Utils.Extensions;
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using Cytato.Data.Modules.SYS.Data;
using Cytato.Data.Modules.NAW.Data.Enums;
using System;

namespace Cytato.Data.Modules.NAW.Data
{
	/// <summary>
	/// DeferredDeletion(false) makes a delete remove the row outright instead of marking it
	/// deleted.
	/// </summary>
	[Persistent("NAW_GebouwGroepGebruiker"), ClsGuid("55d65413-a60a-446f-9c4f-c6e5a8572560"), DeferredDeletion(false)]
	public class GebouwGroepGebruiker : CustomXPObject<GebouwGroepGebruiker>
	{
		private GebouwGroep _gebouwGroep;
		/// <summary>
		/// The unique index covers this column together with Gebruiker, so a user can appear at most once per group.
		/// </summary>
		[Association("GebouwGroepGebruiker-GebouwGroep"), Indexed("Gebruiker", Unique = true)]
		public GebouwGroep GebouwGroep
		{
			get
			{
				return _gebouwGroep;
			}
			set
			{
				SetPropertyValue<GebouwGroep>("GebouwGroep", ref _gebouwGroep, value);
			}
		}
		
		private Gebruiker _gebruiker;
		/// <summary>
		/// This index is separate from the group's, so a user can appear in at most one row,
		/// whatever the group.
		/// </summary>
		[EditCategory("Algemeen"), RequiredField, ShowInChildRecord, Indexed(Unique = true)]
		public Gebruiker Gebruiker
		{
			get
			{
				return _gebruiker;
			}
			set
			{
				SetPropertyValue<Gebruiker>("Gebruiker", ref _gebruiker, value);
			}
		}
		
		private GebouwGroepGebruikerType _type;
		[EditCategory("Algemeen"), RequiredField, ShowInChildRecord]
		public GebouwGroepGebruikerType Type
		{
			get
			{
				return _type;
			}
			set
			{
				SetPropertyValue<GebouwGroepGebruikerType>("Type", ref _type, value);
			}
		}
		
		public GebouwGroepGebruiker(Session session) : base(session) { }
	}
}
