/*
 * Lets the user pick one of several report layouts linked to the same report (name and type of
 * each link's design); SelectedID is the chosen link's ID.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Cytato.Data.Modules.RPT.Data;
using Cytato.Generic.Vertalingen.Literals;

namespace Cytato.Generic.Reports
{
    /// <summary>
    /// Works as a modal pick list; the caller reads SelectedID once the dialog result is OK.
    /// </summary>
    public class ReportSelection : XtraForm
    {
        /// <summary>
        /// Allows one selection and keeps it highlighted when focus leaves, so Accept reads at most
        /// one item.
        /// </summary>
        private readonly ListView _list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false };

        /// <summary>
        /// Stays -1 unless a row is accepted, so cancelling or closing the form leaves -1.
        /// </summary>
        public int SelectedID { get; private set; } = -1;

        public ReportSelection(IList<RapportLink> rapportLinks)
        {
            Size = new Size(500, 300);
            StartPosition = FormStartPosition.CenterParent;
            _list.Columns.Add(Resources.ReportSelection_ReportSelection_Naam, 320);
            _list.Columns.Add(Resources.ReportSelection_ReportSelection_Type, 140);
            foreach (var link in rapportLinks)
            {
                // The name column falls back from the design's name to the report's description.
                // Tag holds the link ID as a boxed int, which Accept unboxes.
                _list.Items.Add(new ListViewItem(new[] { link.RapportDesign?.Naam ?? link.Rapport?.Omschrijving, link.RapportDesign?.RapportType.ToString() }) { Tag = link.ID });
            }
            // Preselecting the first row lets OK work at once. With an empty list nothing is
            // selected and OK does nothing.
            if (_list.Items.Count > 0)
                _list.Items[0].Selected = true;
            _list.DoubleClick += (s, e) => Accept();

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            var cancel = new SimpleButton { Text = Vertalingen.GenericResources.Resources.btnCancel_Caption, DialogResult = DialogResult.Cancel };
            // OK has no DialogResult of its own; Accept sets one only when a row is selected, and
            // that closes the form.
            var ok = new SimpleButton { Text = Vertalingen.GenericResources.Resources.btnSelect_Caption };
            ok.Click += (s, e) => Accept();
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            CancelButton = cancel;
            // The list is added before the button panel, so the panel docks to the bottom first
            // and the filled list takes the space that remains.
            Controls.Add(_list);
            Controls.Add(buttons);
        }

        private void Accept()
        {
            if (_list.SelectedItems.Count == 0)
                return;
            SelectedID = (int)_list.SelectedItems[0].Tag;
            DialogResult = DialogResult.OK;
        }
    }
}
