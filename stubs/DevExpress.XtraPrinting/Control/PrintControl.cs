// Stand-in for DevExpress.XtraPrinting.Control.PrintControl (not served): a scrolling control that
// draws the pages of its printing system one below the other; and a plain preview form around it.
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting.Control
{
    public class PrintControl : ScrollableControl, IPrintControl
    {
        private const float Gap = 10;
        private PrintingSystemBase _printingSystem = new PrintingSystem();

        public PrintControl()
        {
            AutoScroll = true;
            BackColor = SystemColors.AppWorkspace;
            DoubleBuffered = true;
        }

        public PrintingSystemBase PrintingSystem
        {
            get => _printingSystem;
            set { _printingSystem = value ?? new PrintingSystem(); UpdatePages(); }
        }

        /// <summary>Call after the printing system's pages changed.</summary>
        public void UpdatePages()
        {
            var pages = _printingSystem.Pages;
            float width = pages.Count == 0 ? 0 : pages.Max(p => p.Size.Width), height = pages.Sum(p => p.Size.Height + Gap);
            AutoScrollMinSize = new Size((int)(Zoom * (width + 2 * Gap)), (int)(Zoom * (height + Gap)));
            Invalidate();
        }

        private const float Zoom = 96f / 72f;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            g.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            g.ScaleTransform(Zoom, Zoom);
            float top = Gap;
            foreach (var page in _printingSystem.Pages)
            {
                var state = g.Save();
                g.TranslateTransform(Gap, top);
                g.FillRectangle(Brushes.White, new RectangleF(PointF.Empty, page.Size));
                PageDrawer.Draw(g, page);
                g.Restore(state);
                top += page.Size.Height + Gap;
            }
        }
    }

    /// <summary>A window showing a printing system's pages, with print and PDF commands.</summary>
    internal class PrintPreviewForm : Form
    {
        public PrintPreviewForm(PrintingSystemBase printingSystem)
        {
            Text = printingSystem.Document.Name ?? "";
            Size = new Size(900, 1000);
            var control = new PrintControl { Dock = DockStyle.Fill, PrintingSystem = printingSystem };
            var tools = new ToolStrip();
            tools.Items.Add("Print", null, (s, e) => printingSystem.PrintDialog());
            tools.Items.Add("PDF", null, (s, e) =>
            {
                using (var dialog = new SaveFileDialog { Filter = "PDF|*.pdf", InitialDirectory = printingSystem.ExportOptions.PrintPreview.DefaultDirectory ?? "" })
                    if (dialog.ShowDialog(this) == DialogResult.OK) printingSystem.ExportToPdf(dialog.FileName);
            });
            Controls.Add(control);
            Controls.Add(tools);
        }
    }
}
