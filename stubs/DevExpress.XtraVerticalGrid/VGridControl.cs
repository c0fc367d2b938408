// Stand-in for DevExpress.XtraVerticalGrid.VGridControl (not served): one record of its DataSource shown as rows of
// caption + editor (the editor made from the row's repository item, or the one CustomRecordCellEdit picks), with
// category rows as headers. The editors are children of the grid; an editor's value is written to the record when
// the editor is left/closed (CellValueChanging while typing, CellValueChanged when written).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraVerticalGrid.ViewInfo;

namespace DevExpress.XtraVerticalGrid
{
    /// <summary>
    /// Every shown row gets its own live editor control here, and a value is posted when that
    /// editor is left or Enter is pressed; the DevExpress grid instead draws the cells itself and
    /// opens a single in-place editor for the focused cell.
    /// </summary>
    public class VGridControl : UserControl, ISupportInitialize
    {
        /// <summary>A shown row (or one editor of a multi-editor row): its caption, editor and place.</summary>
        sealed class Cell
        {
            public BaseRow Row;
            public RowProperties Properties;
            public Control Caption;
            public BaseEdit Editor;
            public Label Text;
            public int Top, Left;
            public bool Posting, AskedForEditing;
        }

        object _dataSource;
        IList _records;
        PropertyDescriptorCollection _props;
        int _focusedRecord, _updateCount;
        BaseRow _focusedRow;
        bool _loading;
        readonly List<Cell> _cells = new List<Cell>();
        readonly Dictionary<Type, RepositoryItem> _defaultEditors = new Dictionary<Type, RepositoryItem>();
        /// <summary>
        /// The find box starts hidden, and nothing in this class shows it, reads OptionsFind or
        /// filters rows by it. The DevExpress grid shows a find panel as OptionsFind.Visibility
        /// sets.
        /// </summary>
        protected readonly TextBox FindBox = new TextBox { Dock = DockStyle.Top, Visible = false };

        public VGridControl()
        {
            Rows = new VGridRows(this);
            AutoScroll = true;
            BackColor = SystemColors.Window;
            Controls.Add(FindBox);
        }

        public VGridRows Rows { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public VGridOptionsBehavior OptionsBehavior { get; } = new VGridOptionsBehavior();
        public VGridOptionsFind OptionsFind { get; } = new VGridOptionsFind();
        public VGridOptionsLayout OptionsLayout { get; } = new VGridOptionsLayout();
        public VGridOptionsView OptionsView { get; } = new VGridOptionsView();
        public VGridAppearanceCollection Appearance { get; } = new VGridAppearanceCollection();
        /// <summary>
        /// LayoutStyle and RecordWidth are stored but never read, so only the focused record is
        /// ever shown. In DevExpress, LayoutStyle chooses between single-record, multi-record and
        /// bands views.
        /// </summary>
        public LayoutViewStyle LayoutStyle { get; set; }
        public int RecordWidth { get; set; } = 100;
        public int RowHeaderWidth { get; set; } = 150;
        public object ImageList { get; set; }
        public ToolTipController ToolTipController { get; set; }
        /// <summary>
        /// Printing is always reported unavailable here, and ShowPrintPreview does nothing. The
        /// DevExpress grid opens a preview when its printing library is present.
        /// </summary>
        public bool IsPrintingAvailable => false;
        public void ShowPrintPreview() { }

        #region events
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event GetCustomRowCellEditEventHandler CustomRecordCellEdit;
        public event GetCustomRowCellEditEventHandler CustomRecordCellEditForEditing;
        public event GetCustomRowCellStyleEventHandler RecordCellStyle;
        public event CustomDrawRowValueCellEventHandler CustomDrawRowValueCell;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event KeyEventHandler EditorKeyDown;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event StartDragRowEventHandler StartDragRow;
        public event DragRowEventHandler ProcessDragRow;
        public event EndDragRowEventHandler EndDragRow;
        #endregion

        #region data
        public object DataSource
        {
            get => _dataSource;
            set { _dataSource = value; RefreshDataSource(); }
        }

        /// <summary>Reads the records again and shows the focused one.</summary>
        public void RefreshDataSource()
        {
            var list = _dataSource == null ? null : ListBindingHelper.GetList(_dataSource);
            _records = list as IList ?? (list as IEnumerable)?.Cast<object>().ToList();
            _props = _dataSource == null ? null : ListBindingHelper.GetListItemProperties(_dataSource);
            if (_focusedRecord >= (_records?.Count ?? 0)) _focusedRecord = 0;
            BuildLayout();
        }

        public int FocusedRecord
        {
            get => _focusedRecord;
            set { _focusedRecord = value; BuildLayout(); }
        }

        public int RecordCount => _records?.Count ?? 0;
        public object GetRecordObject(int recordIndex) => _records != null && recordIndex >= 0 && recordIndex < _records.Count ? _records[recordIndex] : null;

        internal Type GetFieldType(string fieldName)
        {
            var type = RowFieldAccess.GetFieldType(fieldName, _props);
            if (type == null && GetRecordObject(_focusedRecord) is object record) type = RowFieldAccess.GetFieldType(fieldName, TypeDescriptor.GetProperties(record));
            return type;
        }

        public object GetCellValue(BaseRow row, int recordIndex) => GetValue(row?.Properties, recordIndex);
        object GetValue(RowProperties p, int recordIndex) => p == null ? null : RowFieldAccess.GetValue(GetRecordObject(recordIndex), p.FieldName, _props);

        /// <summary>Writes a value to the record's field and shows it.</summary>
        public void SetCellValue(BaseRow row, int recordIndex, object value)
        {
            if (row == null) return;
            RowFieldAccess.SetValue(GetRecordObject(recordIndex), row.Properties.FieldName, value, _props);
            if (recordIndex == _focusedRecord) ShowValues();
        }

        /// <summary>Writes the focused editor's value to the record.</summary>
        public bool UpdateFocusedRecord() => PostEditor();
        #endregion

        #region rows
        public BaseRow FocusedRow
        {
            get => _focusedRow;
            set
            {
                if (value == _focusedRow) return;
                SetFocusedRow(value);
                _cells.FirstOrDefault(c => c.Row == value && c.Editor != null)?.Editor.Focus();
            }
        }

        void SetFocusedRow(BaseRow row)
        {
            if (row == _focusedRow) return;
            var old = _focusedRow;
            _focusedRow = row;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(row, old));
        }

        public BaseRow GetRowByFieldName(string fieldName) => Rows.GetRowByFieldName(fieldName, true);

        /// <summary>The rows as shown, top to bottom (children of collapsed categories are not shown).</summary>
        IEnumerable<BaseRow> ShownRows(IEnumerable<BaseRow> rows) =>
            rows.Where(IsShown).SelectMany(r => new[] { r }.Concat(r.Expanded ? ShownRows(r.ChildRows) : Enumerable.Empty<BaseRow>()));

        public BaseRow GetFirstVisible() => ShownRows(Rows).FirstOrDefault();
        public BaseRow GetLastVisible() => ShownRows(Rows).LastOrDefault();
        public BaseRow GetNextVisible(BaseRow row) => ShownRows(Rows).SkipWhile(r => r != row).Skip(1).FirstOrDefault();
        public BaseRow GetPrevVisible(BaseRow row) => ShownRows(Rows).TakeWhile(r => r != row).LastOrDefault();

        public void FocusFirst() => FocusedRow = ShownRows(Rows).FirstOrDefault(r => !(r is CategoryRow));
        public void FocusNext() => FocusedRow = ShownRows(Rows).SkipWhile(r => r != _focusedRow).Skip(1).FirstOrDefault(r => !(r is CategoryRow)) ?? _focusedRow;
        public void FocusPrev() => FocusedRow = ShownRows(Rows).TakeWhile(r => r != _focusedRow).LastOrDefault(r => !(r is CategoryRow)) ?? _focusedRow;

        /// <summary>Moves a row before another, or into it as its last child.</summary>
        public void MoveRow(BaseRow source, BaseRow dest, RowDragEffect effect)
        {
            if (source == null || dest == null || source == dest || effect == RowDragEffect.None) return;
            BeginUpdate();
            try
            {
                (source.ParentRow?.ChildRows ?? Rows).Remove(source);
                if (effect == RowDragEffect.MoveChild) dest.ChildRows.Add(source);
                else
                {
                    var target = dest.ParentRow?.ChildRows ?? Rows;
                    int i = target.IndexOf(dest);
                    target.Insert(effect == RowDragEffect.InsertBefore ? i : effect == RowDragEffect.InsertAfter ? i + 1 : target.Count, source);
                }
            }
            finally { EndUpdate(); }
        }

        public void FullExpandRow(BaseRow row)
        {
            if (row == null) return;
            foreach (var r in new[] { row }.Concat(row.ChildRows.All())) r.Expanded = true;
            BuildLayout();
        }

        /// <summary>Whether a row shows (visible, and kept by the find filter).</summary>
        protected virtual bool IsShown(BaseRow row) => row.Visible;

        internal void OnRowsChanged() => BuildLayout();

        public void BeginUpdate() => _updateCount++;

        public void EndUpdate()
        {
            if (_updateCount > 0 && --_updateCount == 0) BuildLayout();
        }

        public void BeginInit() => BeginUpdate();
        public void EndInit() => EndUpdate();
        #endregion

        #region editors
        /// <summary>The editor of the focused row while it is being edited (null after CloseEditor until the user edits again).</summary>
        public BaseEdit ActiveEditor => _editorClosed ? null : _cells.FirstOrDefault(c => c.Row == _focusedRow && c.Editor != null && c.Editor.ContainsFocus)?.Editor
            ?? _cells.FirstOrDefault(c => c.Row == _focusedRow)?.Editor;

        /// <summary>
        /// Only CloseEditor sets this. Until then, ActiveEditor falls back to the focused row's
        /// editor even when that editor has no focus. In DevExpress, ActiveEditor is null while no
        /// in-place editor is open.
        /// </summary>
        bool _editorClosed;

        public void ShowEditor()
        {
            _editorClosed = false;
            _cells.FirstOrDefault(c => c.Row == _focusedRow)?.Editor?.Focus();
        }

        /// <summary>Writes the focused editor's value to the record.</summary>
        public bool PostEditor()
        {
            // This always returns true, even when ValidatingEditor rejects a value. In DevExpress,
            // PostEditor reports false when the value could not be posted.
            if (_loading) return true;
            foreach (var cell in _cells.Where(c => c.Editor != null && c.Editor.IsModified).ToList()) Post(cell);
            return true;
        }

        public void CloseEditor()
        {
            PostEditor();
            _editorClosed = true;
        }
        /// <summary>
        /// HideEditor only reloads editors that hold no unposted change, so a modified editor keeps
        /// its text and stays usable. In DevExpress, HideEditor closes the active editor and
        /// discards its changes.
        /// </summary>
        public void HideEditor() => ShowValues();

        void Post(Cell cell)
        {
            var editor = cell.Editor;
            if (editor == null || !editor.IsModified || cell.Posting) return;
            cell.Posting = true;
            try
            {
                editor.IsModified = false;
                var value = editor.EditValue;
                if (ValidatingEditor != null)
                {
                    var e = new BaseContainerValidateEditorEventArgs(value);
                    ValidatingEditor(this, e);
                    // A rejected value is dropped here, because IsModified was already cleared,
                    // and focus is free to move on after the optional message box. By default the
                    // DevExpress grid keeps the editor open and shows its error instead.
                    if (!e.Valid)
                    {
                        if (!string.IsNullOrEmpty(e.ErrorText)) MessageBox.Show(e.ErrorText, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    value = e.Value;
                }
                RowFieldAccess.SetValue(GetRecordObject(_focusedRecord), cell.Properties.FieldName, value, _props);
                CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(cell.Row, _focusedRecord, value));
                ShowValues();
            }
            finally { cell.Posting = false; }
        }

        /// <summary>The editor a row shows with: its own, else the default for its type; CustomRecordCellEdit may replace it.</summary>
        RepositoryItem ItemFor(Cell cell)
        {
            var item = cell.Properties.RowEdit ?? (cell.Row as MultiEditorRow == null ? null : RepositoryItems.Cast<RepositoryItem>()
                .FirstOrDefault(i => i.Name == (cell.Properties as MultiEditorRowProperties)?.RowEditName)) ?? DefaultEditorFor(cell.Properties.RowType);
            return Ask(CustomRecordCellEdit, cell, item);
        }

        RepositoryItem Ask(GetCustomRowCellEditEventHandler handler, Cell cell, RepositoryItem item)
        {
            if (handler == null) return item;
            var e = new GetCustomRowCellEditEventArgs(cell.Row, _focusedRecord, item);
            handler(this, e);
            return e.RepositoryItem ?? item;
        }

        /// <summary>When the user enters a row, CustomRecordCellEditForEditing may give another editor for editing: it takes the shown one's place.</summary>
        void SwapForEditing(Cell cell)
        {
            if (cell.AskedForEditing || CustomRecordCellEditForEditing == null || cell.Editor == null || !_cells.Contains(cell)) return;
            cell.AskedForEditing = true;
            var item = Ask(CustomRecordCellEditForEditing, cell, cell.Editor.Properties);
            if (item == cell.Editor.Properties) return;
            var old = cell.Editor;
            cell.Editor = CreateEditor(cell, item);
            cell.Editor.Bounds = old.Bounds;
            Controls.Add(cell.Editor);
            Controls.Remove(old);
            old.Dispose();
            ShowValues();
            cell.Editor.Focus();
        }

        protected virtual RepositoryItem DefaultEditorFor(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type ?? typeof(object);
            if (_defaultEditors.TryGetValue(type, out var item)) return item;
            if (type == typeof(bool)) item = new RepositoryItemCheckEdit();
            else if (type == typeof(DateTime)) item = new RepositoryItemDateEdit();
            else if (type.IsEnum)
            {
                var combo = new RepositoryItemComboBox();
                combo.Items.AddRange(Enum.GetValues(type).Cast<object>().ToArray());
                item = combo;
            }
            else item = new RepositoryItemTextEdit();
            return _defaultEditors[type] = item;
        }

        BaseEdit CreateEditor(Cell cell, RepositoryItem item)
        {
            var editor = item?.CreateEditor();
            if (editor == null) return null;
            editor.Enabled = OptionsBehavior.Editable && !cell.Properties.ReadOnly && !(cell.Row is EditorRow r && !r.Enabled);
            var appearance = new AppearanceObject { BackColor = cell.Row.Appearance.BackColor, ForeColor = cell.Row.Appearance.ForeColor };
            RecordCellStyle?.Invoke(this, new GetCustomRowCellStyleEventArgs(cell.Row, _focusedRecord, appearance));
            if (!appearance.BackColor.IsEmpty) editor.BackColor = appearance.BackColor;
            if (!appearance.ForeColor.IsEmpty) editor.ForeColor = appearance.ForeColor;
            editor.EditValueChanged += (s, e) =>
            {
                if (_loading) return;
                _editorClosed = false;
                CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(cell.Row, _focusedRecord, editor.EditValue));
            };
            editor.Enter += (s, e) =>
            {
                _editorClosed = false;
                if (cell.Text != null) cell.Text.Visible = false;
                SetFocusedRow(cell.Row);
                if (!cell.AskedForEditing) BeginInvoke(new Action(() => SwapForEditing(cell)));
                var cancel = new CancelEventArgs();
                // Cancel here only suppresses ShownEditor; the editor already has focus and can
                // still be edited. In DevExpress, cancelling ShowingEditor stops the editor from
                // opening.
                ShowingEditor?.Invoke(this, cancel);
                if (!cancel.Cancel) ShownEditor?.Invoke(this, EventArgs.Empty);
            };
            editor.Leave += (s, e) => Post(cell);
            editor.KeyDown += (s, e) =>
            {
                EditorKeyDown?.Invoke(this, e);
                if (e.Handled || e.KeyCode != Keys.Enter) return;
                Post(cell);
                if (OptionsBehavior.UseEnterAsTab) FocusNext();
            };
            return editor;
        }

        /// <summary>Shows the focused record's values in the editors (CustomDrawRowValueCell may show a text over an editor not being edited; a click on it edits).</summary>
        void ShowValues()
        {
            _loading = true;
            try
            {
                foreach (var cell in _cells.Where(c => c.Editor != null && !c.Posting && !c.Editor.IsModified))
                {
                    cell.Editor.EditValue = GetValue(cell.Properties, _focusedRecord);
                    cell.Editor.IsModified = false;
                    if (CustomDrawRowValueCell == null) continue;
                    var e = new CustomDrawRowValueCellEventArgs(cell.Row, _focusedRecord, cell.Editor.Text);
                    CustomDrawRowValueCell(this, e);
                    bool replaced = e.CellText != cell.Editor.Text;
                    if (replaced && cell.Text == null)
                    {
                        cell.Text = new Label { AutoEllipsis = true, TextAlign = ContentAlignment.MiddleLeft, BackColor = cell.Editor.BackColor, Bounds = cell.Editor.Bounds };
                        cell.Text.Click += (s, a) => cell.Editor.Focus();
                        Controls.Add(cell.Text);
                        cell.Text.BringToFront();
                    }
                    if (cell.Text != null) { cell.Text.Text = e.CellText; cell.Text.Visible = replaced && !cell.Editor.ContainsFocus; }
                }
            }
            finally { _loading = false; }
        }
        #endregion

        #region layout
        /// <summary>Makes a caption and an editor for every shown row (again after a change made while making them).</summary>
        void BuildLayout()
        {
            if (_updateCount > 0 || IsDisposed) return;
            if (_building) { _buildAgain = true; return; }
            _building = true;
            try { do { _buildAgain = false; BuildLayoutCore(); } while (_buildAgain); }
            finally { _building = false; }
        }

        bool _building, _buildAgain;

        /// <summary>Editors are made only while there is a record to show.</summary>
        void BuildLayoutCore()
        {
            var record = GetRecordObject(_focusedRecord);
            PostEditor();
            SuspendLayout();
            foreach (var cell in _cells)
            {
                Controls.Remove(cell.Caption);
                cell.Caption.Dispose();
                if (cell.Editor != null) { Controls.Remove(cell.Editor); cell.Editor.Dispose(); }
                if (cell.Text != null) { Controls.Remove(cell.Text); cell.Text.Dispose(); }
            }
            _cells.Clear();
            int y = FindBox.Visible ? FindBox.Height : 0;
            foreach (var row in ShownRows(Rows))
            {
                int indent = 12 * Level(row);
                if (row is CategoryRow)
                {
                    var header = new Label { Text = row.Properties.Caption, Font = new Font(Font, FontStyle.Bold), BackColor = SystemColors.Control, TextAlign = ContentAlignment.MiddleLeft };
                    header.Click += (s, e) => { row.Expanded = !row.Expanded; BuildLayout(); };
                    _cells.Add(new Cell { Row = row, Properties = row.Properties, Caption = header, Top = y, Left = indent });
                }
                else
                {
                    var props = row is MultiEditorRow m ? m.PropertiesCollection.Cast<RowProperties>().ToList() : new List<RowProperties> { row.Properties };
                    for (int i = 0; i < props.Count; i++)
                    {
                        var cell = new Cell { Row = row, Properties = props[i], Top = y, Left = indent };
                        cell.Caption = new Label { Text = i == 0 ? string.Join(" / ", props.Select(p => p.Caption)) : "", TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true, Visible = i == 0 };
                        cell.Caption.MouseDown += (s, e) => RowHeader_MouseDown(row, e);
                        if (record != null) cell.Editor = CreateEditor(cell, ItemFor(cell));
                        _cells.Add(cell);
                    }
                }
                y += Math.Max(row.Height, 20);
            }
            foreach (var cell in _cells)
            {
                Controls.Add(cell.Caption);
                if (cell.Editor != null) Controls.Add(cell.Editor);
            }
            AutoScrollMinSize = new Size(0, y);
            PlaceCells();
            ShowValues();
            ResumeLayout();
        }

        static int Level(BaseRow row) => row.ParentRow == null ? 0 : Level(row.ParentRow) + 1;

        void PlaceCells()
        {
            int width = ClientSize.Width, header = Math.Min(RowHeaderWidth, Math.Max(width / 2, 60));
            foreach (var group in _cells.GroupBy(c => c.Row))
            {
                var cells = group.ToList();
                int top = cells[0].Top + AutoScrollPosition.Y, height = Math.Max(cells[0].Row.Height, 20) - 1;
                if (cells[0].Row is CategoryRow) { cells[0].Caption.Bounds = new Rectangle(0, top, width, height); continue; }
                cells[0].Caption.Bounds = new Rectangle(cells[0].Left + 2, top, header - cells[0].Left - 2, height);
                int each = (width - header) / cells.Count;
                for (int i = 0; i < cells.Count; i++)
                {
                    var bounds = new Rectangle(header + i * each, top, each - 1, height);
                    if (cells[i].Editor != null) cells[i].Editor.Bounds = bounds;
                    if (cells[i].Text != null) cells[i].Text.Bounds = bounds;
                }
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            PlaceCells();
        }

        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            PlaceCells();
        }

        /// <summary>Dragging a row caption (when row headers may be dragged) raises StartDragRow, ProcessDragRow and EndDragRow.</summary>
        void RowHeader_MouseDown(BaseRow row, MouseEventArgs e)
        {
            if (!OptionsBehavior.DragRowHeaders || e.Button != MouseButtons.Left) return;
            var start = new StartDragRowEventArgs(row);
            StartDragRow?.Invoke(this, start);
            if (start.Effect == RowDragEffect.None) return;
            var effect = start.Effect;
            void Move(object s, MouseEventArgs m)
            {
                var args = new DragRowEventArgs(row, MousePosition, effect);
                ProcessDragRow?.Invoke(this, args);
                effect = args.Effect;
            }
            void Up(object s, MouseEventArgs m)
            {
                var target = (Control)s;
                target.MouseMove -= Move;
                target.MouseUp -= Up;
                var end = new EndDragRowEventArgs(row, MousePosition, effect);
                EndDragRow?.Invoke(this, end);
                var dest = CalcHitInfo(PointToClient(MousePosition)).Row;
                if (end.Effect != RowDragEffect.None && dest != null && dest != row) MoveRow(row, dest, end.Effect);
            }
            var caption = _cells.First(c => c.Row == row).Caption;
            caption.MouseMove += Move;
            caption.MouseUp += Up;
        }

        /// <summary>The row (and part of it) at a point.</summary>
        public VGridHitInfo CalcHitInfo(Point point)
        {
            var cell = _cells.FirstOrDefault(c => c.Caption.Top <= point.Y && point.Y < c.Caption.Top + Math.Max(c.Row.Height, 20));
            if (cell == null) return new VGridHitInfo { HitInfoType = HitInfoTypeEnum.None };
            return new VGridHitInfo { Row = cell.Row, HitInfoType = cell.Row is CategoryRow || point.X < Math.Min(RowHeaderWidth, ClientSize.Width / 2) ? HitInfoTypeEnum.HeaderCell : HitInfoTypeEnum.Value };
        }

        public BaseViewInfo ViewInfo
        {
            get
            {
                var info = new BaseViewInfo();
                info.ViewRects.Client = new Rectangle(0, FindBox.Visible ? FindBox.Height : 0, ClientSize.Width, ClientSize.Height);
                foreach (var row in _cells.Select(c => c.Row).Distinct())
                    info.RowsViewInfo.Add(row is CategoryRow ? new CategoryRowViewInfo(row) : row is MultiEditorRow ? (BaseRowViewInfo)new MultiEditorRowViewInfo(row) : new EditorRowViewInfo(row));
                return info;
            }
        }

        /// <summary>Writes the rows' order and visibility as XML.</summary>
        public void SaveLayoutToStream(Stream stream)
        {
            XElement Save(BaseRow r) => new XElement("Row", new XAttribute("Name", r.Name ?? ""), new XAttribute("Visible", r.Visible),
                new XAttribute("Expanded", r.Expanded), r.ChildRows.Select(Save));
            new XElement("VGridLayout", new XAttribute("Version", OptionsLayout.LayoutVersion ?? ""), Rows.Select(Save)).Save(stream);
        }

        /// <summary>Puts the rows named in a saved layout in its order (rows it doesn't name stay after them).</summary>
        public void RestoreLayoutFromStream(Stream stream)
        {
            var root = XElement.Load(stream);
            if ((string)root.Attribute("Version") != (OptionsLayout.LayoutVersion ?? "")) return;
            BeginUpdate();
            try { Restore(root, Rows); } finally { EndUpdate(); }
        }

        void Restore(XElement parent, VGridRows rows)
        {
            int index = 0;
            foreach (var x in parent.Elements("Row"))
            {
                var row = rows[(string)x.Attribute("Name")];
                if (row == null) continue;
                rows.Remove(row);
                rows.Insert(Math.Min(index++, rows.Count), row);
                row.Visible = (bool?)x.Attribute("Visible") ?? row.Visible;
                row.Expanded = (bool?)x.Attribute("Expanded") ?? row.Expanded;
                Restore(x, row.ChildRows);
            }
        }
        #endregion
    }

    public class VGridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool DragRowHeaders { get; set; }
        /// <summary>
        /// ResizeRowHeaders is never read, and captions cannot be resized by the mouse here, unlike
        /// the DevExpress grid, where the user can drag the header edge when this is on.
        /// </summary>
        public bool ResizeRowHeaders { get; set; } = true;
        public bool UseEnterAsTab { get; set; }
    }

    public class VGridOptionsFind
    {
        public FindPanelVisibility Visibility { get; set; }
        public string FindNullPrompt { get; set; } = "";
    }

    public class VGridOptionsLayout
    {
        public string LayoutVersion { get; set; } = "";
    }

    public class VGridOptionsView
    {
        /// <summary>
        /// Neither view option is read anywhere in this stub, so setting them changes nothing on
        /// screen.
        /// </summary>
        public bool AutoScaleBands { get; set; }
        public bool ShowEmptyRowImage { get; set; }
    }

    public class VGridAppearanceCollection
    {
        /// <summary>
        /// ReadOnlyRow is never applied. Read-only rows only get a disabled editor, with the row's
        /// own back and fore colors.
        /// </summary>
        public AppearanceObject ReadOnlyRow { get; } = new AppearanceObject();
    }
}
