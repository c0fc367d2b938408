// Stand-in for DevExpress PrintableComponentLink (not served): lays the text of a component (a
// document server's Text) out on pages of its paper size in the printing system.
using System;
using System.Drawing;
using System.Drawing.Printing;

namespace DevExpress.XtraPrinting
{
    public class PrintableComponentLink : IDisposable
    {
        private const float Margin = 72;

        public PrintableComponentLink(PrintingSystemBase printingSystem) { PrintingSystem = printingSystem; }

        public PrintingSystemBase PrintingSystem { get; }
        public object Component { get; set; }
        public PaperKind PaperKind { get; set; } = PaperKind.A4;
        public string PaperName { get; set; }
        public bool Landscape { get; set; }

        public void CreateDocument()
        {
            // Only the component's Text (or its ToString) is laid out, in one fixed font, and any
            // paper kind other than Letter gets the A4 size, whereas DevExpress prints the
            // component's own formatted content on the paper chosen.
            var text = Component?.GetType().GetProperty("Text")?.GetValue(Component) as string ?? Component?.ToString() ?? "";
            var size = PaperKind == PaperKind.Letter ? new SizeF(612, 792) : new SizeF(595, 842);
            if (Landscape) size = new SizeF(size.Height, size.Width);
            var font = new Font("Times New Roman", 11);
            float lineHeight = TextMeasure.LineHeight(font);
            PrintingSystem.Pages.Clear();
            Page page = null;
            float y = 0;
            foreach (var line in TextMeasure.Wrap(text, font, size.Width - 2 * Margin).Split('\n'))
            {
                if (page == null || y + lineHeight > size.Height - Margin)
                {
                    page = new Page(size);
                    PrintingSystem.Pages.Add(page);
                    y = Margin;
                }
                page.Bricks.Add(new Brick { Rect = new RectangleF(Margin, y, size.Width - 2 * Margin, lineHeight), Text = line, Font = font });
                y += lineHeight;
            }
        }

        public void Dispose() { }
    }
}
