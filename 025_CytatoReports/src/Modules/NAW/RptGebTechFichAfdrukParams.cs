/*
 * Holds the input for the building technical-fiche report: a Gebouw and, optionally, one
 * TechnischeFiche, each stored through Clone with this object's Session when the object is built.
 * RapportTitle reads these two properties, so the constructor that was used decides between a
 * single-fiche title and a list title.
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
	[ClsGuid("71016EBA-1CA0-4587-9A72-108085C2C743")]
	[Description("NAW Gebouw - Afdruk gebouw technische fiche [GEBTECHFICH]")]
	public class RptGebTechFichAfdrukParams : AfdrukParams<RptGebTechFichAfdrukParams>
	{
		/// <summary>
		/// Example: with Gebouw.Naam "Blok A", a set fiche gives "Technische fiche gebouw Blok A"
		/// and a null fiche gives "Lijst technische fiches gebouw Blok A". With no Gebouw, the base
		/// title is used.
		/// </summary>
		public override string RapportTitle => null != Gebouw ? ( null != TechnischeFiche ? "Technische fiche gebouw " + Gebouw.Naam : "Lijst technische fiches gebouw " + Gebouw.Naam ) : base.RapportTitle;
		[EditCategory("Algemeen")]
		public Gebouw Gebouw { get { return _gebouw; } set { SetPropertyValue("Gebouw", ref _gebouw, value); } }
		[EditCategory("Algemeen")]
		[ReadOnly(true)]
		public TechnischeFiche TechnischeFiche { get { return _technischeFiche; } set { SetPropertyValue("TechnischeFiche", ref _technischeFiche, value); } }
        TechnischeFiche _technischeFiche;
        Gebouw _gebouw;
        
		public RptGebTechFichAfdrukParams(Gebouw gebouw)
		{
			RapportID = RapportID.GEBTECHFICH;
			GetGlobal = false;
			Gebouw = gebouw.Clone(Session);
			TechnischeFiche = null;
		}

		public RptGebTechFichAfdrukParams(Gebouw gebouw, TechnischeFiche technischeFiche)
		{
			RapportID = RapportID.GEBTECHFICH;
			GetGlobal = false;
			Gebouw = gebouw.Clone(Session);
			TechnischeFiche = technischeFiche.Clone(Session);
		}
	}
}
