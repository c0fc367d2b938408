// Stand-in for DevExpress.XtraGrid.Controls.FindControl (not served): the find panel above the rows, a text box
// whose text filters the view's rows.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Controls
{
    public class FindControl : Panel
    {
        public FindControl()
        {
            Height = 28;
            Padding = new Padding(4);
            FindEdit.Dock = DockStyle.Fill;
            Controls.Add(FindEdit);
            FindEdit.TextChanged += (s, e) => FindTextChanged?.Invoke(this, EventArgs.Empty);
        }

        public TextBox FindEdit { get; } = new TextBox();

        internal event EventHandler FindTextChanged;
    }
}
