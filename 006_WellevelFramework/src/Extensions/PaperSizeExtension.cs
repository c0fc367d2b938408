/*
 * Returns the default printer's paper size, or null when a new PrinterSettings does not report
 * itself as the default printer.
 */
namespace Wellevel.Framework.Extensions
{
    using System.Drawing.Printing;

    public static class PaperSizeExtension
    {
        public static PaperSize GetDefaultPrinterPaperSize()
        {
            PaperSize ps = null;
            PrinterSettings settings = new PrinterSettings();
            if (settings.IsDefaultPrinter)
            {
                ps = settings.DefaultPageSettings.PaperSize;
            }

            return ps;
        }
    }
}
