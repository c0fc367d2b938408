/*
 * A dialog that shows the caller's LaVolmachtNp list in a grid, where the user ticks rows and may
 * type another proxy holder's name. Ticking a row whose owner itself holds proxies in the
 * meeting's VolmachtCollection offers to tick the rows of the owners who gave those proxies as
 * well. After an OK result the caller reads back the Check flags in Lijst and the Volmachthebber
 * field.
 */
using Wellevel.Framework.UI;
using Cytato.Data.Ava.Modules.AVA.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace AVA.Modules.AVA
{
    public partial class FEditLaattijdigeAankomst : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The caller's list itself is stored, not a copy, so Check flags set here are visible to
        /// the caller after the dialog closes.
        /// </summary>
        public IList<LaVolmachtNp> Lijst;
        /// <summary>
        /// Set only when Save is pressed with non-empty text; otherwise it keeps its previous
        /// value, null by default.
        /// </summary>
        public string Volmachthebber;
        private readonly string _aanwezigheid;
        private readonly AlgemeneVergadering _algemeneVergadering;

        public FEditLaattijdigeAankomst(IList<LaVolmachtNp> lijst, string aanwezigheid, string anderdanEigenaar, AlgemeneVergadering algemeneVergadering)
        {
            InitializeComponent();
            Lijst = lijst;
            Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            lblVolmachthebber.Text = "Volmachthebber anders dan " + aanwezigheid + ":";
            textEdit1.Text = anderdanEigenaar;
            _algemeneVergadering = algemeneVergadering;
            _aanwezigheid = aanwezigheid;
        }

        private void bttnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void bttnSave_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            // An empty text box leaves Volmachthebber untouched.
            if (!string.IsNullOrEmpty(textEdit1.Text))
            {
                Volmachthebber = textEdit1.Text;
            }
            Close();
        }

        private void FEditLaattijdigeAankomst_Load(object sender, EventArgs e)
        {
            uVolmachten.SetData(Lijst);
            uVolmachten.SetAllButtonsVisible(false);
            uVolmachten.SetTitle("Heeft volmacht(en) bij voor");
            // The column names must match LaVolmachtNp properties; Id is hidden and Privatief,
            // Aandeel and Eigenaar are made read-only.
            uVolmachten.ReturnGrid().Columns["Id"].Visible = false;
            uVolmachten.ReturnGrid().Columns["Privatief"].OptionsColumn.AllowEdit = false;
            uVolmachten.ReturnGrid().Columns["Aandeel"].OptionsColumn.AllowEdit = false;
            uVolmachten.ReturnGrid().Columns["Eigenaar"].OptionsColumn.AllowEdit = false;
            uVolmachten.ReturnGrid().OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            uVolmachten.ReturnGrid().OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;

        }

        private void uVolmachten_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Commits the pending cell edit first, so the row object already holds the new value
            // before it is read.
            uVolmachten.ReturnGrid().CloseEditor();
            // Only ticking a row reacts; unticking does nothing, and rows ticked by an earlier
            // cascade stay ticked.
            if (e.Column.Name == "Check" && (bool)e.Value)
            {
                var row = uVolmachten.ReturnGrid().GetRow(e.RowHandle);
                var volmachthebber = row as LaVolmachtNp;
                if (volmachthebber != null)
                {
                    volmachthebber.Check = true;
                    // Example: ticking the row with Id 5, where the collection has proxies with
                    // Volmachthebber 5 and Eigenaar 8 and 9, ticks the rows with Id 8 and 9 after
                    // Yes; owners missing from Lijst are skipped.
                    if (_algemeneVergadering.VolmachtCollection.Any(a => a.Volmachthebber == volmachthebber.Id))
                    {
                        // The prompt names the typed holder, or falls back to aanwezigheid when
                        // the text box is empty.
                        var volmachthebberMessage = textEdit1.Text != string.Empty ? textEdit1.Text : _aanwezigheid;
                        var volmachtGegevensOvernemen = "Eigenaar " + volmachthebber.Eigenaar + " heeft volmachten in zijn bezit wenst u deze over te zetten naar " + volmachthebberMessage;
                        if (Wellevel.Framework.UI.MessageBox.ShowYesNo(volmachtGegevensOvernemen, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            foreach (var volmacht in _algemeneVergadering.VolmachtCollection)
                            {
                                if (volmacht.Volmachthebber == volmachthebber.Id)
                                {
                                    var volmachtNp = Lijst.FirstOrDefault(a => a.Id == volmacht.Eigenaar);
                                    if (volmachtNp != null)
                                    {
                                        volmachtNp.Check = true;
                                    }
                                }
                            }
                            // Check was set on the objects directly rather than through the grid,
                            // so the view is refreshed to show it.
                            uVolmachten.RefreshGridview();
                        } 
                    }




                }
            }

        }


    }
}
