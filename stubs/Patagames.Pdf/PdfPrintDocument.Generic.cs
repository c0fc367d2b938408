// Stand-in for Patagames.Pdf.Net.Controls.WinForms.PdfPrintDocument and PrintSizeMode (not served): a
// PrintDocument printing each page of a PdfDocument as a picture that PDFium (Docnet.Core) draws,
// fitted to the printable area or at the page's own size.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using Docnet.Core;
using Docnet.Core.Models;
using Docnet.Core.Readers;

namespace Patagames.Pdf.Net.Controls.WinForms
{
    public enum PrintSizeMode
    {
        Fit,
        ActualSize
    }

    public class PdfPrintDocument : PrintDocument
    {
        private const double Scale = 2.0;
        private readonly PdfDocument _document;
        private IDocReader _reader;
        private int _page;

        public PdfPrintDocument(PdfDocument document)
        {
            _document = document;
        }

        public PrintSizeMode PrintSizeMode { get; set; } = PrintSizeMode.Fit;

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            _reader = DocLib.Instance.GetDocReader(_document.Path, _document.Password, new PageDimensions(Scale));
            _page = 0;
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            using (var page = _reader.GetPageReader(_page))
            using (var bitmap = new Bitmap(page.GetPageWidth(), page.GetPageHeight(), PixelFormat.Format32bppArgb))
            {
                var bgra = page.GetImage();
                var data = bitmap.LockBits(new Rectangle(0, 0, bitmap.Width, bitmap.Height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
                Marshal.Copy(bgra, 0, data.Scan0, bgra.Length);
                bitmap.UnlockBits(data);
                // The page at its own size in hundredths of an inch (PDF points are 1/72 inch).
                var size = new SizeF((float)(bitmap.Width / Scale * 100 / 72), (float)(bitmap.Height / Scale * 100 / 72));
                var area = e.MarginBounds;
                if (PrintSizeMode == PrintSizeMode.Fit)
                {
                    var zoom = Math.Min(area.Width / size.Width, area.Height / size.Height);
                    size = new SizeF(size.Width * zoom, size.Height * zoom);
                }
                e.Graphics.DrawImage(bitmap, area.X, area.Y, size.Width, size.Height);
            }
            _page++;
            e.HasMorePages = _page < _reader.GetPageCount();
        }

        protected override void OnEndPrint(PrintEventArgs e)
        {
            _reader?.Dispose();
            _reader = null;
            base.OnEndPrint(e);
        }
    }
}
