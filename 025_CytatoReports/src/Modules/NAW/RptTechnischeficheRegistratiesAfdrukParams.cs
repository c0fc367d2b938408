/*
 * Holds the input for the registrations report of one StandaardTechnischeFiche. The fiche is
 * stored through Clone with this object's Session and is used to build the title. Because the
 * class is NonPersistent, XPO does not map it to a table.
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
	[ClsGuid("5822B53A-1F9D-44A4-A9C1-FB33734CDE50")]
	[Description("Technische Fiche Registraties [TECHFICHREGISTRATIE]")]
	public class RptTechnischeficheRegistratiesAfdrukParams : AfdrukParams<RptTechnischeficheRegistratiesAfdrukParams>
	{
		/// <summary>
		/// Uses the fiche's OmschrijvingN, and falls back to the base title when no fiche is set.
		/// </summary>
		public override string RapportTitle => null != StandaardTechnischeFiche ? "Registraties voor technische fiche " + StandaardTechnischeFiche.OmschrijvingN : base.RapportTitle;
		[EditCategory("Algemeen")]
		public StandaardTechnischeFiche StandaardTechnischeFiche { get { return _standaardTechnischeFiche; } set { SetPropertyValue("StandaardTechnischeFiche", ref _standaardTechnischeFiche, value); } }
        StandaardTechnischeFiche _standaardTechnischeFiche;
        
		public RptTechnischeficheRegistratiesAfdrukParams(StandaardTechnischeFiche standaardTechnischeFiche)
		{
			RapportID = RapportID.TECHFICHREGISTRATIE;
			GetGlobal = false;
			StandaardTechnischeFiche = standaardTechnischeFiche.Clone(Session);
		}
	}
}
