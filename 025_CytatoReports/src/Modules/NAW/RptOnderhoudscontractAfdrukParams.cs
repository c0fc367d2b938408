/*
 * Holds the input for the maintenance-contract list of one building. The constructor sets the
 * report identifier, turns GetGlobal off and stores a Clone of the given Gebouw made with this
 * object's Session, which RapportTitle then uses.
 */
using System.ComponentModel;
using Wellevel.Framework.Attributes;
using DevExpress.Xpo;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.RPT.Data.Enums;
using Cytato.Generic.Reports;

namespace Cytato.Reports.Modules.NAW
{
	[DeferredDeletion(false)]
	[NonPersistent]
	[ClsGuid("164D9996-C65A-446B-9C77-CE4BA52DA3B2")]
	[Description("NAW Gebouw - Lijst onderhoudscontracten [ONDERHOUDSCONTRACT]")]
	public class RptOnderhoudscontractAfdrukParams : AfdrukParams<RptOnderhoudscontractAfdrukParams>
	{
		/// <summary>
		/// Falls back to the base title only while Gebouw is null.
		/// </summary>
		public override string RapportTitle => null != Gebouw ? "Onderhoudscontracten gebouw " + Gebouw.Naam : base.RapportTitle;
		[EditCategory("Algemeen")]
		public Gebouw Gebouw { get { return _gebouw; } set { SetPropertyValue("Gebouw", ref _gebouw, value); } }
        Gebouw _gebouw;
        
		public RptOnderhoudscontractAfdrukParams(Gebouw gebouw)
		{
			RapportID = RapportID.ONDERHOUDSCONTRACT;
			GetGlobal = false;
			Gebouw = gebouw.Clone(Session);
		}
	}
}
