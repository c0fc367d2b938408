// Stand-in for the DevExpress.XtraReports.UI enumerations the code names (not served).
using System;

namespace DevExpress.XtraReports.UI
{
    public enum ReportUnit { HundredthsOfAnInch, TenthsOfAMillimeter, Pixels }

    public enum SnappingMode { None, SnapLines, SnapToGrid, SnapToGridAndSnapLines }

    public enum PageBreak { None, BeforeBand, AfterBand, BeforeBandExceptFirstEntry, AfterBandExceptLastEntry }

    public enum GroupUnion { None, WholePage, WithFirstDetail }

    public enum MultiColumnMode { None, UseColumnCount, UseColumnWidth }

    /// <summary>
    /// Only five functions here; DevExpress's SummaryFunc has more, such as Median.
    /// </summary>
    public enum SummaryFunc { Sum, Count, Avg, Min, Max }

    public enum SummaryRunning { None, Group, Page, Report }

    public enum XRColumnSortOrder { None, Ascending, Descending }

    [Flags]
    public enum VerticalAnchorStyles { None = 0, Top = 1, Bottom = 2, Both = 3 }
}
