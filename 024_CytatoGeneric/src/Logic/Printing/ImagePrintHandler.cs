/*
 * Prints one image file as a single page through System.Drawing printing; Print stores the path in
 * a field that the PrintPage handler reads.
 */
using System.Drawing;
using System.Drawing.Printing;

namespace Cytato.Generic.Logic.Printing
{
    public class ImagePrintHandler
    {
        #region Fields

        private string _imageUrl;

        #endregion

        #region Methods

        public bool Print(string url, PrinterSettings printerSettings)
        {
            _imageUrl = url;

            using (var pd = new PrintDocument())
            {
                pd.PrintPage += PrintDoc_PrintPage;
                pd.PrinterSettings = printerSettings;
                pd.DocumentName = url;
                pd.Print();
                pd.PrintPage -= PrintDoc_PrintPage;

                return true;
            }
        }

        /// <summary>
        /// Reloads the image for each page and draws it at its own size, offset 100 units from the
        /// top-left corner. HasMorePages stays false, so one page is printed.
        /// </summary>
        private void PrintDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            using (var img = Image.FromFile(_imageUrl))
            {
                var point = new Point(100, 100);

                e.Graphics.DrawImage(img, point);
            }
        }

        #endregion
    }
}
