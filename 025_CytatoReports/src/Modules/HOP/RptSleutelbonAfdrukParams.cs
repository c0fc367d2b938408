/*
 * Parameters for the sleutelbon report: a non-persistent object that holds the Uitlening to print
 * and two print flags, with the report identity fixed in the constructor.
 */
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using DevExpress.Xpo.Metadata;
using System.ComponentModel;
using Cytato.Generic.Reports;
using Cytato.Data.Modules.RPT.Data.Enums;
using Cytato.Data.Modules.GEN.Data;
using Cytato.Data.Modules.HOP.Data;

namespace Cytato.Reports.Modules.HOP
{
	[DeferredDeletion(false)]
	[NonPersistent]
	[ClsGuidAttribute("BD4F2DDC-D25F-487C-9997-CCD3AA496F58")]
	[Description("HOP - Sleutelbon")]
	public class RptSleutelbonAfdrukParams: AfdrukParams<RptSleutelbonAfdrukParams>
	{
		/// <summary>
		/// Fixed title, the same for every instance.
		/// </summary>
		public override string RapportTitle
		{
			get
			{
				return "Afdrukken sleutelbon";
			}
		}
		public Uitlening Uitlening { get; set; }
		/// <summary>
		/// The constructor never sets this, so it stays null unless a caller assigns it.
		/// </summary>
		public Opdracht Opdracht { get; set; }
		public bool PrintLeverancier { get; set; }
		public bool PrintOpdracht { get; set; }
		public RptSleutelbonAfdrukParams(Uitlening uitlening, bool leverancier, bool opdracht)
		{
			// Binds these parameters to the SLEUTELBON report.
			this.RapportID = RapportID.SLEUTELBON;
			this.Uitlening = uitlening;
			this.PrintLeverancier = leverancier;
			this.PrintOpdracht = opdracht;
		}
	}
}
