// Stand-in for DevExpress.XtraPrinting.PdfExportOptions (not served), and the PDF export of pages,
// handed on to PDFsharp (served): every brick is written as text, box or line at its place.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace DevExpress.XtraPrinting
{
    public class PdfExportOptions
    {
        public bool Compressed { get; set; } = true;
        /// <summary>
        /// ImageQuality is stored, but the writer below never reads it, so exported images do not
        /// follow it; in DevExpress it sets the JPEG quality of images in the PDF.
        /// </summary>
        public PdfJpegImageQuality ImageQuality { get; set; } = PdfJpegImageQuality.High;
        /// <summary>
        /// NeverEmbeddedFonts is kept without effect in this stub, since fonts are embedded by
        /// PDFsharp whatever it names; in DevExpress it lists fonts left out of the file.
        /// </summary>
        public string NeverEmbeddedFonts { get; set; }
        public PdfDocumentOptions DocumentOptions { get; } = new PdfDocumentOptions();
    }

    public class PdfDocumentOptions
    {
        public string Application { get; set; }
        public string Author { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// Subject is never written into the PDF's document information here, unlike DevExpress,
        /// which puts it in the file's metadata.
        /// </summary>
        public string Subject { get; set; }
    }

    internal static class PdfWriter
    {
        public static void Write(IEnumerable<Page> pages, Stream stream, PdfExportOptions options, string title)
        {
            options = options ?? new PdfExportOptions();
            SystemFontResolver.Install();
            var document = new PdfDocument();
            document.Info.Title = options.DocumentOptions.Title ?? title ?? "";
            document.Info.Author = options.DocumentOptions.Author ?? "";
            document.Info.Creator = options.DocumentOptions.Application ?? "";
            document.Options.CompressContentStreams = options.Compressed;
            foreach (var page in pages)
            {
                var pdfPage = document.AddPage();
                pdfPage.Width = XUnit.FromPoint(page.Size.Width);
                pdfPage.Height = XUnit.FromPoint(page.Size.Height);
                using (var g = XGraphics.FromPdfPage(pdfPage))
                {
                    if (page.Watermark != null)
                        using (var png = new MemoryStream())
                        {
                            page.Watermark.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                            png.Position = 0;
                            g.DrawImage(XImage.FromStream(png), 0, 0, page.Size.Width, page.Size.Height);
                        }
                    foreach (var b in page.Bricks) Draw(g, b);
                }
            }
            document.Save(stream, false);
        }

        private static void Draw(XGraphics g, Brick b)
        {
            var r = b.Rect;
            var pen = new XPen(XColor.FromArgb(b.ForeColor.ToArgb()), Math.Max(0.5, b.BorderWidth));
            if (b.IsLine) { g.DrawLine(pen, r.Left, r.Top + r.Height / 2, r.Right, r.Top + r.Height / 2); return; }
            if (!b.BackColor.IsEmpty && b.BackColor.A > 0) g.DrawRectangle(new XSolidBrush(XColor.FromArgb(b.BackColor.ToArgb())), r.X, r.Y, r.Width, r.Height);
            pen.Color = XColors.Black;
            if ((b.Borders & BorderSide.Left) != 0) g.DrawLine(pen, r.Left, r.Top, r.Left, r.Bottom);
            if ((b.Borders & BorderSide.Top) != 0) g.DrawLine(pen, r.Left, r.Top, r.Right, r.Top);
            if ((b.Borders & BorderSide.Right) != 0) g.DrawLine(pen, r.Right, r.Top, r.Right, r.Bottom);
            if ((b.Borders & BorderSide.Bottom) != 0) g.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Bottom);
            if (string.IsNullOrEmpty(b.Text) || b.Font == null) return;
            var style = (b.Font.Bold ? XFontStyleEx.Bold : 0) | (b.Font.Italic ? XFontStyleEx.Italic : 0);
            var font = new XFont(b.Font.FontFamily.Name, b.Font.SizeInPoints, style);
            var lines = b.Lines;
            r = b.TextBounds;
            double lineHeight = font.GetHeight(), top = r.Top + (r.Height - lines.Length * lineHeight) * b.VAlign / 2;
            var format = new XStringFormat { Alignment = (XStringAlignment)b.HAlign, LineAlignment = XLineAlignment.Near };
            var brush = new XSolidBrush(XColor.FromArgb(b.ForeColor.ToArgb()));
            for (int i = 0; i < lines.Length; i++)
                g.DrawString(lines[i], font, brush, new XRect(r.Left, top + i * lineHeight, r.Width, lineHeight), format);
        }
    }

    /// <summary>
    /// Finds TrueType files for PDFsharp in the system's font folders: the family's own file where one is
    /// named after it, else a sans or serif face of the system (DejaVu, Liberation or Arial/Times).
    /// </summary>
    internal class SystemFontResolver : IFontResolver
    {
        private static readonly object Lock = new object();
        private readonly Dictionary<string, string> _files = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public static void Install()
        {
            lock (Lock) if (GlobalFontSettings.FontResolver == null) GlobalFontSettings.FontResolver = new SystemFontResolver();
        }

        private SystemFontResolver()
        {
            var dirs = new[] { Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "/usr/share/fonts", "/usr/local/share/fonts",
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".fonts") };
            foreach (var dir in dirs.Where(d => !string.IsNullOrEmpty(d) && Directory.Exists(d)))
                foreach (var file in Directory.GetFiles(dir, "*.ttf", SearchOption.AllDirectories))
                    if (!_files.ContainsKey(Path.GetFileNameWithoutExtension(file))) _files[Path.GetFileNameWithoutExtension(file)] = file;
        }

        public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
        {
            var own = familyName.Replace(" ", "");
            if (!bold && !italic && _files.ContainsKey(own)) return new FontResolverInfo(own);
            bool serif = familyName.IndexOf("Times", StringComparison.OrdinalIgnoreCase) >= 0 || familyName.IndexOf("Serif", StringComparison.OrdinalIgnoreCase) >= 0;
            var suffix = bold && italic ? 3 : bold ? 1 : italic ? 2 : 0;
            var candidates = serif
                ? new[] { new[] { "DejaVuSerif", "DejaVuSerif-Bold", "DejaVuSerif-Italic", "DejaVuSerif-BoldItalic" }, new[] { "LiberationSerif-Regular", "LiberationSerif-Bold", "LiberationSerif-Italic", "LiberationSerif-BoldItalic" }, new[] { "times", "timesbd", "timesi", "timesbi" } }
                : new[] { new[] { "DejaVuSans", "DejaVuSans-Bold", "DejaVuSans-Oblique", "DejaVuSans-BoldOblique" }, new[] { "LiberationSans-Regular", "LiberationSans-Bold", "LiberationSans-Italic", "LiberationSans-BoldItalic" }, new[] { "arial", "arialbd", "ariali", "arialbi" } };
            var face = candidates.Select(c => c[suffix]).FirstOrDefault(_files.ContainsKey)
                       ?? candidates.Select(c => c[0]).FirstOrDefault(_files.ContainsKey) ?? _files.Keys.FirstOrDefault();
            return face == null ? null : new FontResolverInfo(face);
        }

        public byte[] GetFont(string faceName) => File.ReadAllBytes(_files[faceName]);
    }
}
