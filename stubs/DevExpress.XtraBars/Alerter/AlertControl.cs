// Stand-in for DevExpress.XtraBars.Alerter (AlertControl, AlertInfo, AlertButton and their events) (not served): Show
// opens a small window at the bottom right of the screen with the caption, text, image and buttons; it closes after a
// few seconds. Clicking the window raises AlertClick, a button ButtonClick.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Alerter
{
    public class AlertInfo
    {
        public AlertInfo(string caption, string text) { Caption = caption; Text = text; }
        public AlertInfo(string caption, string text, Image image) : this(caption, text) { Image = image; }
        public string Caption { get; set; }
        public string Text { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
    }

    public class AlertButtonImageOptions { public Image Image { get; set; } }

    public class AlertButton
    {
        public AlertButton() { }
        public AlertButton(Image image) { ImageOptions.Image = image; }
        public string Name { get; set; }
        public string Hint { get; set; }
        public AlertButtonImageOptions ImageOptions { get; } = new AlertButtonImageOptions();
    }

    public class AlertButtonCollection : Collection<AlertButton> { }

    /// <summary>The window that shows one alert.</summary>
    public class AlertFormCore : Form
    {
        internal AlertFormCore(AlertControl owner, AlertInfo info)
        {
            Info = info;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            Size = new Size(320, 110);
            Text = info.Caption;
            var picture = new PictureBox { Image = info.Image, Dock = DockStyle.Left, Width = info.Image == null ? 0 : 40, SizeMode = PictureBoxSizeMode.CenterImage };
            // With AllowHtmlText set, this stub only turns <br> into a line break and drops every
            // other tag, so the formatting is lost; the library renders the HTML-style tags as
            // formatting.
            var text = new Label { Text = owner.AllowHtmlText ? StripTags(info.Text) : info.Text, Dock = DockStyle.Fill, Padding = new Padding(4) };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 28, FlowDirection = FlowDirection.RightToLeft };
            foreach (var b in owner.Buttons)
            {
                var btn = new Button { Image = b.ImageOptions.Image, Text = b.ImageOptions.Image == null ? b.Name : "", Size = new Size(26, 24), Tag = b };
                btn.Click += (s, e) => owner.RaiseButtonClick(this, (AlertButton)((Control)s).Tag);
                buttons.Controls.Add(btn);
            }
            Controls.Add(text);
            Controls.Add(picture);
            Controls.Add(buttons);
            EventHandler click = (s, e) => owner.RaiseAlertClick(this);
            text.Click += click;
            picture.Click += click;
            var area = Screen.PrimaryScreen.WorkingArea;
            Location = new Point(area.Right - Width - 8, area.Bottom - Height - 8);
            var timer = new Timer { Interval = owner.AutoFormDelay };
            timer.Tick += (s, e) => { timer.Dispose(); Close(); };
            timer.Start();
        }

        public AlertInfo Info { get; }

        static string StripTags(string html) => html == null ? "" : System.Text.RegularExpressions.Regex.Replace(html.Replace("<br>", "\n"), "<[^>]*>", "");
    }

    public class AlertClickEventArgs : EventArgs
    {
        public AlertClickEventArgs(AlertInfo info, AlertFormCore form) { Info = info; AlertForm = form; }
        public AlertInfo Info { get; }
        public AlertFormCore AlertForm { get; }
    }
    public delegate void AlertClickEventHandler(object sender, AlertClickEventArgs e);

    public class AlertButtonClickEventArgs : EventArgs
    {
        public AlertButtonClickEventArgs(AlertButton button, AlertInfo info, AlertFormCore form) { Button = button; Info = info; AlertForm = form; }
        public AlertButton Button { get; }
        public AlertInfo Info { get; }
        public AlertFormCore AlertForm { get; }
        public string ButtonName => Button?.Name;
    }
    public delegate void AlertButtonClickEventHandler(object sender, AlertButtonClickEventArgs e);

    public class AlertControl : Component
    {
        public AlertControl() { }
        public AlertControl(IContainer container) : this() { container?.Add(this); }

        public bool AllowHtmlText { get; set; }
        public int AutoFormDelay { get; set; } = 7000;
        public AlertButtonCollection Buttons { get; } = new AlertButtonCollection();

        public event AlertClickEventHandler AlertClick;
        public event AlertButtonClickEventHandler ButtonClick;

        /// <summary>
        /// The owner argument is ignored here. Each alert window is placed at the same bottom-right
        /// point, so several alerts shown together overlap. The library stacks them on the screen
        /// instead.
        /// </summary>
        public void Show(Form owner, AlertInfo info) => new AlertFormCore(this, info).Show();
        public void Show(Form owner, string caption, string text) => Show(owner, new AlertInfo(caption, text));
        public void Show(Form owner, string caption, string text, Image image) => Show(owner, new AlertInfo(caption, text, image));

        internal void RaiseAlertClick(AlertFormCore form) => AlertClick?.Invoke(this, new AlertClickEventArgs(form.Info, form));
        internal void RaiseButtonClick(AlertFormCore form, AlertButton button) => ButtonClick?.Invoke(this, new AlertButtonClickEventArgs(button, form.Info, form));
    }
}
