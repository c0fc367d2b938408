/*
 * Holds the parameters for a non-persistent report that compares several Bestek entries. The
 * constructor stores the list and fixes the report identifier, and the title is built from the
 * first entry's Nummer.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Wellevel.Framework.Attributes;
using DevExpress.Xpo;
using Cytato.Data.Modules.HOP.Data;
using Cytato.Data.Modules.RPT.Data.Enums;
using Cytato.Generic.Reports;

namespace Cytato.Reports.Modules.HOP
{
    [DeferredDeletion(false)]
    [NonPersistent]
    [ClsGuid("BC1958AA-BEA9-4D18-A368-FF81707EEE4E")]
    [Description("HOP - Vergelijken bestekaanvragen")]
    public class RptVergelijkenBestekAfdrukParams : AfdrukParams<RptVergelijkenBestekAfdrukParams>
    {
        #region Parameters
        /// <summary>
        /// Only the first entry's number appears in the title. A null list leaves the number blank,
        /// while an empty list makes First throw.
        /// </summary>
        public override string RapportTitle =>
            string.Format(
                "Vergelijken bestekaanvraag {0:0000/00000}",
                BestekList?.First()?.Nummer);
        public IList<Bestek> BestekList { get; set; }
        #endregion

        #region Constructor
        public RptVergelijkenBestekAfdrukParams(IList<Bestek> bestekList)
        {
            // The reference is stored as passed, so RapportTitle reflects the caller's current
            // order and contents.
            BestekList = bestekList;
            RapportID = RapportID.VERGELIJKENBESTEK;
            GetGlobal = false;
        }
        #endregion
    }
}
