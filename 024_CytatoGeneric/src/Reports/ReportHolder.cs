/*
 * Preview window of a report: its pages in a print control, with commands to print and to save
 * as PDF. The document is built here unless the caller built it already.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting.Control;
using DevExpress.XtraReports.UI;
using Cytato.Generic.Vertalingen.Literals;

namespace Cytato.Generic.Reports
{
    public class ReportHolder : XtraForm
    {
        public readonly PrintControl printControl1;
        private readonly XtraReport _report;
        private readonly bool _disposeReport;

        /// <param name="doNotCreateDocument">The caller already built the report's pages.</param>
        /// <param name="disposeReport">The report is disposed with the window.</param>
        public ReportHolder(string title, XtraReport report, bool doNotCreateDocument, bool disposeReport)
        {
            _report = report;
            _disposeReport = disposeReport;
            if (!doNotCreateDocument)
                report.CreateDocument();

            Text = Resources.ReportHolder_ReportHolder_Afdrukvoorbeeld___ + title;
            Size = new Size(900, 1000);
            StartPosition = FormStartPosition.CenterScreen;

            printControl1 = new PrintControl { Dock = DockStyle.Fill, PrintingSystem = report.PrintingSystem };
            var toolbar = new ToolStrip();
            toolbar.Items.Add(Vertalingen.GenericResources.Resources.btnPrint_Caption, null, (s, e) => report.PrintDialog());
            toolbar.Items.Add("PDF", null, (s, e) => ExportToPdf());
            Controls.Add(printControl1);
            Controls.Add(toolbar);
        }

        private void ExportToPdf()
        {
            using (var dialog = new SaveFileDialog { Filter = "PDF|*.pdf", FileName = _report.Name })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    _report.ExportToPdf(dialog.FileName);
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            if (_disposeReport)
                _report.Dispose();
        }
    }
}
