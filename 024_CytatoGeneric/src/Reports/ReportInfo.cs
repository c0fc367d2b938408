/*
 * Bundles one DevExpress report with its output settings as a value type, so assigning it copies
 * the flags and strings while every copy still refers to the same report object.
 */
using DevExpress.XtraReports.UI;
using Cytato.Data;
using System.Windows.Forms;
using Cytato.Data.Modules.NAW.Data.Enums;
using Cytato.Data.Modules.NAW.Data;

namespace Cytato.Generic.Reports
{
    public struct ReportInfo 
    {
        public XtraReport Report { get; set; }
        public bool Preview { get; set; }
        public bool Active { get; set; }
        public bool ShowPrinter { get; set; }
        public string Printer { get; set; }
        public string LayoutLocation { get; set; }
        public string BackgroundUrl { get; set; }
        public bool DoNotCreateDocument { get; set; }
    }
}
