/*
 * Holds the input for the insurance list of one building and is set up like the
 * maintenance-contract parameters: report identifier VERZEKER, GetGlobal off and a Clone of the
 * Gebouw.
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
	[ClsGuid("B8FF7202-488E-46B1-8254-88A1CFE0F285")]
	[Description("NAW Gebouw - Lijst verzekeringen [VERZEKER]")]
	public class RptVerzekeringenAfdrukParams : AfdrukParams<RptVerzekeringenAfdrukParams>
	{
		/// <summary>
		/// Example: Gebouw.Naam "Blok A" gives "Verzekeringen gebouw Blok A".
		/// </summary>
		public override string RapportTitle => null != Gebouw ? "Verzekeringen gebouw " + Gebouw.Naam : base.RapportTitle;
		[EditCategory("Algemeen")]
		public Gebouw Gebouw { get { return _gebouw; } set { SetPropertyValue("Gebouw", ref _gebouw, value); } }
        Gebouw _gebouw;
        
		public RptVerzekeringenAfdrukParams(Gebouw gebouw)
		{
			RapportID = RapportID.VERZEKER;
			GetGlobal = false;
			Gebouw = gebouw.Clone(Session);
		}		
	}
}
