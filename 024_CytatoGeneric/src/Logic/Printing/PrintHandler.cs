/*
 * Prints a file on the given printer with the handler of its kind: PDF, image or word-processor
 * document.
 */
using System;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Dornera.Framework.Logging;
using Dornera.Framework.Logging.Enums;
using Cytato.Generic.Vertalingen.Literals;
using MessageBox = Wellevel.Framework.UI.MessageBox;

namespace Cytato.Generic.Logic.Printing
{
    /// <summary>
    /// Chooses a print route from the extension of url. Kinds it does not know return false without
    /// a log entry or a message.
    /// </summary>
    public class PrintHandler
    {
        /// <summary>
        /// A single PDF handler serves every PDF print and the click-and-post check, while image
        /// and Word handlers are created anew on each call.
        /// </summary>
        private readonly PdfPrintHandler _pdfPrintHandler = new PdfPrintHandler();

        /// <param name="showError">A failure is shown to the user (it is always logged).</param>
        public bool Print(string url, PrinterSettings printerSettings, bool showError)
        {
            // The extension is upper-cased, so "scan.Tif" becomes ".TIF" and reaches the image
            // handler. A name without an extension gives an empty string and a null url gives
            // null, and both fall to default.
            switch (Path.GetExtension(url)?.ToUpperInvariant())
            {
                case ".PDF":
                    // PDFs bypass Run and pass showError straight to the PDF handler, so Run's
                    // logging and message are not applied here.
                    return _pdfPrintHandler.PrintPdf(url, printerSettings, showError, true);
                case ".JPG":
                case ".JPEG":
                case ".PNG":
                case ".BMP":
                case ".GIF":
                case ".TIF":
                case ".TIFF":
                    return Run(() => new ImagePrintHandler().Print(url, printerSettings), printerSettings, showError);
                case ".DOC":
                case ".DOCX":
                case ".RTF":
                    return Run(() => new MsWordPrintHandler().Print(url, printerSettings), printerSettings, showError);
                default:
                    return false;
            }
        }

        /// <summary>Size of the file in bytes.</summary>
        public long GetSize(string url) => new FileInfo(url).Length;

        /// <summary>
        /// A null printerSettings passes a null printer name on to the PDF handler.
        /// </summary>
        public bool IsClickAndPostPrinter(PrinterSettings printerSettings) =>
            _pdfPrintHandler.IsClickAndPostPrinter(printerSettings?.PrinterName);

        /// <summary>
        /// Any exception thrown by print is logged and turned into false. A false that print
        /// returns itself passes through with no log entry or message.
        /// </summary>
        private static bool Run(Func<bool> print, PrinterSettings printerSettings, bool showError)
        {
            try
            {
                return print();
            }
            catch (Exception ex)
            {
                LogHandler.Instance.LogError(LogTypeEnum.File, ex, "PrintHandler - Print");
                // With null settings, string.Format leaves the printer name blank in the message.
                if (showError)
                    MessageBox.ShowOK(string.Format(Resources.PdfPrintHandler_PrintPdf_Printen_naar___0___is_mislukt__Controleer_uw_printer___printer_drivers_, printerSettings?.PrinterName), MessageBoxIcon.Warning);
                return false;
            }
        }
    }
}
