// Stand-in for the DevExpress.XtraGrid view option classes (not served): the behaviour/view/selection/find
// settings the code sets; those that change what the grid shows tell the view so it redraws.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>Settings whose change the view hears about.</summary>
    public abstract class ViewOptionsBase
    {
        readonly Dictionary<string, object> _values = new Dictionary<string, object>();
        internal event EventHandler Changed;

        protected T Get<T>(T defaultValue, [CallerMemberName] string name = null) => _values.TryGetValue(name, out var v) ? (T)v : defaultValue;

        /// <summary>
        /// Every assignment raises Changed, even one that leaves the value as it was, unlike
        /// DevExpress options, which return early when the new value equals the current one.
        /// </summary>
        protected void Set<T>(T value, [CallerMemberName] string name = null)
        {
            _values[name] = value;
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class OptionsColumnViewBehavior : ViewOptionsBase
    {
        public bool Editable { get => Get(true); set => Set(value); }
        public bool ReadOnly { get => Get(false); set => Set(value); }
        public DefaultBoolean AllowAddRows { get => Get(DefaultBoolean.Default); set => Set(value); }
        public DefaultBoolean AllowDeleteRows { get => Get(DefaultBoolean.Default); set => Set(value); }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; }
        public bool FocusLeaveOnTab { get; set; }
        public bool AutoFocusNewCard { get; set; }
    }

    public class OptionsSelection : ViewOptionsBase
    {
        public bool MultiSelect { get => Get(false); set => Set(value); }
        public GridMultiSelectMode MultiSelectMode { get => Get(GridMultiSelectMode.RowSelect); set => Set(value); }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public string CheckBoxSelectorField { get; set; } = "";
        public DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get; set; }
    }

    public class OptionsFind : ViewOptionsBase
    {
        public bool AlwaysVisible { get => Get(false); set => Set(value); }
        public bool AllowFindPanel { get; set; } = true;
        public bool ClearFindOnClose { get; set; } = true;
        public FindMode FindMode { get; set; }
        public bool ShowClearButton { get; set; } = true;
        public bool ShowFindButton { get; set; } = true;
        public string FindNullPrompt { get; set; } = "";
    }

    public class OptionsColumnViewFilter
    {
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowFilterIncrementalSearch { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
        public bool AllowMultiSelectInCheckedFilterPopup { get; set; } = true;
        public bool ShowAllTableValuesInCheckedFilterPopup { get; set; } = true;
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;

    public class GridOptionsView : ViewOptionsBase
    {
        public NewItemRowPosition NewItemRowPosition { get => Get(NewItemRowPosition.None); set => Set(value); }
        public bool ColumnAutoWidth { get => Get(true); set => Set(value); }
        public bool ShowColumnHeaders { get => Get(true); set => Set(value); }
        public bool ShowIndicator { get => Get(true); set => Set(value); }
        public bool ShowFooter { get => Get(false); set => Set(value); }
        public bool RowAutoHeight { get => Get(false); set => Set(value); }
        public bool ShowAutoFilterRow { get => Get(false); set => Set(value); }
        public DefaultBoolean ShowHorizontalLines { get => Get(DefaultBoolean.Default); set => Set(value); }
        public DefaultBoolean ShowVerticalLines { get => Get(DefaultBoolean.Default); set => Set(value); }
        /// <summary>
        /// From here down these settings are plain auto-properties that store the value without
        /// raising Changed, so setting them does not make the view redraw in this stub, unlike
        /// DevExpress options, which send a change notification for such settings.
        /// </summary>
        public bool AllowHtmlDrawGroups { get; set; } = true;
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowGroupExpandCollapseButtons { get; set; } = true;
        public bool ShowGroupPanel { get; set; } = true;
        public DefaultBoolean ShowPreviewRowLines { get; set; }
    }

    public class GridOptionsCustomization : ViewOptionsBase
    {
        public bool AllowColumnMoving { get => Get(true); set => Set(value); }
        public bool AllowColumnResizing { get => Get(true); set => Set(value); }
        public bool AllowSort { get => Get(true); set => Set(value); }
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
    }

    public class GridOptionsDetail
    {
        public bool AllowZoomDetail { get; set; } = true;
        public bool EnableMasterViewMode { get; set; } = true;
        public bool ShowDetailTabs { get; set; } = true;
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
    }

    public class GridOptionsNavigation
    {
        public bool AutoFocusNewRow { get; set; }
        public bool UseTabKey { get; set; } = true;
    }

    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    /// <summary>Appearances of parts of a grid view.</summary>
    public class GridViewAppearances
    {
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject ViewBackground { get; } = new AppearanceObject();
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>Which parts of a grid view's layout are saved/restored.</summary>
    public class OptionsLayoutGrid : OptionsLayoutBase
    {
        public bool StoreAllOptions { get; set; }
        public bool StoreDataSettings { get; set; } = true;
        public bool StoreVisualOptions { get; set; } = true;
    }
}
