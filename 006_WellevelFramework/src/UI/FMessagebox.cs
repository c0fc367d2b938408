/*
 * Message dialog with OK and Cancel whose text is shown in a scrollable box, so long details
 * (lists of records, error texts) can be read in full.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Wellevel.Framework.UI
{
    public class FMessagebox : XtraForm
    {
        public FMessagebox(string message, string caption)
        {
            Text = caption;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(480, 260);
            MinimizeBox = false;
            MaximizeBox = false;

            // Every line break is made "\r\n", which the multiline TextBox needs to break a line:
            // "a\nb\r\nc" becomes "a\nb\nc", then "a\r\nb\r\nc". A null message shows an empty
            // box.
            var text = new TextBox
            {
                Multiline = true,
                ReadOnly = true,
                ScrollBars = ScrollBars.Vertical,
                Dock = DockStyle.Fill,
                Text = (message ?? "").Replace("\r\n", "\n").Replace("\n", "\r\n")
            };
            // Anchored right, so both buttons keep their distance to the right edge when the form
            // is resized.
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Right | AnchorStyles.Top, Location = new Point(300, 8) };
            var cancel = new Button { Text = "Annuleren", DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Right | AnchorStyles.Top, Location = new Point(390, 8) };
            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            buttons.Controls.Add(ok);
            buttons.Controls.Add(cancel);

            // Added after the text box, the button panel is docked first, so the filled text box
            // takes only the space above it.
            Controls.Add(text);
            Controls.Add(buttons);
            // Enter acts as OK and Escape as Cancel; each button's DialogResult closes a dialog
            // shown with ShowDialog and returns that result.
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }
}
