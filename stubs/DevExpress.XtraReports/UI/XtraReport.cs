// Stand-in for DevExpress.XtraReports.UI.XtraReport (not served): CreateDocument walks the DataSource
// row by row, runs the report's own BeforePrint handlers and bindings and keeps the resulting text per
// page in its printing system, which previews, prints and exports it to PDF.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : XtraReportBase
    {
        private bool _documentCreated;

        public XtraReport() { Name = GetType().Name; }

        public ParameterCollection Parameters { get; } = new ParameterCollection();
        public List<CalculatedField> CalculatedFields { get; } = new List<CalculatedField>();
        public List<XRCrossBandControl> CrossBandControls { get; } = new List<XRCrossBandControl>();
        public PrintingSystemBase PrintingSystem { get; } = new PrintingSystem();
        public List<Page> Pages => PrintingSystem.Pages;
        public ReportPrintOptions ReportPrintOptions { get; } = new ReportPrintOptions();
        public XRWatermark Watermark { get; } = new XRWatermark();

        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        /// <summary>
        /// PageWidth and PageHeight stay 0 until set here; in DevExpress they follow PaperKind,
        /// Landscape and ReportUnit.
        /// </summary>
        public int PageWidth { get; set; }
        public int PageHeight { get; set; }
        public PaperKind PaperKind { get; set; } = PaperKind.A4;
        public bool Landscape { get; set; }
        public ReportUnit ReportUnit { get; set; }
        public float SnapGridSize { get; set; }
        public SnappingMode SnappingMode { get; set; }
        public string Version { get; set; }
        public bool ShowPrintMarginsWarning { get; set; } = true;
        public HorizontalContentSplitting HorizontalContentSplitting { get; set; }
        public VerticalContentSplitting VerticalContentSplitting { get; set; }

        public event EventHandler<EventArgs> DataSourceDemanded;

        internal void RaiseDataSourceDemanded() => DataSourceDemanded?.Invoke(this, EventArgs.Empty);

        /// <summary>Units of the report's layout per inch.</summary>
        internal float UnitsPerInch => ReportUnit == ReportUnit.TenthsOfAMillimeter ? 254f : ReportUnit == ReportUnit.Pixels ? 96f : 100f;

        /// <summary>Builds the pages anew from the data.</summary>
        public void CreateDocument()
        {
            Pages.Clear();
            Pages.AddRange(new DocumentBuilder(this).Build());
            PrintingSystem.Document.Name = Name;
            _documentCreated = true;
        }

        private void EnsureDocument()
        {
            if (!_documentCreated) CreateDocument();
        }

        public void ExportToPdf(string path, PdfExportOptions options = null)
        {
            using (var stream = File.Create(path)) ExportToPdf(stream, options);
        }

        public void ExportToPdf(Stream stream, PdfExportOptions options = null)
        {
            EnsureDocument();
            PrintingSystem.ExportToPdf(stream, options);
        }

        /// <summary>Prints on the named (or the default) printer; nothing happens where there is no printer.</summary>
        public void Print(string printerName = null)
        {
            EnsureDocument();
            PrintingSystem.Print(printerName);
        }

        public DialogResult PrintDialog()
        {
            EnsureDocument();
            return PrintingSystem.PrintDialog();
        }

        public void ShowPreview() => new ReportPrintTool(this).ShowPreview();

        public DialogResult ShowPreviewDialog() => new ReportPrintTool(this).ShowPreviewDialog();

        /// <summary>Writes the report's own data: the text, visibility, place and size of each named control and the parameter values.</summary>
        public void SaveLayout(Stream stream)
        {
            var ci = CultureInfo.InvariantCulture;
            // Unlike DevExpress, which saves the whole report definition (bands, controls,
            // bindings, events) as REPX, this layout cannot rebuild a report; it only restores
            // values onto an existing one.
            new XElement("XtraReport", new XAttribute("Type", GetType().FullName), new XAttribute("Name", Name ?? ""),
                AllControls<XRControl>().Where(c => !string.IsNullOrEmpty(c.Name)).Select(c => new XElement("Control",
                    new XAttribute("Name", c.Name), new XAttribute("Text", c.Text ?? ""), new XAttribute("Visible", c.Visible),
                    new XAttribute("X", c.LocationFloat.X.ToString(ci)), new XAttribute("Y", c.LocationFloat.Y.ToString(ci)),
                    new XAttribute("Width", c.SizeF.Width.ToString(ci)), new XAttribute("Height", c.SizeF.Height.ToString(ci)))),
                Parameters.Where(p => p.Value != null).Select(p => new XElement("Parameter", new XAttribute("Name", p.Name ?? ""), new XAttribute("Value", p.ValueInfo))))
                .Save(stream);
        }

        public void SaveLayout(string path)
        {
            using (var stream = File.Create(path)) SaveLayout(stream);
        }

        /// <summary>Puts back what SaveLayout wrote onto the controls and parameters of the same names.</summary>
        public void LoadLayout(Stream stream)
        {
            var ci = CultureInfo.InvariantCulture;
            var root = XElement.Load(stream);
            var controls = AllControls<XRControl>().Where(c => !string.IsNullOrEmpty(c.Name)).GroupBy(c => c.Name).ToDictionary(g => g.Key, g => g.First());
            foreach (var element in root.Elements("Control"))
            {
                // Saved names with no matching control are skipped, and no control is ever added;
                // DevExpress's LoadLayout instead replaces the report's definition with the loaded
                // one, creating its bands and controls.
                if (!controls.TryGetValue((string)element.Attribute("Name"), out var c)) continue;
                c.Text = (string)element.Attribute("Text");
                c.Visible = (bool)element.Attribute("Visible");
                c.LocationFloat = new PointFloat(float.Parse((string)element.Attribute("X"), ci), float.Parse((string)element.Attribute("Y"), ci));
                c.SizeF = new SizeF(float.Parse((string)element.Attribute("Width"), ci), float.Parse((string)element.Attribute("Height"), ci));
            }
            foreach (var element in root.Elements("Parameter"))
            {
                var parameter = Parameters[(string)element.Attribute("Name")];
                if (parameter != null) parameter.ValueInfo = (string)element.Attribute("Value");
            }
        }

        public void LoadLayout(string path)
        {
            using (var stream = File.OpenRead(path)) LoadLayout(stream);
        }

        internal override IEnumerable<XRControl> Children => base.Children.Concat(CrossBandControls);
    }

    public class ReportPrintOptions
    {
        public bool PrintOnEmptyDataSource { get; set; } = true;
        public int DetailCountOnEmptyDataSource { get; set; } = 1;
    }

    /// <summary>An image printed behind every page.</summary>
    public class XRWatermark
    {
        public Image Image { get; set; }
        public ContentAlignment ImageAlign { get; set; }
        public bool ImageTiling { get; set; }
        public ImageViewMode ImageViewMode { get; set; }
        public int ImageTransparency { get; set; }
        public bool ShowBehind { get; set; } = true;
    }

    /// <summary>Previews or prints a report, building its document first where that was not done.</summary>
    public class ReportPrintTool : PrintTool
    {
        private readonly XtraReport _report;

        public ReportPrintTool(XtraReport report) : base(report.PrintingSystem) { _report = report; }

        protected override void EnsureDocument()
        {
            if (_report.Pages.Count == 0) _report.CreateDocument();
        }
    }
}
