// Stand-in for DevExpress.XtraGrid.Views.Base.ColumnView (not served): the rows of the grid's data source, filtered
// (ActiveFilterCriteria, column filters, find text) and sorted by its columns; row handles are positions in that
// list. Reads/writes cells, keeps the focused row/column and the selection, edits a cell with an editor made from
// the column's repository item, saves/restores its layout as XML, and raises the events the code handles.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract partial class ColumnView : BaseView
    {
        object _ownDataSource;
        IList _list;
        PropertyDescriptorCollection _props;
        List<object> _rows = new List<object>();
        int _focusedRowHandle = GridControl.InvalidRowHandle;
        GridColumn _focusedColumn;
        CriteriaOperator _activeFilter;
        string _findText = "";
        bool _rowModified, _asyncPending;
        readonly HashSet<object> _selected = new HashSet<object>(RefComparer.Instance);
        readonly Dictionary<object, Dictionary<GridColumn, object>> _unbound = new Dictionary<object, Dictionary<GridColumn, object>>(RefComparer.Instance);
        readonly Dictionary<GridColumn, string> _columnErrors = new Dictionary<GridColumn, string>();
        readonly Dictionary<Type, RepositoryItem> _defaultEditors = new Dictionary<Type, RepositoryItem>();

        protected ColumnView()
        {
            Columns = CreateColumnCollection();
        }

        protected virtual GridColumnCollection CreateColumnCollection() => new GridColumnCollection(this);
        public GridColumnCollection Columns { get; }
        public OptionsColumnViewBehavior OptionsBehavior { get; } = new OptionsColumnViewBehavior();
        public OptionsSelection OptionsSelection { get; } = new OptionsSelection();
        public OptionsFind OptionsFind { get; } = new OptionsFind();
        public OptionsColumnViewFilter OptionsFilter { get; } = new OptionsColumnViewFilter();
        public OptionsLayoutGrid OptionsLayout { get; } = new OptionsLayoutGrid();
        public string NewItemRowText { get; set; } = "";

        #region events
        public event EventHandler AsyncCompleted;
        public event EventHandler ColumnFilterChanged;
        public event EventHandler ColumnPositionChanged;
        public event EventHandler RowCountChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event CustomSummaryEventHandler CustomSummaryCalculate;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedRowObjectChangedEventHandler FocusedRowObjectChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event RowEventHandler FocusedRowLoaded;
        public event InitNewRowEventHandler InitNewRow;
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event SelectionChangedEventHandler SelectionChanged;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        #endregion

        #region data
        /// <summary>Rows come from this source instead of the GridControl's (a lookup editor's view).</summary>
        public void SetDataSource(object dataSource)
        {
            _ownDataSource = dataSource;
            OnDataSourceChanged();
        }

        object DataSource => _ownDataSource ?? GridControl?.DataSource;

        protected internal override void OnDataSourceChanged()
        {
            if (_list is IBindingList old) old.ListChanged -= List_ListChanged;
            var source = DataSource;
            var list = source == null ? null : ListBindingHelper.GetList(source, _ownDataSource != null ? "" : GridControl?.DataMember ?? "");
            _list = list as IList ?? (list as IEnumerable)?.Cast<object>().ToList();
            _props = ItemProperties(list);
            if (_list is IBindingList bl) bl.ListChanged += List_ListChanged;
            _unbound.Clear();
            if (OptionsBehavior.AutoPopulateColumns && Columns.Count == 0) PopulateColumns();
            RefreshRows();
            if (source is IListSource && !(source is IList)) PostAsyncCompleted();
        }

        PropertyDescriptorCollection ItemProperties(object list)
        {
            if (list == null) return null;
            if (list is ITypedList typed) return typed.GetItemProperties(null);
            var type = list.GetType().GetInterfaces().Concat(new[] { list.GetType() })
                .Where(i => i.IsGenericType && (i.GetGenericTypeDefinition() == typeof(IList<>) || i.GetGenericTypeDefinition() == typeof(IEnumerable<>)))
                .Select(i => i.GetGenericArguments()[0]).FirstOrDefault(t => t != typeof(object));
            if (type != null) return TypeDescriptor.GetProperties(type);
            var first = _list?.Cast<object>().FirstOrDefault(r => r != null);
            return first == null ? null : TypeDescriptor.GetProperties(first);
        }

        void List_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged) { InvalidateDisplay(); return; }
            if (e.ListChangedType == ListChangedType.Reset) _props = ItemProperties(_list);
            RefreshRows();
            if (e.ListChangedType == ListChangedType.Reset && DataSource is IListSource && !(DataSource is IList)) PostAsyncCompleted();
        }

        /// <summary>Raises AsyncCompleted once the code that bound the source has run (the load the real source does in the background).</summary>
        void PostAsyncCompleted()
        {
            if (_asyncPending) return;
            _asyncPending = true;
            void Raise() { _asyncPending = false; AsyncCompleted?.Invoke(this, EventArgs.Empty); }
            var context = SynchronizationContext.Current;
            if (context == null) Raise(); else context.Post(_ => Raise(), null);
        }

        /// <summary>Makes a visible column for every browsable field of the rows.</summary>
        public void PopulateColumns()
        {
            BeginUpdate();
            try
            {
                Columns.Clear();
                if (_props != null)
                    foreach (PropertyDescriptor pd in _props)
                        if (pd.IsBrowsable) Columns.Add(new GridColumn { FieldName = pd.Name, Caption = pd.DisplayName, Name = "col" + pd.Name, Visible = true });
            }
            finally { EndUpdate(); }
        }

        /// <summary>Re-applies filter and sort to the rows.</summary>
        public override void RefreshData() => RefreshRows();

        void RefreshRows()
        {
            var focused = GetRow(_focusedRowHandle);
            int oldCount = _rows.Count;
            IEnumerable<object> rows = _list?.Cast<object>() ?? Enumerable.Empty<object>();
            var filter = CombinedFilter();
            if (!ReferenceEquals(filter, null))
            {
                var evaluator = new ExpressionEvaluator(filter);
                rows = rows.Where(r => Fits(evaluator, r)).ToList();
            }
            if (_findText.Length > 0)
                rows = rows.Where(r => VisibleColumnsCore.Any(c => GetDisplayText(r, c, -1).IndexOf(_findText, StringComparison.CurrentCultureIgnoreCase) >= 0)).ToList();
            IOrderedEnumerable<object> sorted = null;
            foreach (var c in Columns.Where(c => c.SortOrder != ColumnSortOrder.None).OrderBy(c => c.SortIndex))
            {
                var column = c;
                Func<object, object> key = r => GetRowValue(r, column, true);
                bool desc = c.SortOrder == ColumnSortOrder.Descending;
                sorted = sorted == null ? (desc ? rows.OrderByDescending(key, ValueComparer.Instance) : rows.OrderBy(key, ValueComparer.Instance))
                    : (desc ? sorted.ThenByDescending(key, ValueComparer.Instance) : sorted.ThenBy(key, ValueComparer.Instance));
            }
            _rows = (sorted ?? rows).ToList();
            var shown = new HashSet<object>(_rows, RefComparer.Instance);
            _selected.RemoveWhere(r => !shown.Contains(r));
            OnRowsChanged();
            if (oldCount != _rows.Count) RowCountChanged?.Invoke(this, EventArgs.Empty);
            int handle = focused == null ? -1 : _rows.FindIndex(r => ReferenceEquals(r, focused));
            if (handle < 0) handle = Math.Min(Math.Max(_focusedRowHandle, 0), _rows.Count - 1);
            SetFocus(handle, _focusedColumn, true, !ReferenceEquals(GetRow(handle), focused));
            UpdateFooter();
        }

        CriteriaOperator CombinedFilter()
        {
            var parts = new List<CriteriaOperator>();
            if (!ReferenceEquals(_activeFilter, null)) parts.Add(_activeFilter);
            parts.AddRange(Columns.Select(c => c.FilterInfo.FilterCriteria).Where(f => !ReferenceEquals(f, null)));
            return parts.Count == 0 ? null : parts.Count == 1 ? parts[0] : CriteriaOperator.And(parts.ToArray());
        }

        /// <summary>A row the filter can't be evaluated on (a field it lacks) is left out.</summary>
        static bool Fits(ExpressionEvaluator evaluator, object row)
        {
            try { return evaluator.Fit(row); }
            catch (InvalidOperationException) { return false; }
        }

        /// <summary>The value of an unbound column's expression for a row (null where it can't be evaluated).</summary>
        object Evaluate(string expression, object row)
        {
            if (!_expressions.TryGetValue(expression, out var evaluator))
                _expressions[expression] = evaluator = new ExpressionEvaluator(CriteriaOperator.Parse(expression));
            try { return evaluator.Evaluate(row); }
            catch (InvalidOperationException) { return null; }
        }

        readonly Dictionary<string, ExpressionEvaluator> _expressions = new Dictionary<string, ExpressionEvaluator>();

        internal Type GetFieldType(string fieldName) => RowFieldAccess.GetFieldType(fieldName, _props);

        object GetRowValue(object row, GridColumn column, bool forSort = false)
        {
            if (row == null || column == null) return null;
            if (column.UnboundType != UnboundColumnType.Bound || (_props != null && _props.Find(column.FieldName, false) == null && !column.FieldName.Contains(".") && !column.FieldName.Contains("!")))
            {
                if (column.UnboundExpression.Length > 0) return Evaluate(column.UnboundExpression, row);
                if (_unbound.TryGetValue(row, out var values) && values.TryGetValue(column, out var v)) return v;
                if (column.UnboundType != UnboundColumnType.Bound) return null;
            }
            var field = forSort && !string.IsNullOrEmpty(column.FieldNameSortGroup) ? column.FieldNameSortGroup : column.FieldName;
            return RowFieldAccess.GetValue(row, field, _props);
        }

        public int RowCount => _rows.Count;
        public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < _rows.Count;
        public bool IsNewItemRow(int rowHandle) => rowHandle == GridControl.NewItemRowHandle;

        public object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) ? _rows[rowHandle] : null;
        public object GetFocusedRow() => GetRow(_focusedRowHandle);

        public object GetRowCellValue(int rowHandle, GridColumn column) => GetRowValue(GetRow(rowHandle), column);
        public object GetRowCellValue(int rowHandle, string fieldName) =>
            Columns[fieldName] is GridColumn c ? GetRowCellValue(rowHandle, c) : RowFieldAccess.GetValue(GetRow(rowHandle), fieldName, _props);
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(_focusedRowHandle, column);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(_focusedRowHandle, fieldName);

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            var row = GetRow(rowHandle);
            if (row == null || column == null) return;
            if (column.UnboundType != UnboundColumnType.Bound)
            {
                // Unbound values are kept in the view's own per-row table, keyed by the row
                // object. The library's ColumnView raises CustomUnboundColumnData to get and set
                // them instead, and no such event is raised here. As a result, values stored this
                // way are dropped whenever the data source changes, because OnDataSourceChanged
                // clears the table.
                if (!_unbound.TryGetValue(row, out var values)) _unbound[row] = values = new Dictionary<GridColumn, object>();
                values[column] = value;
            }
            else RowFieldAccess.SetValue(row, column.FieldName, value, _props);
            _rowModified = true;
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            InvalidateDisplay();
            UpdateFooter();
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            if (Columns[fieldName] is GridColumn c) { SetRowCellValue(rowHandle, c, value); return; }
            var row = GetRow(rowHandle);
            if (row == null) return;
            RowFieldAccess.SetValue(row, fieldName, value, _props);
            _rowModified = true;
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, null, value));
            InvalidateDisplay();
        }

        /// <summary>The text a cell shows: the editor's/column's format, then CustomColumnDisplayText.</summary>
        internal string GetDisplayText(object row, GridColumn column, int rowHandle)
        {
            var value = GetRowValue(row, column);
            var item = rowHandle >= 0 ? GetRowCellRepositoryItem(rowHandle, column, false) : column.ColumnEdit;
            var format = column.DisplayFormat.FormatType != FormatType.None ? column.DisplayFormat : item?.DisplayFormat ?? column.DisplayFormat;
            string text = item != null ? item.GetDisplayText(format, value)
                : value is DateTime d && format.FormatType == FormatType.None ? (d.TimeOfDay == TimeSpan.Zero ? d.ToShortDateString() : d.ToString())
                : format.GetDisplayText(value);
            if (CustomColumnDisplayText == null) return text;
            var e = new CustomColumnDisplayTextEventArgs(column, value, text, _list?.IndexOf(row) ?? -1);
            CustomColumnDisplayText(this, e);
            return e.DisplayText;
        }

        /// <summary>The repository item that edits a cell: CustomRowCellEdit's choice, else the column's.</summary>
        RepositoryItem GetRowCellRepositoryItem(int rowHandle, GridColumn column, bool orDefault)
        {
            var item = orDefault ? column.RealColumnEdit : column.ColumnEdit;
            if (CustomRowCellEdit == null) return item;
            var e = new CustomRowCellEditEventArgs(rowHandle, column, item);
            CustomRowCellEdit(this, e);
            return e.RepositoryItem;
        }

        internal RepositoryItem GetDefaultEditor(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type ?? typeof(object);
            if (!_defaultEditors.TryGetValue(type, out var item))
                _defaultEditors[type] = item = type == typeof(bool) ? new RepositoryItemCheckEdit()
                    : type == typeof(DateTime) ? new RepositoryItemDateEdit()
                    : (RepositoryItem)new RepositoryItemTextEdit();
            return item;
        }

        /// <summary>Adds a row to the data source (IBindingList.AddNew, else a new object of the row type), focuses it and raises InitNewRow.</summary>
        public virtual void AddNewRow()
        {
            CloseEditor();
            object row = _list is IBindingList bl && bl.AllowNew ? bl.AddNew() : NewRowObject();
            if (row == null) return;
            if (!(_list is IBindingList)) _list.Add(row);
            if (!_rows.Contains(row, RefComparer.Instance)) RefreshRows();
            int handle = _rows.FindIndex(r => ReferenceEquals(r, row));
            if (handle < 0) { _rows.Add(row); handle = _rows.Count - 1; OnRowsChanged(); }
            // In this stub the new row gets an ordinary handle at once, so IsNewItemRow is never
            // true for it. The library instead focuses it as the new item row,
            // GridControl.NewItemRowHandle, until the row is posted or cancelled.
            FocusedRowHandle = handle;
            InitNewRow?.Invoke(this, new InitNewRowEventArgs(handle));
            _rowModified = true;
        }

        /// <summary>A new object of the row type: made with no arguments, or with a value the list holds that its constructor
        /// takes (an XPO collection's Session).</summary>
        object NewRowObject()
        {
            if (_list == null || _list.IsFixedSize) return null;
            var type = _list.GetType().GetInterfaces().Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>))
                .Select(i => i.GetGenericArguments()[0]).FirstOrDefault()
                ?? _list.GetType().GetProperty("ObjectType")?.GetValue(_list) as Type ?? _list.Cast<object>().FirstOrDefault(r => r != null)?.GetType();
            foreach (var ctor in type?.GetConstructors().OrderBy(c => c.GetParameters().Length) ?? Enumerable.Empty<System.Reflection.ConstructorInfo>())
            {
                var parameters = ctor.GetParameters();
                if (parameters.Length == 0) return ctor.Invoke(null);
                if (parameters.Length != 1) continue;
                var arg = _list.GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0 && parameters[0].ParameterType.IsAssignableFrom(p.PropertyType))
                    .Select(p => p.GetValue(_list)).FirstOrDefault(v => v != null);
                if (arg != null) return ctor.Invoke(new[] { arg });
            }
            return null;
        }

        public void DeleteRow(int rowHandle)
        {
            var row = GetRow(rowHandle);
            if (row == null || _list == null || _list.IsFixedSize) return;
            _list.Remove(row);
            if (!(_list is IBindingList)) RefreshRows();
        }

        /// <summary>Index of the first row whose field holds the value (GridControl.InvalidRowHandle if none); the callbacks get it.</summary>
        public int LocateByValue(string fieldName, object value, params OperationCompleted[] completed)
        {
            int handle = _rows.FindIndex(r => Equals(RowFieldAccess.GetValue(r, fieldName, _props), value)
                || (value != null && Equals(RowFieldAccess.ConvertTo(RowFieldAccess.GetValue(r, fieldName, _props), value.GetType()), value)));
            if (handle < 0) handle = GridControl.InvalidRowHandle;
            foreach (var callback in completed ?? new OperationCompleted[0]) callback?.Invoke(handle);
            return handle;
        }

        public object CalcSummary(GridColumnSummaryItem item, string fieldName)
        {
            var column = Columns[fieldName];
            var values = _rows.Select(r => column != null ? GetRowValue(r, column) : RowFieldAccess.GetValue(r, fieldName, _props))
                .Where(v => v != null && !(v is DBNull)).ToList();
            switch (item.SummaryType)
            {
                case SummaryItemType.Count: return _rows.Count;
                case SummaryItemType.Sum: return values.Sum(v => Convert.ToDecimal(v));
                case SummaryItemType.Average: return values.Count == 0 ? (object)null : values.Average(v => Convert.ToDecimal(v));
                case SummaryItemType.Min: return values.OrderBy(v => v, ValueComparer.Instance).FirstOrDefault();
                case SummaryItemType.Max: return values.OrderBy(v => v, ValueComparer.Instance).LastOrDefault();
                // This stub raises CustomSummaryCalculate once with empty arguments and returns
                // null whatever the handler does. The library raises it for each stage (Start,
                // Calculate per row, Finalize) and takes the handler's TotalValue as the result.
                case SummaryItemType.Custom: CustomSummaryCalculate?.Invoke(this, new CustomSummaryEventArgs()); return null;
            }
            return null;
        }

        public void UpdateSummary() => UpdateFooter();
        #endregion

        #region filter
        /// <summary>The whole filter (with the columns' filters); setting it replaces the columns' filters.</summary>
        public CriteriaOperator ActiveFilterCriteria
        {
            get => CombinedFilter();
            set
            {
                _activeFilter = value;
                foreach (var c in Columns) c.SetFilterInfoCore(ColumnFilterInfo.Empty);
                _autoFilterTexts.Clear();
                OnFilterChanged();
            }
        }

        public string ActiveFilterString
        {
            get => ReferenceEquals(CombinedFilter(), null) ? "" : CombinedFilter().ToString();
            set => ActiveFilterCriteria = string.IsNullOrEmpty(value) ? null : CriteriaOperator.Parse(value);
        }

        readonly Dictionary<GridColumn, string> _autoFilterTexts = new Dictionary<GridColumn, string>();

        /// <summary>Filters a column by the text typed in its auto-filter cell (text columns by its start, others by the value).</summary>
        internal void SetAutoFilterText(GridColumn column, string text)
        {
            _autoFilterTexts[column] = text;
            CriteriaOperator criteria = null;
            var type = Nullable.GetUnderlyingType(column.ColumnType) ?? column.ColumnType;
            if (text.Length > 0 && (type == typeof(string) || type == typeof(object)))
                criteria = new BinaryOperator(column.FieldName, (column.OptionsFilter.AutoFilterCondition == AutoFilterCondition.Contains ? "%" : "") + text + "%", BinaryOperatorType.Like);
            else if (text.Length > 0 && type.IsInstanceOfType(RowFieldAccess.ConvertTo(text, type)))
                criteria = new BinaryOperator(column.FieldName, RowFieldAccess.ConvertTo(text, type), BinaryOperatorType.Equal);
            column.FilterInfo = new ColumnFilterInfo(criteria);
        }

        internal string GetAutoFilterText(GridColumn column) => _autoFilterTexts.TryGetValue(column, out var text) ? text : "";

        public string FindFilterText => _findText;

        /// <summary>Shows only the rows whose visible cells contain the text.</summary>
        public void ApplyFindFilter(string text)
        {
            _findText = text ?? "";
            var find = GridControl?.FindControl;
            if (find != null && find.FindEdit.Text != _findText) find.FindEdit.Text = _findText;
            RefreshRows();
        }

        public void ClearColumnsFilter() => ActiveFilterCriteria = null;

        internal void OnFilterChanged()
        {
            RefreshRows();
            ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
        }

        internal void OnDataSettingsChanged() { if (!IsUpdateLocked) RefreshRows(); }
        #endregion

        #region columns
        /// <summary>The visible columns in the order they show.</summary>
        public IList<GridColumn> VisibleColumns => VisibleColumnsCore.ToList();
        IEnumerable<GridColumn> VisibleColumnsCore => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex);

        /// <summary>Makes the visible indexes 0..n-1, keeping their order (the column just moved goes first among equals).</summary>
        internal void NormalizeVisibleIndexes(GridColumn moved = null)
        {
            int i = 0;
            foreach (var c in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ThenBy(c => c == moved ? 0 : 1).ToList())
                c.SetVisibleIndexCore(i++);
        }

        /// <summary>A column setting changed: the grid's columns are made again (once, after the code that changed them has run).</summary>
        internal void OnColumnsChanged()
        {
            if (IsUpdateLocked || _display == null || _rebuildPending) return;
            _rebuildPending = true;
            if (_display.IsHandleCreated) _display.BeginInvoke(new Action(RebuildPending));
        }

        void RebuildPending()
        {
            if (!_rebuildPending) return;
            _rebuildPending = false;
            RebuildDisplayColumns();
        }

        bool _rebuildPending;

        protected override void OnEndUpdate()
        {
            RebuildDisplayColumns();
            RefreshRows();
        }

        public GridColumn FocusedColumn
        {
            get => _focusedColumn;
            set => SetFocus(_focusedRowHandle, value, true);
        }
        #endregion

        #region focus and selection
        public int FocusedRowHandle
        {
            get => _focusedRowHandle;
            set => SetFocus(value, _focusedColumn, true);
        }

        /// <summary>Moves the focus (validating a changed row first); moveDisplay puts the grid's current cell there too.</summary>
        internal bool SetFocus(int rowHandle, GridColumn column, bool moveDisplay, bool force = false)
        {
            if (!IsValidRowHandle(rowHandle)) rowHandle = _rows.Count > 0 && rowHandle >= _rows.Count ? _rows.Count - 1 : GridControl.InvalidRowHandle;
            if (column != null && column.View != this) column = null;
            int prevRow = _focusedRowHandle;
            var prevColumn = _focusedColumn;
            if (rowHandle != prevRow)
            {
                CloseEditor();
                if (!ValidateFocusedRow()) return false;
                _columnErrors.Clear();
            }
            else if (column != prevColumn) CloseEditor();
            _focusedRowHandle = rowHandle;
            _focusedColumn = column;
            if (moveDisplay) MoveDisplayFocus();
            if (!OptionsSelection.MultiSelect && (rowHandle != prevRow || force))
            {
                _selected.Clear();
                if (GetRow(rowHandle) is object row) _selected.Add(row);
            }
            if (rowHandle != prevRow || force)
            {
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prevRow, rowHandle));
                FocusedRowObjectChanged?.Invoke(this, new FocusedRowObjectChangedEventArgs(rowHandle, GetRow(rowHandle)));
                FocusedRowLoaded?.Invoke(this, new RowEventArgs(rowHandle));
            }
            if (column != prevColumn) FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prevColumn, column));
            return true;
        }

        /// <summary>Raises ValidateRow for a changed focused row; on failure InvalidRowException (and the error message).</summary>
        bool ValidateFocusedRow()
        {
            if (!_rowModified || !IsValidRowHandle(_focusedRowHandle)) { _rowModified = false; return true; }
            var e = new ValidateRowEventArgs(_focusedRowHandle, GetFocusedRow());
            ValidateRow?.Invoke(this, e);
            if (e.Valid) { _rowModified = false; return true; }
            var ex = new InvalidRowExceptionEventArgs(_focusedRowHandle, e.Row, e.ErrorText);
            InvalidRowException?.Invoke(this, ex);
            if (ex.ExceptionMode == DevExpress.XtraEditors.Controls.ExceptionMode.Ignore) { _rowModified = false; return true; }
            // This stub shows the error text with an OK button only and leaves the row focused.
            // The library's default dialog asks whether to correct the value and, when the user
            // answers No, discards the row's changes and lets the focus move.
            if (ex.ExceptionMode == DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError || ex.ExceptionMode == DevExpress.XtraEditors.Controls.ExceptionMode.Default)
                MessageBox.Show(ex.ErrorText, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else if (ex.ExceptionMode == DevExpress.XtraEditors.Controls.ExceptionMode.ThrowException)
                throw new InvalidOperationException(ex.ErrorText);
            return false;
        }

        /// <summary>Ends editing and validates the focused row.</summary>
        public bool UpdateCurrentRow()
        {
            CloseEditor();
            return ValidateFocusedRow();
        }

        /// <summary>Puts the focus back on the row that failed validation.</summary>
        public void FocusInvalidRow() => MoveDisplayFocus();

        public void SetColumnError(GridColumn column, string errorText, ErrorType errorType = ErrorType.Default)
        {
            if (column == null) return;
            // The errorType argument is ignored here, so every error looks the same. The library
            // picks the cell's error icon from ErrorType.
            if (string.IsNullOrEmpty(errorText)) _columnErrors.Remove(column); else _columnErrors[column] = errorText;
            InvalidateDisplay();
        }

        public bool HasColumnErrors => _columnErrors.Count > 0;
        internal string GetColumnError(int rowHandle, GridColumn column) =>
            rowHandle == _focusedRowHandle && column != null && _columnErrors.TryGetValue(column, out var text) ? text : "";

        public void MoveFirst() => FocusedRowHandle = 0;
        public void MoveLast() => FocusedRowHandle = _rows.Count - 1;
        public void MoveLastVisible() => MoveLast();
        public void MoveNext() => FocusedRowHandle = Math.Min(_focusedRowHandle + 1, _rows.Count - 1);
        public void MovePrev() { if (_focusedRowHandle > 0) FocusedRowHandle = _focusedRowHandle - 1; }

        public bool IsMultiSelect => OptionsSelection.MultiSelect;
        public int SelectedRowsCount => _selected.Count;
        public bool IsRowSelected(int rowHandle) => GetRow(rowHandle) is object row && _selected.Contains(row);
        public int[] GetSelectedRows() => Enumerable.Range(0, _rows.Count).Where(IsRowSelected).ToArray();

        void ChangeSelection(int rowHandle, bool select)
        {
            var row = GetRow(rowHandle);
            if (row == null) return;
            if (!OptionsSelection.MultiSelect) _selected.Clear();
            if (select) _selected.Add(row); else _selected.Remove(row);
            OnSelectionChanged(rowHandle);
        }

        /// <summary>The user changed the selection in the display.</summary>
        internal void SetSelectionFromDisplay(IEnumerable<int> rowHandles)
        {
            _selected.Clear();
            foreach (var h in rowHandles) if (GetRow(h) is object row) _selected.Add(row);
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, -1));
        }

        void OnSelectionChanged(int rowHandle)
        {
            ShowSelection();
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(rowHandle < 0 ? CollectionChangeAction.Refresh : CollectionChangeAction.Add, rowHandle));
        }
        #endregion

        #region editing
        public BaseEdit ActiveEditor { get; private set; }
        GridColumn _editColumn;
        int _editRow;

        public object EditingValue
        {
            get => ActiveEditor?.EditValue;
            set { if (ActiveEditor != null) ActiveEditor.EditValue = value; }
        }
        public bool EditingValueModified => ActiveEditor?.IsModified ?? false;

        internal bool CanEdit(int rowHandle, GridColumn column) =>
            OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && IsValidRowHandle(rowHandle) && column != null
            && column.OptionsColumn.AllowEdit && !column.OptionsColumn.ReadOnly && column.UnboundExpression.Length == 0;

        /// <summary>Opens an editor (made from the cell's repository item) over the focused cell.</summary>
        public void ShowEditor()
        {
            if (ActiveEditor != null || !CanEdit(_focusedRowHandle, _focusedColumn)) return;
            var cancel = new CancelEventArgs();
            ShowingEditor?.Invoke(this, cancel);
            if (cancel.Cancel) return;
            var item = GetRowCellRepositoryItem(_focusedRowHandle, _focusedColumn, true);
            if (item == null || item.ReadOnly) return;
            var editor = item.CreateEditor();
            editor.EditValue = GetRowCellValue(_focusedRowHandle, _focusedColumn);
            editor.IsModified = false;
            _editRow = _focusedRowHandle;
            _editColumn = _focusedColumn;
            ActiveEditor = editor;
            editor.EditValueChanged += (s, e) => CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(_editRow, _editColumn, editor.EditValue));
            editor.KeyDown += Editor_KeyDown;
            editor.Leave += (s, e) => { if (ActiveEditor == editor) CloseEditor(); };
            PlaceEditor(editor);
            ShownEditor?.Invoke(this, EventArgs.Empty);
        }

        void Editor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab) { CloseEditor(); e.Handled = true; FocusDisplay(); }
            else if (e.KeyCode == Keys.Escape) { HideEditor(); e.Handled = true; FocusDisplay(); }
        }

        /// <summary>Writes the editor's value to the cell (if it changed).</summary>
        public bool PostEditor()
        {
            var editor = ActiveEditor;
            if (editor == null || !editor.IsModified) return true;
            editor.IsModified = false;
            SetRowCellValue(_editRow, _editColumn, editor.EditValue);
            // This stub always returns true, even after SetRowCellValue runs. The library's
            // PostEditor first validates the editor's value through ValidatingEditor and returns
            // false when the value is rejected.
            return true;
        }

        /// <summary>Writes the editor's value and closes it.</summary>
        public void CloseEditor()
        {
            if (ActiveEditor == null) return;
            PostEditor();
            HideEditor();
        }

        /// <summary>Closes the editor without writing its value.</summary>
        public void HideEditor()
        {
            var editor = ActiveEditor;
            if (editor == null) return;
            ActiveEditor = null;
            editor.Parent?.Controls.Remove(editor);
            editor.Dispose();
        }

        /// <summary>Shows the cell's value in the open editor again (or keeps the editor's own value).</summary>
        public void RefreshEditor(bool updateEditorValue)
        {
            if (ActiveEditor != null && updateEditorValue) ActiveEditor.EditValue = GetRowCellValue(_editRow, _editColumn);
        }
        #endregion

        #region layout
        public void SaveLayoutToStream(Stream stream) => SaveLayoutToStream(stream, OptionsLayout);

        /// <summary>Writes the columns (position, width, caption, sort) and the filter as XML.</summary>
        public void SaveLayoutToStream(Stream stream, OptionsLayoutBase options)
        {
            var o = options as OptionsLayoutGrid ?? OptionsLayout;
            // This stub writes a short XML of its own: one element per column plus a filter
            // string. The library's layout files store all of the view's and columns' settings
            // through its own serializer, so files from one can't be read by the other's
            // RestoreLayoutFromStream.
            var root = new XElement("GridLayout", new XAttribute("View", Name ?? ""));
            foreach (var c in Columns)
            {
                var x = new XElement("Column", new XAttribute("Name", c.Name ?? ""), new XAttribute("FieldName", c.FieldName));
                if (o.StoreVisualOptions || o.StoreAllOptions)
                {
                    x.Add(new XAttribute("VisibleIndex", c.VisibleIndex), new XAttribute("Width", c.Width));
                    if (!string.IsNullOrEmpty(c.Caption)) x.Add(new XAttribute("Caption", c.Caption));
                }
                if (o.StoreDataSettings || o.StoreAllOptions) x.Add(new XAttribute("SortOrder", c.SortOrder), new XAttribute("SortIndex", c.SortIndex));
                root.Add(x);
            }
            if (o.StoreDataSettings || o.StoreAllOptions) root.Add(new XElement("Filter", ActiveFilterString));
            root.Save(stream);
        }

        public void RestoreLayoutFromStream(Stream stream) => RestoreLayoutFromStream(stream, OptionsLayout);

        /// <summary>Applies a layout written by SaveLayoutToStream to the columns that exist (matched by name, else field).</summary>
        public void RestoreLayoutFromStream(Stream stream, OptionsLayoutBase options)
        {
            var o = options as OptionsLayoutGrid ?? OptionsLayout;
            var root = XElement.Load(stream);
            BeginUpdate();
            try
            {
                foreach (var x in root.Elements("Column").OrderBy(x => (int?)x.Attribute("SortIndex") ?? 0))
                {
                    var name = (string)x.Attribute("Name");
                    var c = (string.IsNullOrEmpty(name) ? null : Columns.ColumnByName(name)) ?? Columns.ColumnByFieldName((string)x.Attribute("FieldName"));
                    if (c == null) continue;
                    if (o.StoreVisualOptions || o.StoreAllOptions)
                    {
                        if (x.Attribute("VisibleIndex") != null) c.VisibleIndex = (int)x.Attribute("VisibleIndex");
                        if (x.Attribute("Width") != null) c.Width = (int)x.Attribute("Width");
                        if (x.Attribute("Caption") != null) c.Caption = (string)x.Attribute("Caption");
                    }
                    if ((o.StoreDataSettings || o.StoreAllOptions) && x.Attribute("SortOrder") != null)
                        c.SortOrder = (ColumnSortOrder)Enum.Parse(typeof(ColumnSortOrder), (string)x.Attribute("SortOrder"));
                }
                var filter = root.Element("Filter");
                if (filter != null && (o.StoreDataSettings || o.StoreAllOptions)) _activeFilter = string.IsNullOrEmpty(filter.Value) ? null : CriteriaOperator.Parse(filter.Value);
            }
            finally { EndUpdate(); }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && _list is IBindingList bl) bl.ListChanged -= List_ListChanged;
            base.Dispose(disposing);
        }

        sealed class RefComparer : IEqualityComparer<object>
        {
            public static readonly RefComparer Instance = new RefComparer();
            public new bool Equals(object a, object b) => ReferenceEquals(a, b);
            public int GetHashCode(object o) => RuntimeHelpers.GetHashCode(o);
        }

        /// <summary>Orders cell values: nulls first, comparable values of one type by their order, else by text.</summary>
        internal sealed class ValueComparer : IComparer<object>
        {
            public static readonly ValueComparer Instance = new ValueComparer();
            public int Compare(object a, object b)
            {
                if (a == null || a is DBNull) return b == null || b is DBNull ? 0 : -1;
                if (b == null || b is DBNull) return 1;
                if (a.GetType() == b.GetType() && a is IComparable ca) return ca.CompareTo(b);
                if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
                    try { return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b)); } catch (Exception) { }
                return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCultureIgnoreCase);
            }
        }
    }
}
