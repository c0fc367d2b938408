/*
 * Dialog that edits a report parameter object T in a vertical grid and prints the report from it.
 * The constructor wraps the parameters in a DataContext, replaces the normal save button with a
 * save-settings function button, and loads stored settings. On Load, the grid is bound to that
 * DataContext and then handed to the parameters for their own setup. Grid events are forwarded to
 * the parameter object, which owns all report-specific behaviour. Printing first saves the form's
 * edits and closes the dialog only when PrintReport succeeds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Wellevel.Framework.Lookup;

using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;

using Cytato.Generic.Controls;
using Cytato.Generic.Forms;
using Cytato.Generic.Helper;
using DevExpress.XtraBars;
using Cytato.Generic.Vertalingen.Literals;
using Wellevel.Framework.Extensions;
using Wellevel.Framework.Data;

namespace Cytato.Generic.Reports
{
    public partial class FAfdrukParams<T> : Cytato.Generic.Forms.FGenericEditForm where T : AfdrukParams<T>
    {
        /// <summary>
        /// Set only by the parameterised constructor and shared by every handler below; the
        /// parameterless constructor leaves it null.
        /// </summary>
        private readonly T _afdrukparams;
        protected UGenericEditControl uAfdrukParameters;

        /// <summary>
        /// Ctor
        /// </summary>
        public FAfdrukParams()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="afdrukparams">Afdrukparams object</param>
        /// <param name="saveSettingsVisible">Default value = false</param>
        public FAfdrukParams(T afdrukparams, bool saveSettingsVisible = false, int width = 0, int height = 0)
        {
            components = null;

            _afdrukparams = afdrukparams;
            InitializeComponent();

            // FAfdrukParams_Load binds the grid to this DataContext, so it must be assigned before
            // the form loads.
            DataContext = new DataContext<T>(afdrukparams);
            nbPrint.Visible = true;

            this.SaveButtonVisible = false;
            // The function button calls SaveSettings on the parameter object, and
            // saveSettingsVisible controls whether it is shown.
            var i = AddFunctionButton(Cytato.Generic.Vertalingen.Literals.Resources.FAfdrukParams_FAfdrukParams_Instellingen_opslaan, global::Cytato.Generic.Properties.Resources.star_blue, SaveSettings);
            i.Visible = saveSettingsVisible;

            // Stored settings are loaded before the grid is bound on Load, so the grid opens with
            // the saved values.
            afdrukparams?.LoadSettings();

            this.Text = afdrukparams.RapportTitle;
            this.ClsGuid = afdrukparams.GetType().ClsGuid();

            // Both dimensions must be non-zero; for example, width 800 with height 0 keeps the
            // designer size.
            if (width != 0 && height != 0)
                this.Size = new Size(width, height);
        }

        private void SaveSettings(object sender) => _afdrukparams?.SaveSettings();

        private void FAfdrukParams_PrintButtonClicked(object sender)
        {
            // If Save returns false, nothing is printed and the form stays open.
            if (!this.Save())
                return;

            // PrintReport gets the grid control. When it returns false, DialogResult is reset to
            // None so the dialog does not close with a result.
            if (!_afdrukparams.PrintReport(false, uAfdrukParameters))
            {
                DialogResult = DialogResult.None;
                return;
            }
            // Both a successful print and cancel set Statechange before closing.
            _afdrukparams.TransactionState = TransactionState.Statechange;
            this.Close();
        }

        private void FAfdrukParams_CancelButtonClicked(object sender)
        {
            _afdrukparams.TransactionState = TransactionState.Statechange;
            this.Close();
        }

        private void FAfdrukParams_Load(object sender, EventArgs e)
        {
            // The grid must be bound before Load lets the parameters configure it, because their
            // setup works on the bound grid.
            uAfdrukParameters.SetDataContext<T>(DataContext);
            _afdrukparams?.Load(uAfdrukParameters);
        }

        private void uAfdrukParameters_CellValueChangedVGrid(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            _afdrukparams?.CellValueChanged(uAfdrukParameters, e);
        }

        private void uAfdrukParameters_LookupEditCreated(IRepositoryItemExtendedBase sender)
        {
            _afdrukparams?.LookupEditCreated(sender);
        }

        private void uAfdrukParameters_LookupSelectionChanged(IRepositoryItemExtendedBase sender)
        {
            _afdrukparams?.LookupSelectionChanged(sender);
        }

        private void uAfdrukParameters_EditValueCleared(object sender, EditorRow row)
        {
            _afdrukparams?.EditValueCleared(sender, row);
        }

        private void uAfdrukParameters_CustomRecordCellEditForEditing(object sender, DevExpress.XtraVerticalGrid.Events.GetCustomRowCellEditEventArgs e)
        {
            _afdrukparams?.CustomRecordCellEditForEditing(uAfdrukParameters, e);
        }
    }
}
