// Stand-in for Patagames.Pdf.Net.Controls.WinForms.PdfViewer (the SDK's viewer control, not served): a scrolling
// panel showing each page as a picture that PDFium (Docnet.Core) draws; FitToHeight sizes pages to the panel's height.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Docnet.Core;
using Docnet.Core.Models;

namespace Patagames.Pdf.Net.Controls.WinForms
{
    public enum SizeModes
    {
        Zoom,
        FitToHeight,
        FitToWidth,
        FitToSize
    }

    public class PdfViewer : Panel
    {
        private const int RenderHeight = 1200;
        private readonly List<PictureBox> _pages = new List<PictureBox>();

        public PdfViewer()
        {
            AutoScroll = true;
            BackColor = SystemColors.ControlDark;
        }

        public SizeModes SizeMode { get; set; }

        public void LoadDocument(string path, string password)
        {
            CloseDocument();
            using (var reader = DocLib.Instance.GetDocReader(path, password, new PageDimensions(RenderHeight, RenderHeight)))
            {
                for (var i = 0; i < reader.GetPageCount(); i++)
                {
                    using (var page = reader.GetPageReader(i))
                        _pages.Add(new PictureBox { Image = ToBitmap(page.GetImage(), page.GetPageWidth(), page.GetPageHeight()), SizeMode = PictureBoxSizeMode.Zoom, BackColor = Color.White });
                }
            }
            Controls.AddRange(_pages.ToArray());
            LayoutPages();
        }

        public void CloseDocument()
        {
            foreach (var page in _pages)
            {
                Controls.Remove(page);
                page.Image.Dispose();
                page.Dispose();
            }
            _pages.Clear();
        }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            LayoutPages();
        }

        private void LayoutPages()
        {
            var y = 0;
            foreach (var page in _pages)
            {
                // Only FitToHeight scales the pages here; Zoom, FitToWidth and FitToSize all show
                // each page at its rendered size, while the SDK's viewer fits pages to the panel's
                // width or whole area for the last two.
                var height = SizeMode == SizeModes.FitToHeight ? Math.Max(ClientSize.Height - 8, 1) : page.Image.Height;
                page.Bounds = new Rectangle(4 + AutoScrollPosition.X, 4 + y + AutoScrollPosition.Y, page.Image.Width * height / page.Image.Height, height);
                y += height + 8;
            }
        }

        // PDFium hands back BGRA rows, the layout of a 32-bit ARGB bitmap; blank (transparent) paper is shown white.
        private static Bitmap ToBitmap(byte[] bgra, int width, int height)
        {
            var bitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            var data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            Marshal.Copy(bgra, 0, data.Scan0, bgra.Length);
            bitmap.UnlockBits(data);
            var page = new Bitmap(width, height);
            using (var g = Graphics.FromImage(page))
            {
                g.Clear(Color.White);
                g.DrawImage(bitmap, 0, 0);
            }
            bitmap.Dispose();
            return page;
        }
    }
}
