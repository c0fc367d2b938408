/*
 * Parameters for the standard technical-fiche list, which takes no input: the constructor only
 * sets the report identifier, and the title is fixed.
 */
using System.ComponentModel;
using Wellevel.Framework.Attributes;
using DevExpress.Xpo;
using Cytato.Data.Modules.RPT.Data.Enums;
using Cytato.Generic.Reports;

namespace Cytato.Reports.Modules.NAW
{
	[DeferredDeletion(false)]
	[NonPersistent]
	[ClsGuid("B76BC806-7E50-4096-9B43-CECFC78472CA")]
	[Description("NAW Technische fiches - Lijst standaard technische fiches [TECHFICH]")]
	public class RptTechFichAfdrukParams : AfdrukParams<RptTechFichAfdrukParams>
	{
		public override string RapportTitle => "Lijst standaard technische fiches";

        /// <summary>
        /// GetGlobal is not set here, so it keeps the base class default, unlike the other
        /// constructors.
        /// </summary>
        public RptTechFichAfdrukParams()
        {
            RapportID = RapportID.TECHFICH;
        }
	}
}
