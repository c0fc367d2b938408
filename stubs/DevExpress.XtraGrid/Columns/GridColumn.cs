// Stand-in for DevExpress.XtraGrid.Columns.GridColumn (not served): a column of a view bound to a field of its rows
// (or unbound), with caption, position, width, sort order, filter, editor and summaries.
using System;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        string _caption = "", _fieldName = "";
        int _visibleIndex = -1, _width = 75, _minWidth = 20, _maxWidth;
        ColumnSortOrder _sortOrder;
        ColumnFilterInfo _filterInfo = ColumnFilterInfo.Empty;
        RepositoryItem _columnEdit;
        string _unboundExpression = "";
        UnboundColumnType _unboundType;

        public GridColumn()
        {
            Summary = new GridColumnSummaryItemCollection(this);
        }

        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public string ToolTip { get; set; } = "";
        public ColumnView View { get; internal set; }
        public int AbsoluteIndex => View?.Columns.IndexOf(this) ?? -1;

        public string Caption { get => _caption; set { _caption = value ?? ""; Changed(); } }
        /// <summary>The caption shown: the caption, else the field name.</summary>
        public string GetCaption() => string.IsNullOrEmpty(_caption) ? _fieldName : _caption;
        public string FieldName { get => _fieldName; set { _fieldName = value ?? ""; Changed(); } }
        public string FieldNameSortGroup { get; set; } = "";

        public bool Visible
        {
            get => _visibleIndex >= 0;
            set
            {
                if (value == Visible) return;
                _visibleIndex = value ? int.MaxValue : -1;
                View?.NormalizeVisibleIndexes();
                Changed();
            }
        }

        public int VisibleIndex
        {
            get => _visibleIndex;
            set
            {
                _visibleIndex = value < 0 ? -1 : value;
                View?.NormalizeVisibleIndexes(this);
                Changed();
            }
        }

        public int Width { get => _width; set { _width = value; Changed(); } }
        public int MinWidth { get => _minWidth; set { _minWidth = value; Changed(); } }
        public int MaxWidth { get => _maxWidth; set { _maxWidth = value; Changed(); } }

        public ColumnSortOrder SortOrder
        {
            get => _sortOrder;
            set
            {
                if (_sortOrder == value) return;
                _sortOrder = value;
                // SortIndex here comes from a counter shared by every column of every view, so it
                // is not the 0-based place in the view's sort list that DevExpress gives, and it
                // is internal rather than settable.
                SortIndex = value == ColumnSortOrder.None ? -1 : ++_sortCounter;
                View?.OnDataSettingsChanged();
            }
        }
        static int _sortCounter;
        internal int SortIndex { get; private set; } = -1;
        public ColumnSortMode SortMode { get; set; }

        public ColumnFilterInfo FilterInfo
        {
            get => _filterInfo;
            set { _filterInfo = value ?? ColumnFilterInfo.Empty; View?.OnFilterChanged(); }
        }
        internal void SetFilterInfoCore(ColumnFilterInfo filterInfo) => _filterInfo = filterInfo;

        public RepositoryItem ColumnEdit { get => _columnEdit; set { _columnEdit = value; Changed(); } }
        /// <summary>The editor the column uses: its own, else the default one for its type.</summary>
        /// <summary>Whether the column's cells can't be edited (the column's or the view's setting).</summary>
        public bool ReadOnly => OptionsColumn.ReadOnly || !OptionsColumn.AllowEdit || (View != null && !View.OptionsBehavior.Editable);
        public RepositoryItem RealColumnEdit => _columnEdit ?? View?.GetDefaultEditor(ColumnType);

        public UnboundColumnType UnboundType { get => _unboundType; set { _unboundType = value; Changed(); } }
        public string UnboundExpression { get => _unboundExpression; set { _unboundExpression = value ?? ""; View?.OnDataSettingsChanged(); } }
        public bool ShowUnboundExpressionMenu { get; set; }

        /// <summary>The type of the column's values: the bound field's type, else the unbound type.</summary>
        public Type ColumnType
        {
            get
            {
                switch (_unboundType)
                {
                    case UnboundColumnType.Integer: return typeof(int);
                    case UnboundColumnType.Decimal: return typeof(decimal);
                    case UnboundColumnType.DateTime: return typeof(DateTime);
                    case UnboundColumnType.String: return typeof(string);
                    case UnboundColumnType.Boolean: return typeof(bool);
                    case UnboundColumnType.Object: return typeof(object);
                }
                return View?.GetFieldType(_fieldName) ?? typeof(object);
            }
        }

        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();

        public GridColumnSummaryItemCollection Summary { get; }
        /// <summary>The column's first total summary (made on first use).</summary>
        public GridColumnSummaryItem SummaryItem
        {
            get
            {
                if (!(Summary.FirstOrDefault() is GridColumnSummaryItem item)) Summary.Insert(0, item = new GridColumnSummaryItem());
                return item;
            }
        }

        void Changed() => View?.OnColumnsChanged();
        internal void SetVisibleIndexCore(int index) => _visibleIndex = index;
        internal void SetWidthCore(int width) => _width = width;

        public override string ToString() => GetCaption();
    }

    public enum AutoFilterCondition { Default, Like, Equals, Contains, BeginsWith }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public DefaultBoolean AllowGroup { get; set; }
        public DefaultBoolean AllowMerge { get; set; }
        public bool AllowMove { get; set; } = true;
        public bool AllowShowHide { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; }
        public bool ReadOnly { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool TabStop { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public AutoFilterCondition AutoFilterCondition { get; set; }
    }
}

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }
}
