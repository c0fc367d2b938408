/*
 * Counts the classes in the reports assembly whose direct base is XtraReport or
 * XtraReportLanguage. Refreshing the base design list on an empty database must then store exactly
 * that many BaseReport designs; deeper subclasses are not counted.
 */
using System.Linq;
using Cytato.Data.Modules.RPT.Data;
using Cytato.Data.Modules.RPT.Data.Enums;
using Cytato.Generic.Reports;
using Cytato.Reports.Modules.HOP;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;
using Xunit;

namespace Cytato.Reports.Tests
{
    public class ReportDesignListTests : Database
    {
        [Fact]
        public void EveryReportOfTheSuiteIsListedAsABaseDesign()
        {
            var reports = typeof(RptSleutelbon).Assembly.GetTypes().Count(t => t.IsClass && (t.BaseType == typeof(XtraReport) || t.BaseType == typeof(XtraReportLanguage)));
            using (var uow = new UnitOfWork())
            {
                ReportHandler.Instance.UpdateBaseReportDesignList(uow);
                Assert.Equal(reports, uow.Query<RapportDesign>().Count(r => r.RapportType == RapportType.BaseReport));
            }
        }
    }
}
