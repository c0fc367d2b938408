/*
 * Holds the Betaalopdracht items to print under the title Betaalopdrachten, in a non-persistent
 * parameter object.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Cytato.Data.Modules.FIN.Data;
using Cytato.Data.Modules.FIN.Data.Enums;
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Cytato.Generic.Reports;

namespace Cytato.Reports.Modules.FIN
{
	[DeferredDeletion(false), NonPersistent]
	[ClsGuid("9F1FFDD2-2946-4DEB-BD16-E8F2BDDC5FA5")]
	[Description("FIN - Betaalopdrachten")]
	public class RptBetaalopdrachtAfdrukParams : AfdrukParams<RptBetaalopdrachtAfdrukParams>
	{
		public List<Betaalopdracht> Betaalopdrachten;

		public override string RapportTitle
		{
			get { return "Betaalopdrachten"; }
		}

		/// <summary>
		/// Keeps the list reference exactly as passed. RapportID and GetGlobal are not set here, so
		/// they keep whatever the base class gives them.
		/// </summary>
		public RptBetaalopdrachtAfdrukParams(List<Betaalopdracht> betaalopdrachten)
		{
			this.Betaalopdrachten = betaalopdrachten;
		}
	}
}
