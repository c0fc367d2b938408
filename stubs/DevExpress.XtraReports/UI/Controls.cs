// Stand-ins for the DevExpress.XtraReports.UI controls (not served): labels, tables, lines, panels,
// page info, barcodes, check boxes, subreports, page breaks and cross-band lines/boxes. They keep
// what the designer sets; the document builder turns them into text on pages.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;

namespace DevExpress.XtraReports.UI
{
    public class XRLabel : XRControl { }

    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; } = 1;
    }

    public class XRTableRow : XRControl
    {
        public XRTableRow() { Cells = new XRCollection<XRTableCell>(this); }
        public XRCollection<XRTableCell> Cells { get; }
        public double Weight { get; set; } = 1;
        internal override IEnumerable<XRControl> Children => Cells;
    }

    public class XRTable : XRControl
    {
        public XRTable() { Rows = new XRCollection<XRTableRow>(this); }
        public XRCollection<XRTableRow> Rows { get; }
        internal override IEnumerable<XRControl> Children => Rows;
    }

    public class XRPanel : XRControl { }

    public class XRLine : XRControl
    {
        public float LineWidth { get; set; } = 1;
    }

    public class XRPageInfo : XRLabel
    {
        public PageInfo PageInfo { get; set; } = PageInfo.NumberOfTotal;
        public string Format { get; set; }
    }

    public class XRBarCode : XRControl
    {
        public bool AutoModule { get; set; }
        public float Module { get; set; } = 2;
        public bool ShowText { get; set; } = true;
        public BarCodeGeneratorBase Symbology { get; set; } = new Code128Generator();
    }

    public class XRCheckBox : XRControl
    {
        public CheckState CheckState { get; set; }
        public bool Checked { get => CheckState == CheckState.Checked; set => CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
    }

    /// <summary>Prints another report's bands in place.</summary>
    public class XRSubreport : XRControl
    {
        public XtraReport ReportSource { get; set; }
    }

    /// <summary>Starts a new page after its band, while visible.</summary>
    public class XRPageBreak : XRControl { }

    public abstract class XRCrossBandControl : XRControl
    {
        public Band StartBand { get; set; }
        public Band EndBand { get; set; }
        public PointFloat StartPointFloat { get; set; }
        public PointFloat EndPointFloat { get; set; }
    }

    public class XRCrossBandLine : XRCrossBandControl { }

    public class XRCrossBandBox : XRCrossBandControl { }
}
