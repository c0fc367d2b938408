// Stand-in for the small DevExpress.XtraLayout enums and Utils.Padding (not served).
namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, Custom, SupportHorzAlignment }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize, AutoSizeAndAlign }
    public enum ItemDragDropMode { Default, UseParentOptions, Allow, Disable }
}

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }

    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public Padding(int all) : this(all, all, all, all) { }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}
