/*
 * Copies the default printer's paper size onto a printable component link's PaperKind and
 * PaperName.
 */
namespace Wellevel.Framework.Extensions
{
    using System.Drawing.Printing;
    using DevExpress.XtraPrinting;

    public static class PrintableComponentLinkExtension
    {
        public static void GetDefaultPrinterPaperSize(this PrintableComponentLink pcl)
        {
            PaperSize ps = null;
            PrinterSettings settings = new PrinterSettings();
            // If the new settings do not report the default printer, ps stays null and the link is
            // left unchanged.
            if (settings.IsDefaultPrinter)
            {
                ps = settings.DefaultPageSettings.PaperSize;
            }

            if (ps != null)
            {
                pcl.PaperKind = ps.Kind;
                pcl.PaperName = ps.PaperName;
            }
        }
    }
}
