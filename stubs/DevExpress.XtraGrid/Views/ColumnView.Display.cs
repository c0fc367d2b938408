// Stand-in for the drawing side of DevExpress.XtraGrid.Views.Base.ColumnView (not served): the rows are shown in a
// DataGridView in virtual mode (cells ask the view for their text), with an optional new-item row, check box
// selector column and footer of summaries; the DataGridView's mouse, key, focus and selection activity is turned
// into the view's events, with the view as sender.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract partial class ColumnView
    {
        internal const string CheckSelectorFieldName = "DX$CheckboxSelectorColumn";
        GridDisplay _display;
        Panel _host;
        Label _footer;
        bool _syncing;
        readonly GridColumn _selectorColumn = new GridColumn { FieldName = CheckSelectorFieldName, Name = CheckSelectorFieldName };

        /// <summary>Where the new-item row shows (GridView's OptionsView), None for other views.</summary>
        protected virtual NewItemRowPosition NewItemRowPositionCore => NewItemRowPosition.None;
        protected virtual bool ShowCheckSelector => false;
        protected virtual bool ShowFooterCore => false;
        protected virtual bool ShowAutoFilterRowCore => false;
        /// <summary>Lets a view set up the DataGridView (lines, headers, column sizing…).</summary>
        protected virtual void ApplyDisplayOptions(DataGridView grid) { }

        bool NewItemRowShown => NewItemRowPositionCore != NewItemRowPosition.None && OptionsBehavior.Editable
            && OptionsBehavior.AllowAddRows != DefaultBoolean.False;

        /// <summary>Display rows above the data rows: the auto-filter row, then a new-item row at the top.</summary>
        int FilterRows => ShowAutoFilterRowCore ? 1 : 0;
        int TopRows => FilterRows + (NewItemRowShown && NewItemRowPositionCore == NewItemRowPosition.Top ? 1 : 0);

        int DisplayIndexOf(int rowHandle) =>
            rowHandle == GridControl.AutoFilterRowHandle ? 0
            : rowHandle == GridControl.NewItemRowHandle ? (NewItemRowPositionCore == NewItemRowPosition.Top ? FilterRows : TopRows + _rows.Count)
            : rowHandle + TopRows;

        /// <summary>
        /// In this stub display rows map only to data handles counted from 0 and to the special
        /// handle constants, so no display row gets one of the negative group-row handles that
        /// DevExpress gives group rows when a view is grouped.
        /// </summary>
        internal int HandleOf(int displayIndex)
        {
            if (displayIndex < 0) return GridControl.InvalidRowHandle;
            if (displayIndex < FilterRows) return GridControl.AutoFilterRowHandle;
            if (displayIndex < TopRows || (NewItemRowShown && displayIndex == TopRows + _rows.Count)) return GridControl.NewItemRowHandle;
            return displayIndex - TopRows;
        }

        /// <summary>
        /// In this stub a view shows its rows in a WinForms DataGridView inside a Panel added to
        /// the GridControl, unlike DevExpress, whose views paint their rows, headers and footer
        /// themselves.
        /// </summary>
        protected internal override void Attach()
        {
            if (GridControl == null) return;
            if (_host == null)
            {
                _display = new GridDisplay(this) { Dock = DockStyle.Fill };
                _footer = new Label { Dock = DockStyle.Bottom, Height = 20, Visible = false, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle, TextAlign = ContentAlignment.MiddleLeft };
                _host = new Panel { Dock = DockStyle.Fill };
                _host.Controls.Add(_display);
                _host.Controls.Add(_footer);
                GridControl.FindControl.FindTextChanged += FindControl_FindTextChanged;
            }
            _display.AllowDrop = GridControl.AllowDrop;
            GridControl.Controls.Add(_host);
            _host.BringToFront();
            GridControl.FindControl.Visible = OptionsFind.AlwaysVisible;
            OnDataSourceChanged();
            RebuildDisplayColumns();
        }

        protected internal override void Detach()
        {
            if (_host == null || GridControl == null) return;
            GridControl.Controls.Remove(_host);
            GridControl.FindControl.FindTextChanged -= FindControl_FindTextChanged;
            _host = null;
        }

        void FindControl_FindTextChanged(object sender, EventArgs e) => ApplyFindFilter(GridControl.FindControl.FindEdit.Text);

        public bool IsFindPanelVisible => GridControl?.FindControl.Visible ?? false;
        public void ShowFindPanel() { if (GridControl != null && GridControl.MainView == this) GridControl.FindControl.Visible = true; }
        public void HideFindPanel() { if (GridControl != null && GridControl.MainView == this) GridControl.FindControl.Visible = false; }

        public override void Focus() { if (_display != null) _display.Focus(); else base.Focus(); }
        void FocusDisplay() => _display?.Focus();

        void RebuildDisplayColumns()
        {
            var grid = _display;
            if (grid == null || IsUpdateLocked) return;
            _rebuildPending = false;
            _syncing = true;
            try
            {
                grid.Columns.Clear();
                var columns = VisibleColumnsCore.ToList();
                if (ShowCheckSelector) columns.Insert(0, _selectorColumn);
                foreach (var c in columns)
                {
                    var type = c == _selectorColumn ? typeof(bool) : Nullable.GetUnderlyingType(c.ColumnType) ?? c.ColumnType;
                    // a bool edited by a check editor or by an image combo (its true/false images) shows as a check box a click toggles
                    DataGridViewColumn dc = type == typeof(bool) && (c.ColumnEdit == null || c.ColumnEdit is RepositoryItemCheckEdit || c.ColumnEdit is RepositoryItemImageComboBox) ? new DataGridViewCheckBoxColumn()
                        : typeof(Image).IsAssignableFrom(type) || type == typeof(byte[]) ? new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom }
                        : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                    dc.Tag = c;
                    dc.Name = string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name;
                    dc.HeaderText = c.OptionsColumn.ShowCaption ? c.GetCaption() : "";
                    dc.ToolTipText = c.ToolTip;
                    dc.MinimumWidth = Math.Max(2, c.MinWidth);
                    dc.Width = c == _selectorColumn ? 30 : Math.Max(dc.MinimumWidth, c.MaxWidth > 0 ? Math.Min(c.Width, c.MaxWidth) : c.Width);
                    dc.ReadOnly = true;
                    dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                    dc.Resizable = c.OptionsColumn.AllowSize ? DataGridViewTriState.True : DataGridViewTriState.False;
                    if (c.SortOrder != ColumnSortOrder.None)
                        dc.HeaderCell.SortGlyphDirection = c.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending : SortOrder.Descending;
                    dc.DefaultCellStyle.Alignment = Align(c.AppearanceCell.TextOptions.HAlignment, type);
                    dc.HeaderCell.Style.Alignment = Align(c.AppearanceHeader.TextOptions.HAlignment, typeof(string));
                    grid.Columns.Add(dc);
                }
                grid.MultiSelect = OptionsSelection.MultiSelect;
                ApplyDisplayOptions(grid);
            }
            finally { _syncing = false; }
            OnRowsChanged();
        }

        static DataGridViewContentAlignment Align(HorzAlignment alignment, Type type)
        {
            switch (alignment)
            {
                case HorzAlignment.Near: return DataGridViewContentAlignment.MiddleLeft;
                case HorzAlignment.Center: return DataGridViewContentAlignment.MiddleCenter;
                case HorzAlignment.Far: return DataGridViewContentAlignment.MiddleRight;
            }
            return type == typeof(bool) ? DataGridViewContentAlignment.MiddleCenter
                : type != typeof(string) && type.IsPrimitive || type == typeof(decimal) ? DataGridViewContentAlignment.MiddleRight
                : DataGridViewContentAlignment.MiddleLeft;
        }

        void OnRowsChanged()
        {
            var grid = _display;
            if (grid == null) return;
            _syncing = true;
            try
            {
                int count = grid.Columns.Count == 0 ? 0 : _rows.Count + (NewItemRowShown ? 1 : 0) + FilterRows;
                if (grid.RowCount != count) { grid.RowCount = 0; grid.RowCount = count; }
                grid.Invalidate();
            }
            finally { _syncing = false; }
            MoveDisplayFocus();
            ShowSelection();
        }

        void InvalidateDisplay() => _display?.Invalidate();

        void MoveDisplayFocus()
        {
            var grid = _display;
            if (grid == null || grid.Columns.Count == 0 || !grid.CanShowFocus) return;
            int index = _focusedRowHandle == GridControl.InvalidRowHandle ? -1 : DisplayIndexOf(_focusedRowHandle);
            _syncing = true;
            try
            {
                if (index < 0 || index >= grid.RowCount) { if (grid.CurrentCell != null && grid.RowCount == 0) grid.CurrentCell = null; return; }
                var col = grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == _focusedColumn && c.Visible) ?? grid.Columns.Cast<DataGridViewColumn>().First(c => c.Visible);
                if (grid.CurrentCell?.RowIndex != index || grid.CurrentCell?.ColumnIndex != col.Index)
                    grid.CurrentCell = grid.Rows[index].Cells[col.Index];
            }
            catch (InvalidOperationException) { }
            finally { _syncing = false; }
        }

        void ShowSelection()
        {
            var grid = _display;
            if (grid == null) return;
            _syncing = true;
            try
            {
                for (int i = 0; i < grid.RowCount; i++)
                {
                    bool selected = IsRowSelected(HandleOf(i));
                    if (((grid.Rows.GetRowState(i) & DataGridViewElementStates.Selected) != 0) != selected) grid.Rows[i].Selected = selected;
                }
            }
            finally { _syncing = false; }
        }

        /// <summary>
        /// In this stub the footer is one Label that joins "caption: value" for every summary of
        /// every visible column, unlike DevExpress, which shows each total in a footer cell under
        /// its own column.
        /// </summary>
        void UpdateFooter()
        {
            if (_footer == null) return;
            var parts = VisibleColumnsCore.SelectMany(c => c.Summary.OfType<GridColumnSummaryItem>().Where(s => s.SummaryType != SummaryItemType.None)
                .Select(s => $"{c.GetCaption()}: {s.GetDisplayText()}")).ToList();
            _footer.Visible = ShowFooterCore;
            _footer.Text = string.Join("    ", parts);
        }

        void PlaceEditor(BaseEdit editor)
        {
            var grid = _display;
            if (grid == null) return;
            var col = grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == _editColumn);
            if (col == null) return;
            var bounds = grid.GetCellDisplayRectangle(col.Index, DisplayIndexOf(_editRow), false);
            editor.Bounds = new Rectangle(bounds.X, bounds.Y, Math.Max(bounds.Width, 60), Math.Max(bounds.Height, editor.Height));
            grid.Controls.Add(editor);
            editor.Focus();
        }

        /// <summary>What is at a point of the GridControl (client coordinates).</summary>
        public GridHitInfo CalcHitInfo(Point point)
        {
            var info = new GridHitInfo { HitPoint = point };
            var grid = _display;
            if (grid == null || GridControl == null) return info;
            var p = grid.PointToClient(GridControl.PointToScreen(point));
            var hit = grid.HitTest(p.X, p.Y);
            info.Column = hit.ColumnIndex >= 0 ? grid.Columns[hit.ColumnIndex].Tag as GridColumn : null;
            info.InColumn = hit.Type == DataGridViewHitTestType.ColumnHeader;
            info.InRowCell = hit.Type == DataGridViewHitTestType.Cell;
            info.InRow = hit.RowIndex >= 0 && (hit.Type == DataGridViewHitTestType.Cell || hit.Type == DataGridViewHitTestType.RowHeader);
            info.RowHandle = info.InRow ? HandleOf(hit.RowIndex) : GridControl.InvalidRowHandle;
            return info;
        }

        public GridHitInfo CalcHitInfo(int x, int y) => CalcHitInfo(new Point(x, y));

        #region display events
        internal virtual void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
        {
            int handle = HandleOf(e.RowIndex);
            var column = _display.Columns[e.ColumnIndex].Tag as GridColumn;
            if (handle == GridControl.NewItemRowHandle) { e.Value = e.ColumnIndex == 0 && !(_display.Columns[0] is DataGridViewCheckBoxColumn) ? NewItemRowText : null; return; }
            if (handle == GridControl.AutoFilterRowHandle) { e.Value = _display.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn && column != _selectorColumn ? GetAutoFilterText(column) : null; return; }
            if (column == _selectorColumn) { e.Value = IsRowSelected(handle); return; }
            var cell = _display.Columns[e.ColumnIndex];
            if (cell is DataGridViewCheckBoxColumn) e.Value = GetRowCellValue(handle, column) is bool b && b;
            else if (cell is DataGridViewImageColumn) e.Value = ToImage(GetRowCellValue(handle, column));
            else e.Value = GetDisplayText(GetRow(handle), column, handle);
        }

        static Image ToImage(object value)
        {
            if (value is Image image) return image;
            if (value is byte[] bytes && bytes.Length > 0)
                try { return Image.FromStream(new MemoryStream(bytes)); } catch (ArgumentException) { }
            return null;
        }

        internal abstract void OnCellFormatting(DataGridViewCellFormattingEventArgs e, int rowHandle, GridColumn column);

        internal virtual void OnCellPainting(DataGridView grid, DataGridViewCellPaintingEventArgs e) { }

        internal void OnCurrentCellChanged()
        {
            if (_syncing || _display.CurrentCell == null || !_display.CanShowFocus) return;
            int handle = HandleOf(_display.CurrentCell.RowIndex);
            var column = _display.Columns[_display.CurrentCell.ColumnIndex].Tag as GridColumn;
            if (handle == GridControl.NewItemRowHandle || handle == GridControl.AutoFilterRowHandle)
            {
                _display.BeginInvoke(new Action(MoveDisplayFocus));
                return;
            }
            if (!SetFocus(handle, column == _selectorColumn ? _focusedColumn : column, false)) _display.BeginInvoke(new Action(MoveDisplayFocus));
        }

        internal void OnDisplaySelectionChanged()
        {
            if (_syncing || !OptionsSelection.MultiSelect || ShowCheckSelector) { if (!_syncing) ShowSelection(); return; }
            SetSelectionFromDisplay(_display.SelectedRows.Cast<DataGridViewRow>().Select(r => HandleOf(r.Index)).Where(IsValidRowHandle));
        }

        /// <summary>Default click handling after the code's handlers: check boxes toggle, a click on the focused cell opens its editor.</summary>
        internal void OnCellMouseClick(int rowHandle, GridColumn column, bool wasFocused)
        {
            if (column == _selectorColumn) { ChangeSelection(rowHandle, !IsRowSelected(rowHandle)); return; }
            if (!CanEdit(rowHandle, column) || rowHandle != _focusedRowHandle) return;
            if (_display.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == column) is DataGridViewCheckBoxColumn)
            {
                var cancel = new System.ComponentModel.CancelEventArgs();
                ShowingEditorCheck(cancel);
                if (cancel.Cancel) return;
                var value = !(GetRowCellValue(rowHandle, column) is bool b && b);
                CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
                SetRowCellValue(rowHandle, column, value);
            }
            else if (wasFocused) ShowEditor();
        }

        /// <summary>A text box over a column's auto-filter cell; what is typed filters the rows.</summary>
        void ShowAutoFilterBox(GridColumn column)
        {
            var grid = _display;
            var dc = grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == column);
            if (dc == null || column == _selectorColumn || !column.OptionsFilter.AllowFilter) return;
            var box = new TextBox { Text = GetAutoFilterText(column), Bounds = grid.GetCellDisplayRectangle(dc.Index, 0, false) };
            box.TextChanged += (s, e) => SetAutoFilterText(column, box.Text);
            box.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape) { e.Handled = true; grid.Focus(); } };
            box.Leave += (s, e) => { grid.Controls.Remove(box); box.Dispose(); grid.InvalidateRow(0); };
            grid.Controls.Add(box);
            box.Focus();
            box.SelectionStart = box.Text.Length;
        }

        void ShowingEditorCheck(System.ComponentModel.CancelEventArgs e) => ShowingEditor?.Invoke(this, e);

        /// <summary>
        /// In this stub a header click flips the column between Ascending and Descending and never
        /// clears it, and Ctrl keeps the other sort columns. In DevExpress, Shift+click adds a
        /// column to a multi-column sort and Ctrl+click clears the sort on that column.
        /// </summary>
        internal void OnColumnHeaderClick(GridColumn column, bool extend)
        {
            if (column == null || column == _selectorColumn || !AllowSortCore || column.OptionsColumn.AllowSort == DefaultBoolean.False) return;
            BeginUpdate();
            var order = column.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            if (!extend) foreach (var c in Columns) if (c != column) c.SortOrder = ColumnSortOrder.None;
            column.SortOrder = order;
            EndUpdate();
        }

        protected virtual bool AllowSortCore => true;

        internal void OnDisplayColumnWidthChanged(DataGridViewColumn dc)
        {
            if (!_syncing && dc.Tag is GridColumn c && c != _selectorColumn) c.SetWidthCore(dc.Width);
        }

        internal void OnDisplayColumnMoved()
        {
            if (_syncing) return;
            int i = 0;
            foreach (var dc in _display.Columns.Cast<DataGridViewColumn>().OrderBy(d => d.DisplayIndex))
                if (dc.Tag is GridColumn c && c != _selectorColumn) c.SetVisibleIndexCore(i++);
            ColumnPositionChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Mouse coordinates of the DataGridView as GridControl client coordinates.</summary>
        DXMouseEventArgs ToGridArgs(MouseEventArgs e)
        {
            var p = GridControl == null ? e.Location : GridControl.PointToClient(_display.PointToScreen(e.Location));
            return new DXMouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
        }
        #endregion

        /// <summary>The DataGridView that shows a view's rows; gives the view the first say on mouse and key input.</summary>
        internal sealed class GridDisplay : DataGridView
        {
            readonly ColumnView _view;

            protected override void Dispose(bool disposing) { _view._syncing = true; base.Dispose(disposing); }

            public GridDisplay(ColumnView view)
            {
                _view = view;
                VirtualMode = true;
                AllowUserToAddRows = false;
                AllowUserToDeleteRows = false;
                AllowUserToResizeRows = false;
                ReadOnly = true;
                SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                BackgroundColor = SystemColors.Window;
                BorderStyle = System.Windows.Forms.BorderStyle.None;
                RowHeadersWidth = 24;
                EditMode = DataGridViewEditMode.EditProgrammatically;
                CellValueNeeded += (s, e) => _view.OnCellValueNeeded(e);
                CellFormatting += (s, e) => { if (e.RowIndex >= 0 && e.ColumnIndex >= 0) _view.OnCellFormatting(e, _view.HandleOf(e.RowIndex), Columns[e.ColumnIndex].Tag as GridColumn); };
                CellPainting += (s, e) => _view.OnCellPainting(this, e);
                CellErrorTextNeeded += (s, e) => { if (e.RowIndex >= 0 && e.ColumnIndex >= 0) e.ErrorText = _view.GetColumnError(_view.HandleOf(e.RowIndex), Columns[e.ColumnIndex].Tag as GridColumn); };
                CurrentCellChanged += (s, e) => _view.OnCurrentCellChanged();
                SelectionChanged += (s, e) => _view.OnDisplaySelectionChanged();
                ColumnWidthChanged += (s, e) => _view.OnDisplayColumnWidthChanged(e.Column);
                ColumnDisplayIndexChanged += (s, e) => _view.OnDisplayColumnMoved();
                Scroll += (s, e) => _view.HideEditorOnScroll();
                DragEnter += (s, e) => _view.GridControl?.RaiseDragEvent(e, 0);
                DragOver += (s, e) => _view.GridControl?.RaiseDragEvent(e, 1);
                DragDrop += (s, e) => _view.GridControl?.RaiseDragEvent(e, 2);
            }

            public ColumnView View => _view;

            /// <summary>The focused row is shown once the grid shows (Mono's DataGridView scrolls wrongly while it is hidden).</summary>
            protected override void OnVisibleChanged(EventArgs e)
            {
                _view._syncing = true;
                try { base.OnVisibleChanged(e); } finally { _view._syncing = false; }
                _view.MoveDisplayFocus();
            }

            protected override void OnHandleCreated(EventArgs e)
            {
                _view._syncing = true;
                try { base.OnHandleCreated(e); } finally { _view._syncing = false; }
                _view.RebuildPending();
            }

            internal bool CanShowFocus => IsHandleCreated && Visible && ClientSize.Height > ColumnHeadersHeight + RowTemplate.Height;

            protected override void OnMouseDown(MouseEventArgs e)
            {
                var args = _view.ToGridArgs(e);
                _view.GridControl?.RaiseMouseDown(args);
                var hit = HitTest(e.X, e.Y);
                _clickOnFocusedCell = CurrentCell != null && hit.RowIndex == CurrentCell.RowIndex && hit.ColumnIndex == CurrentCell.ColumnIndex;
                _view.RaiseMouseDown(args);
                if (!args.Handled) base.OnMouseDown(e);
            }

            bool _clickOnFocusedCell;

            protected override void OnMouseDoubleClick(MouseEventArgs e)
            {
                base.OnMouseDoubleClick(e);
                _view.RaiseDoubleClick(_view.ToGridArgs(e));
            }

            protected override void OnMouseUp(MouseEventArgs e)
            {
                var args = _view.ToGridArgs(e);
                _view.GridControl?.RaiseMouseUp(args);
                _view.RaiseMouseUp(args);
                if (!args.Handled) base.OnMouseUp(e);
            }

            protected override void OnMouseMove(MouseEventArgs e)
            {
                _view.RaiseMouseMove(_view.ToGridArgs(e));
                base.OnMouseMove(e);
            }

            protected override void OnMouseClick(MouseEventArgs e)
            {
                base.OnMouseClick(e);
                var args = _view.ToGridArgs(e);
                var hit = HitTest(e.X, e.Y);
                int handle = _view.HandleOf(hit.RowIndex);
                var column = hit.ColumnIndex >= 0 ? Columns[hit.ColumnIndex].Tag as GridColumn : null;
                if (hit.Type == DataGridViewHitTestType.ColumnHeader && e.Button == MouseButtons.Left) _view.OnColumnHeaderClick(column, ModifierKeys.HasFlag(Keys.Control));
                if (handle == GridControl.NewItemRowHandle && e.Button == MouseButtons.Left) _view.AddNewRow();
                if (handle == GridControl.AutoFilterRowHandle && hit.Type == DataGridViewHitTestType.Cell) _view.ShowAutoFilterBox(column);
                if (_view.IsValidRowHandle(handle))
                {
                    _view.RaiseRowClick(new RowClickEventArgs(args, handle));
                    if (hit.Type == DataGridViewHitTestType.Cell)
                    {
                        _view.RaiseRowCellClick(new RowCellClickEventArgs(args, handle, column));
                        if (e.Button == MouseButtons.Left) _view.OnCellMouseClick(handle, column, _clickOnFocusedCell);
                    }
                }
                if (e.Button == MouseButtons.Right) _view.RaisePopupMenuShowing(_view.CalcHitInfo(args.Location));
                _view.RaiseClick(args);
            }

            protected override void OnKeyDown(KeyEventArgs e)
            {
                _view.GridControl?.RaiseKeyDown(e);
                if (!e.Handled) _view.RaiseKeyDown(e);
                if (e.Handled) return;
                if (e.KeyCode == Keys.F2 || (e.KeyCode == Keys.Enter && _view.CanEdit(_view.FocusedRowHandle, _view.FocusedColumn))) { _view.ShowEditor(); e.Handled = true; return; }
                base.OnKeyDown(e);
            }

            /// <summary>Enter/Tab on the grid itself go to the view first; keys of an editor or filter box over it stay theirs.</summary>
            protected override bool ProcessDialogKey(Keys keyData)
            {
                if (!Focused) return false;
                if ((keyData & Keys.KeyCode) == Keys.Enter || (keyData & Keys.KeyCode) == Keys.Tab)
                {
                    var e = new KeyEventArgs(keyData);
                    OnKeyDown(e);
                    if (e.Handled) return true;
                }
                return base.ProcessDialogKey(keyData);
            }

            protected override void OnKeyUp(KeyEventArgs e)
            {
                _view.GridControl?.RaiseKeyUp(e);
                _view.RaiseKeyUp(e);
                if (!e.Handled) base.OnKeyUp(e);
            }

            protected override void OnKeyPress(KeyPressEventArgs e)
            {
                _view.RaiseKeyPress(e);
                if (e.Handled) return;
                base.OnKeyPress(e);
                if (!char.IsControl(e.KeyChar) && _view.CanEdit(_view.FocusedRowHandle, _view.FocusedColumn)
                    && !(Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == _view.FocusedColumn) is DataGridViewCheckBoxColumn))
                {
                    _view.ShowEditor();
                    if (_view.ActiveEditor is TextEdit) { _view.ActiveEditor.EditValue = e.KeyChar.ToString(); _view.ActiveEditor.IsModified = true; }
                }
            }
        }

        void HideEditorOnScroll() => CloseEditor();
        internal virtual void RaiseRowClick(RowClickEventArgs e) { }
        internal virtual void RaiseRowCellClick(RowCellClickEventArgs e) { }
        internal virtual void RaisePopupMenuShowing(GridHitInfo hitInfo) { }
    }
}
