// Stand-in for DevExpress.XtraWaitForm.WaitForm and ProgressPanel (not served): a borderless form; the panel shows a
// caption, a description and a running progress bar.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraSplashScreen;

namespace DevExpress.XtraWaitForm
{
    public class WaitForm : SplashFormBase
    {
        public WaitForm() { BackColor = SystemColors.Window; }

        public virtual void SetCaption(string caption) { foreach (Control c in Controls) if (c is ProgressPanel p) p.Caption = caption; }
        public virtual void SetDescription(string description) { foreach (Control c in Controls) if (c is ProgressPanel p) p.Description = description; }
    }

    public class ProgressPanel : Control
    {
        readonly Label caption = new Label { Dock = DockStyle.Top, Height = 22, Text = "Please Wait", Font = new Font(SystemFonts.DefaultFont.FontFamily, 11f) };
        readonly Label description = new Label { Dock = DockStyle.Top, Height = 20, Text = "Loading ..." };
        readonly ProgressBar bar = new ProgressBar { Dock = DockStyle.Bottom, Height = 10, Style = ProgressBarStyle.Marquee };

        public ProgressPanel()
        {
            Controls.Add(bar);
            Controls.Add(description);
            Controls.Add(caption);
            Size = new Size(246, 66);
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
            AppearanceCaption.Changed += (s, e) => AppearanceCaption.ApplyTo(caption);
            AppearanceDescription.Changed += (s, e) => AppearanceDescription.ApplyTo(description);
        }

        public string Caption { get => caption.Text; set => caption.Text = value; }
        public string Description { get => description.Text; set => description.Text = value; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDescription { get; } = new AppearanceObject();
        /// <summary>
        /// These two values are stored but never used in drawing in this stub, unlike DevExpress,
        /// where they set the thickness of the animation elements and the horizontal offset of the
        /// image.
        /// </summary>
        public int BarAnimationElementThickness { get; set; }
        public int ImageHorzOffset { get; set; }
        public bool ShowCaption { get => caption.Visible; set => caption.Visible = value; }
        public bool ShowDescription { get => description.Visible; set => description.Visible = value; }
    }
}
