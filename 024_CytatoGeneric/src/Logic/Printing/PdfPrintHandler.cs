/*
 * Prints PDF files through the PDF library (its print document draws each page), tells the page
 * count and file size of a PDF, and recognises the Click&Post printer (a virtual printer that
 * posts what it receives as letters).
 */
using System;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Patagames.Pdf.Net;
using Patagames.Pdf.Net.Controls.WinForms;
using Wellevel.Framework.UI;
using Dornera.Framework.Logging;
using Dornera.Framework.Logging.Enums;
using Cytato.Generic.Vertalingen.Literals;
using MessageBox = Wellevel.Framework.UI.MessageBox;

namespace Cytato.Generic.Logic.Printing
{
    public class PdfInfo
    {
        public int Pages { get; set; }

        public long Size { get; set; }
    }

    public class PdfPrintHandler
    {
        private const string ClickAndPostPrinterName = "Click&Post";

        /// <param name="showError">A failure is shown to the user (it is always logged).</param>
        /// <param name="fitToPage">Pages are scaled to the printable area instead of printed at their size.</param>
        public bool PrintPdf(string url, PrinterSettings printerSettings, bool showError, bool fitToPage)
        {
            try
            {
                using (var document = PdfDocument.Load(url, null, null))
                using (var printDocument = new PdfPrintDocument(document))
                {
                    printDocument.PrinterSettings = printerSettings;
                    printDocument.DocumentName = Path.GetFileName(url);
                    printDocument.PrintSizeMode = fitToPage ? PrintSizeMode.Fit : PrintSizeMode.ActualSize;
                    printDocument.Print();
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHandler.Instance.LogError(LogTypeEnum.File, ex, "PdfPrintHandler - PrintPdf");
                if (showError)
                    MessageBox.ShowOK(string.Format(Resources.PdfPrintHandler_PrintPdf_Printen_naar___0___is_mislukt__Controleer_uw_printer___printer_drivers_, printerSettings?.PrinterName), MessageBoxIcon.Warning);
                return false;
            }
        }

        /// <summary>Page count and file size of a PDF; null where it can't be read.</summary>
        public PdfInfo GetPdfInfo(string url)
        {
            try
            {
                using (var document = PdfDocument.Load(url, null, null))
                {
                    return new PdfInfo { Pages = document.Pages.Count, Size = new FileInfo(url).Length };
                }
            }
            catch (Exception ex)
            {
                LogHandler.Instance.LogError(LogTypeEnum.File, ex, "PdfPrintHandler - GetPdfInfo");
                return null;
            }
        }

        public bool IsClickAndPostPrinter(string printerName)
        {
            return printerName != null && printerName.IndexOf(ClickAndPostPrinterName, StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }
}
