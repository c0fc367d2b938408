// Stand-in for the small DevExpress.XtraEditors(.Controls/.Mask/.Repository) enums (not served): the values the code names.
namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Ellipsis, Close, Right, Left, Up, Down, OK, Plus, Minus, Undo, Redo, Search, Clear, Separator, Glyph, Combo, SpinUp, SpinDown, SpinRight, SpinLeft, DropDown, Delete }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum ShowDropDown { SingleClick, DoubleClick, Never }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum PictureStoreMode { Default, Image, ByteArray }
    public enum BestFitMode { None, BestFit, BestFitResizePopup }
    public enum ExceptionMode { Default, DisplayError, ThrowException, NoAction, Ignore }
    public enum CameraMenuItemVisibility { Auto, Always, Never }
    public enum PopupCloseMode { Normal, Cancel, Immediate, CloseUpKey, ButtonClick }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }
}

namespace DevExpress.XtraEditors.Repository
{
    public enum CalendarView { Default, Classic, Vista, TouchUI }
    public enum ZoomingOperationMode { Default, MouseWheel, ControlMouseWheel }
}

namespace DevExpress.XtraEditors
{
    public enum HighlightStyle { Default, Standard, Skinned }
    public enum FindMode { Default, Always, FindClick }
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum SplitFixedPanel { None, Panel1, Panel2 }
}
