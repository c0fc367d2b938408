// Stand-ins for the DevExpress.XtraReports.UI bands (not served): the horizontal strips of a report
// (margins, headers, details, footers) and detail reports that print a nested list per row.
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public abstract class Band : XRControl
    {
        public bool KeepTogetherWithDetailReports { get; set; }
        public PageBreak PageBreak { get; set; }
        public bool RepeatEveryPage { get; set; }
    }

    public class TopMarginBand : Band { }

    public class BottomMarginBand : Band { }

    public class PageHeaderBand : Band { }

    public class ReportHeaderBand : Band { }

    public class ReportFooterBand : Band { }

    public class GroupFooterBand : Band { }

    public class GroupHeaderBand : Band
    {
        public List<GroupField> GroupFields { get; } = new List<GroupField>();
        public GroupUnion GroupUnion { get; set; }
    }

    public class DetailBand : Band
    {
        public List<GroupField> SortFields { get; } = new List<GroupField>();
        public MultiColumn MultiColumn { get; } = new MultiColumn();
    }

    public class MultiColumn
    {
        public MultiColumnMode Mode { get; set; }
        public float ColumnWidth { get; set; }
        public int ColumnCount { get; set; } = 1;
        public ColumnLayout Layout { get; set; }
    }

    /// <summary>A report or detail report: bands printed once per row of its data.</summary>
    public abstract class XtraReportBase : Band
    {
        protected XtraReportBase() { Bands = new XRCollection<Band>(this); }

        public XRCollection<Band> Bands { get; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public int Level { get; set; }
        internal object CurrentRow { get; set; }
        internal override IEnumerable<XRControl> Children => Bands.Cast<XRControl>().Concat(Controls);

        /// <summary>The data row being printed.</summary>
        public object GetCurrentRow() => CurrentRow;
    }

    public class DetailReportBand : XtraReportBase { }
}
