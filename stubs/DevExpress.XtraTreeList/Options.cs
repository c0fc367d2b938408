// Stand-in for the DevExpress.XtraTreeList option classes and appearances (not served): the settings the code sets;
// check boxes, lines and filtering change what the tree shows.
using DevExpress.Utils;

namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsBehavior
    {
        public bool AutoPopulateColumns { get; set; } = true;
        public bool Editable { get; set; } = true;
        public bool EnableFiltering { get; set; }
    }

    public class TreeListOptionsMenu
    {
        public bool EnableFooterMenu { get; set; } = true;
    }

    public class TreeListOptionsSelection
    {
        public bool InvertSelection { get; set; }
        public bool MultiSelect { get; set; }
    }

    public class TreeListOptionsView
    {
        internal System.Action Changed;
        bool _showCheckBoxes, _showHorzLines = true;

        public bool ShowCheckBoxes { get => _showCheckBoxes; set { _showCheckBoxes = value; Changed?.Invoke(); } }
        public bool ShowHorzLines { get => _showHorzLines; set { _showHorzLines = value; Changed?.Invoke(); } }
        /// <summary>
        /// Unlike the real options, which redraw the tree when changed, ShowColumns and the flags
        /// below are only stored here; only ShowCheckBoxes and ShowHorzLines raise Changed.
        /// </summary>
        public bool ShowColumns { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
    }

    public class TreeListAppearanceCollection
    {
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
    }
}
