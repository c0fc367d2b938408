// Stand-in for DevExpress.XtraPrinting.PrintTool (not served): prints or previews a printing system's pages.
using System;
using System.Windows.Forms;
using DevExpress.XtraPrinting.Control;

namespace DevExpress.XtraPrinting
{
    public class PrintTool : IDisposable
    {
        public PrintTool(PrintingSystemBase printingSystem) { PrintingSystem = printingSystem; }

        public PrintingSystemBase PrintingSystem { get; }

        /// <summary>Called before the pages are printed or shown; a report's tool builds its document here.</summary>
        protected virtual void EnsureDocument() { }

        public void Print(string printerName = null) { EnsureDocument(); PrintingSystem.Print(printerName); }

        public DialogResult PrintDialog() { EnsureDocument(); return PrintingSystem.PrintDialog(); }

        public void ShowPreview() { EnsureDocument(); new PrintPreviewForm(PrintingSystem).Show(); }

        public DialogResult ShowPreviewDialog()
        {
            EnsureDocument();
            using (var form = new PrintPreviewForm(PrintingSystem)) return form.ShowDialog();
        }

        public void Dispose() { }
    }
}
