// Stand-in for the small DevExpress.XtraBars enums (not served): the values the code names.
using System;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags] public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    [Flags] public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, KeyTip = 8, Width = 16 }
    public enum MenuDrawMode { Default, LargeImagesText, LargeImagesTextDescription, SmallImagesText }
    public enum BarStaticItemSize { None, Content, Spring }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, OfficeUniversal, TabletOffice, Office2019 }
    public enum RibbonMdiMergeStyle { Default, Always, OnlyWhenMaximized, Never }
}
