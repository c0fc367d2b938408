/*
 * Asks the name under which the searcher's current layout is saved, proposing the name of the
 * preset in use.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Cytato.Generic.Vertalingen.Literals;

namespace Cytato.Generic.Forms
{
    /// <summary>
    /// Small modal dialog built entirely in code: a text box docked at the top and a right-to-left
    /// button row at the bottom holding Cancel and Save. The caller passes in the preset in use and
    /// reads PresetName once the dialog returns OK; Cancel and the Escape key close it with Cancel.
    /// </summary>
    public class FSearchPresetSave : XtraForm
    {
        private readonly TextEdit _txtName = new TextEdit { Dock = DockStyle.Top };
        private readonly string _presetName;

        /// <summary>
        /// Trimmed, so a name made only of spaces counts as empty and can never confirm the dialog.
        /// </summary>
        public string PresetName => _txtName.Text.Trim();

        public FSearchPresetSave(string presetName)
        {
            _presetName = presetName;
            Size = new Size(400, 120);
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            var cancel = new SimpleButton { Text = Vertalingen.GenericResources.Resources.btnCancel_Caption, DialogResult = DialogResult.Cancel };
            var ok = new SimpleButton { Text = Resources.CustomPrintDialog_CustomPrintDialog_Opslaan };
            // Save has no DialogResult of its own, so the dialog closes as OK only when the
            // trimmed name is not empty; otherwise the click, or Enter through AcceptButton,
            // leaves it open.
            ok.Click += (s, e) => { if (PresetName.Length > 0) DialogResult = DialogResult.OK; };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.Add(_txtName);
            Controls.Add(buttons);
            Load += FSearchPresetSave_Load;
        }

        private void FSearchPresetSave_Load(object sender, EventArgs e)
        {
            // The title and the proposed name are filled on Load, so the box opens holding the
            // name of the preset in use, ready to keep or to replace.
            Text = string.Format(Resources.FSearchPresetSave_FSearchPresetSave_Load_Opslaan_als___0__, _presetName);
            _txtName.Text = _presetName;
        }
    }
}
