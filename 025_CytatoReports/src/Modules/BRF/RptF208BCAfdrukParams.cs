/*
 * Holds the inputs for printing the F208BC report: a Gebouw and a list of Aangetekend items, both
 * given to the constructor and kept in settable properties. The class is non-persistent, so these
 * values live only in memory while the report is printed.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Cytato.Data.Modules.BRF.Data.NP;
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Generic.Reports;

namespace Cytato.Reports.Modules.BRF
{
    [DeferredDeletion(false), NonPersistent]
    [ClsGuid("160B732C-5D01-4F70-8F07-B4942B73DACB")]
    [Description("BRF - F208BC")]
    public class RptF208BCAfdrukParams : AfdrukParams<RptF208BCAfdrukParams>
    {
        public override string RapportTitle
        {
            get { return "F208BC"; }
        }

        public Gebouw Gebouw { get; set; }
        public IList<Aangetekend> AangetekendList { get; set; }
        public RptF208BCAfdrukParams(IList<Aangetekend> aangetekendList, Gebouw gebouw)
        {
            this.Gebouw = gebouw;
            this.AangetekendList = aangetekendList;
            // Each instance built by this constructor is bound to F208BC and has GetGlobal
            // switched off, so callers need not set either.
            RapportID = Data.Modules.RPT.Data.Enums.RapportID.F208BC;
            GetGlobal = false;
        }
    }
}
