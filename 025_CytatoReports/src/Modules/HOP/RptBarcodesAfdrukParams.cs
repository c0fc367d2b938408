/*
 * Empty, non-persistent report-parameter class whose ClsGuid is read by
 * RptSleutelsAfdrukParams.Guid when barcodes are chosen, so the barcode report gets its own
 * mapping.
 */
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using DevExpress.Xpo;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Generic.Reports;
using System.ComponentModel;
using System.Linq.Expressions;

namespace Cytato.Reports.Modules.HOP
{
    [DeferredDeletion(false)]
    [NonPersistent]
    [ClsGuid("CDEFC401-6953-43A9-B0E0-7ED8DE19062F")]
    [Description("HOP - Lijst barcodes sleutels [BARCODES]")]
    public class RptBarcodesAfdrukParams : AfdrukParams<RptBarcodesAfdrukParams>
    {
        public RptBarcodesAfdrukParams() { }
    }
}
