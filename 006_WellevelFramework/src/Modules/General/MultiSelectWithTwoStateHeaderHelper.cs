/*
 * Switches a GridView to check box row selection and hides the built-in header check box. In its
 * place it paints its own two-state check box in the selector column header. A click on that
 * header raises SelectAllClicked with action Refresh and index -1, and the subscriber does the
 * actual selecting. Attach must run first, because both handlers use _view and _edit.
 */
#region using

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

#endregion

namespace Wellevel.Framework.Modules.General
{
    public class MultiSelectWithTwoStateHeaderHelper
    {
        /// <summary>
        /// A CheckEdit added to the grid's repository only to supply the view info and painter for
        /// the header check box.
        /// </summary>
        private RepositoryItemCheckEdit _edit;
        private GridView _view;

        public void Attach(GridView view)
        {
            if (view == null)
                return;

            _view = view;
            // BeginUpdate, with EndUpdate in finally, batches the option changes into one redraw
            // even if a step throws.
            view.BeginUpdate();
            try
            {
                _edit = view.GridControl.RepositoryItems.Add("CheckEdit") as RepositoryItemCheckEdit;
                view.OptionsSelection.MultiSelect = true;
                view.Click += View_Click;
                view.CustomDrawColumnHeader += View_CustomDrawColumnHeader;

                view.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
                // The built-in header check box is turned off so that only the one drawn in
                // View_CustomDrawColumnHeader appears.
                view.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DefaultBoolean.False;
            }
            finally
            {
                view.EndUpdate();
            }
        }

        private void View_Click(object sender, EventArgs e)
        {
            // Click carries no coordinates, so the cursor position is converted to grid client
            // coordinates for the hit test.
            var pt = _view.GridControl.PointToClient(Control.MousePosition);

            var hit = _view.CalcHitInfo(pt);

            // Only a click on the header of the check box selector column counts; clicks on rows
            // or other headers are ignored.
            if (hit.InColumn && hit.Column != null && hit.Column.FieldName == "DX$CheckboxSelectorColumn")
                if (SelectAllClicked != null)
                    SelectAllClicked(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, -1));
        }

        private void View_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column != null)
            {
                if (e.Column.FieldName == "DX$CheckboxSelectorColumn")
                {
                    // The caption and inner elements are cleared so the painter draws just the
                    // empty header background. The check box then goes on top, and Handled
                    // suppresses the default drawing.
                    e.Info.Caption = null;
                    e.Info.InnerElements.Clear();
                    e.Painter.DrawObject(e.Info);
                    DrawCheckBox(e.Cache, e.Bounds, _view, e.Column);
                    e.Handled = true;
                }
            }
        }

        protected void DrawCheckBox(GraphicsCache cache, Rectangle r, GridView view, GridColumn column)
        {
            var viewInfo = _edit.CreateViewInfo() as CheckEditViewInfo;
            var painter = _edit.CreatePainter() as CheckEditPainter;

            if (viewInfo == null || painter == null)
                return;
            // The box is checked when at least one row is selected, so 1 of 50 selected rows
            // already shows checked; it is never drawn indeterminate.
            viewInfo.EditValue = view.SelectedRowsCount > 0;

            viewInfo.Bounds = r;
            viewInfo.CalcViewInfo(cache.Graphics);

            var args = new ControlGraphicsInfoArgs(viewInfo, cache, r);

            painter.Draw(args);
        }

        #region Nested type: SelectAllClickedEventHandler

        public delegate void SelectAllClickedEventHandler(object sender, SelectionChangedEventArgs e);

        #endregion

        public event SelectAllClickedEventHandler SelectAllClicked;
    }
}
