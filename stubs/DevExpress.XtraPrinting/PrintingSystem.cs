// Stand-in for DevExpress.XtraPrinting.PrintingSystemBase/PrintingSystem (not served): keeps the pages
// of a document, prints them through System.Drawing.Printing (nothing happens where no printer is
// installed) and exports them to PDF.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    public class PrintingSystemBase : Component
    {
        private readonly Dictionary<PrintingSystemCommand, CommandVisibility> _visibility = new Dictionary<PrintingSystemCommand, CommandVisibility>();

        public List<Page> Pages { get; } = new List<Page>();
        public bool ContinuousPageNumbering { get; set; } = true;
        public ExportOptions ExportOptions { get; } = new ExportOptions();
        public DocumentInfo Document { get; } = new DocumentInfo();

        public event PrintDocumentEventHandler StartPrint;

        public void SetCommandVisibility(PrintingSystemCommand command, CommandVisibility visibility) => _visibility[command] = visibility;

        public CommandVisibility GetCommandVisibility(PrintingSystemCommand command) =>
            _visibility.TryGetValue(command, out var visibility) ? visibility : CommandVisibility.All;

        public void ExportToPdf(Stream stream, PdfExportOptions options = null) => PdfWriter.Write(Pages, stream, options, Document.Name);

        public void ExportToPdf(string path, PdfExportOptions options = null)
        {
            using (var stream = File.Create(path)) ExportToPdf(stream, options);
        }

        /// <summary>Whether the system has a printer to print on.</summary>
        public static bool HasPrinter
        {
            get { try { return PrinterSettings.InstalledPrinters.Count > 0; } catch (Exception) { return false; } }
        }

        /// <summary>Prints the pages on the named (or the default) printer; returns false where there is none.</summary>
        public bool Print(string printerName = null)
        {
            if (Pages.Count == 0 || !HasPrinter) return false;
            using (var document = new PrintDocument { DocumentName = Document.Name ?? "" })
            {
                if (!string.IsNullOrEmpty(printerName)) document.PrinterSettings.PrinterName = printerName;
                StartPrint?.Invoke(this, new PrintDocumentEventArgs(document));
                int index = 0;
                document.PrintPage += (sender, e) =>
                {
                    e.Graphics.PageUnit = GraphicsUnit.Point;
                    PageDrawer.Draw(e.Graphics, Pages[index++]);
                    e.HasMorePages = index < Pages.Count;
                };
                document.Print();
            }
            return true;
        }

        /// <summary>Lets the user pick a printer, then prints there.</summary>
        public DialogResult PrintDialog()
        {
            if (!HasPrinter) return DialogResult.Cancel;
            using (var dialog = new System.Windows.Forms.PrintDialog { PrinterSettings = new PrinterSettings() })
            {
                var result = dialog.ShowDialog();
                // Only the chosen printer's name is passed on, so copies and page range picked in
                // the dialog are not applied, whereas DevExpress prints with the dialog's
                // settings.
                if (result == DialogResult.OK) Print(dialog.PrinterSettings.PrinterName);
                return result;
            }
        }
    }

    public class PrintingSystem : PrintingSystemBase
    {
    }

    public class DocumentInfo
    {
        public string Name { get; set; }
    }

    public class ExportOptions
    {
        public PrintPreviewOptions PrintPreview { get; } = new PrintPreviewOptions();
    }

    public class PrintPreviewOptions
    {
        public string DefaultDirectory { get; set; }
    }

    public delegate void PrintDocumentEventHandler(object sender, PrintDocumentEventArgs e);

    public class PrintDocumentEventArgs : EventArgs
    {
        public PrintDocumentEventArgs(PrintDocument printDocument) { PrintDocument = printDocument; }
        public PrintDocument PrintDocument { get; }
    }
}
