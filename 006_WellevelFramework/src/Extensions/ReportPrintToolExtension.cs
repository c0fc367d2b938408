/*
 * Wraps a report in a ReportPrintTool whose preview hides the multiple-pages command. The caller
 * then shows or prints the returned tool.
 */
namespace Wellevel.Framework.Extensions
{
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;

    public static class ReportPrintToolExtension
    {
        public static ReportPrintTool SetToolbarPrintPreview(XtraReport rpt)
        {
            ReportPrintTool pt = new ReportPrintTool(rpt);
            PrintingSystemBase ps = pt.PrintingSystem;
            ps.SetCommandVisibility(PrintingSystemCommand.MultiplePages, CommandVisibility.None);
            
            return pt;
        }
    }
}
