/*
 * Loads a Word-compatible file with the DevExpress rich-edit server, forces A4 paper, renders it
 * through a shared PrintingSystem and prints it with the caller's printer settings. Those settings
 * are stored by Print and applied in the StartPrint handler just before the output goes to the
 * printer.
 */
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit;

namespace Cytato.Generic.Logic.Printing
{
    public class MsWordPrintHandler
    {
        #region Fields

        /// <summary>
        /// Shared by every Print call on this instance.
        /// </summary>
        private readonly PrintingSystem _printingSystem = new PrintingSystem();
        private PrinterSettings _printerSettings;

        #endregion

        #region Methods

        public bool Print(string url, PrinterSettings printerSettings)
        {
            const PaperKind paperKind = PaperKind.A4;

            using (var richEditDocumentServer = new RichEditDocumentServer())
            {
                _printerSettings = printerSettings;
                var printTool = new PrintTool(_printingSystem);
                PrintableComponentLink printableComponentLink1 = null;
                try
                {
                    richEditDocumentServer.LoadDocument(url);

                    // Only the first section is forced to A4; any later sections keep their own
                    // paper size.
                    if (richEditDocumentServer.Document.Sections.Count > 0)
                        richEditDocumentServer.Document.Sections[0].Page.PaperKind = PaperKind.A4;
                    
                    printableComponentLink1 = new PrintableComponentLink(_printingSystem)
                    {
                        Component = richEditDocumentServer,
                        PaperKind = paperKind
                    };

                    printableComponentLink1.CreateDocument();

                    printTool.PrintingSystem.Document.Name = url;
                    // Removing the handler before adding it keeps just one subscription on the
                    // shared PrintingSystem across repeated calls.
                    printTool.PrintingSystem.StartPrint -= PrintingSystem_StartPrint;
                    printTool.PrintingSystem.StartPrint += PrintingSystem_StartPrint;
                    printTool.Print();
                }
                finally
                {
                    // The link and the print tool are disposed even when loading or printing
                    // throws; the exception still propagates, so true is returned only after
                    // printing completes.
                    if (printableComponentLink1 != null)
                        printableComponentLink1.Dispose();
                    printTool.Dispose();
                }

                return true;
            }
        }

        /// <summary>
        /// Replaces the tool's printer settings with the ones passed to Print.
        /// </summary>
        private void PrintingSystem_StartPrint(object sender, PrintDocumentEventArgs e)
        {
            e.PrintDocument.PrinterSettings = _printerSettings;
        }

        #endregion
    }
}
