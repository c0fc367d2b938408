// Stand-in for DevExpress.XtraEditors.SplitContainerControl and SplitGroupPanel (not served): two panels (Controls[0] and
// [1]) with a draggable bar between them, side by side when Horizontal; SplitterPosition is the size of the fixed panel
// (Panel2 when FixedPanel is Panel2, else Panel1). OnLoaded runs once when the control is first created.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class SplitGroupPanel : Panel
    {
        /// <summary>
        /// MinSize is stored but the layout never applies it; in DevExpress it limits how far the
        /// splitter can shrink the panel.
        /// </summary>
        public int MinSize { get; set; } = 10;
        public bool ShowCaption { get; set; }
    }

    public class SplitContainerControl : Control, ISupportInitialize
    {
        const int BarSize = 5;
        readonly Control bar = new Control { BackColor = SystemColors.ControlDark };
        bool horizontal = true, dragging;
        int splitterPosition = 100;
        SplitFixedPanel fixedPanel = SplitFixedPanel.Panel1;

        public SplitContainerControl()
        {
            Controls.Add(Panel1);
            Controls.Add(Panel2);
            Controls.Add(bar);
            Size = new Size(400, 200);
            bar.MouseDown += (s, e) => { dragging = true; bar.Capture = true; };
            bar.MouseUp += (s, e) => { dragging = false; bar.Capture = false; };
            bar.MouseMove += (s, e) =>
            {
                if (!dragging) return;
                var p = PointToClient(bar.PointToScreen(e.Location));
                int pos = horizontal ? p.X : p.Y;
                int total = horizontal ? Width : Height;
                SplitterPosition = fixedPanel == SplitFixedPanel.Panel2 ? total - pos - BarSize : pos;
            };
            UpdateCursor();
        }

        public SplitGroupPanel Panel1 { get; } = new SplitGroupPanel { Name = "Panel1" };
        public SplitGroupPanel Panel2 { get; } = new SplitGroupPanel { Name = "Panel2" };

        public bool Horizontal { get => horizontal; set { horizontal = value; UpdateCursor(); PerformLayout(); } }
        public SplitFixedPanel FixedPanel { get => fixedPanel; set { fixedPanel = value; PerformLayout(); } }
        public int SplitterPosition { get => splitterPosition; set { splitterPosition = Math.Max(0, value); PerformLayout(); SplitterPositionChanged?.Invoke(this, EventArgs.Empty); } }
        public bool IsSplitterFixed { get => !bar.Enabled; set => bar.Enabled = !value; }

        public event EventHandler SplitterPositionChanged;

        void UpdateCursor() => bar.Cursor = horizontal ? Cursors.VSplit : Cursors.HSplit;

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int total = horizontal ? ClientSize.Width : ClientSize.Height;
            int fixedSize = Math.Min(Math.Max(splitterPosition, 0), Math.Max(0, total - BarSize));
            int first = fixedPanel == SplitFixedPanel.Panel2 ? total - BarSize - fixedSize : fixedSize;
            int second = Math.Max(0, total - first - BarSize);
            if (horizontal)
            {
                Panel1.SetBounds(0, 0, first, ClientSize.Height);
                bar.SetBounds(first, 0, BarSize, ClientSize.Height);
                Panel2.SetBounds(first + BarSize, 0, second, ClientSize.Height);
            }
            else
            {
                Panel1.SetBounds(0, 0, ClientSize.Width, first);
                bar.SetBounds(0, first, ClientSize.Width, BarSize);
                Panel2.SetBounds(0, first + BarSize, ClientSize.Width, second);
            }
        }

        bool loaded;

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!loaded) { loaded = true; OnLoaded(); }
        }

        /// <summary>Runs once, when the control is first created.</summary>
        protected virtual void OnLoaded() { }

        /// <summary>
        /// Both are empty, so nothing is held back between them, unlike DevExpress, which defers
        /// layout updates until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }
}
