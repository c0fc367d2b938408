/*
 * Scroll-bar parameters for GetScrollInfo and SetScrollInfo; fMask names which fields are read or
 * filled, and cbSize must hold the struct's size.
 */
using System.Runtime.InteropServices;

namespace DravaVan.Win32Api.Windows;

[StructLayout(LayoutKind.Sequential)]
public struct SCROLLINFO
{
    public uint cbSize;
    public ScrollInfoMaskFlags fMask;

    public int nMin;
    public int nMax;
    public uint nPage;
    public int nPos;
    public int nTrackPos;
}

public enum ScrollInfoMaskFlags : uint
{
    SIF_RANGE=0x0001,
    SIF_PAGE=0x0002,
    SIF_POS=0x0004,
    SIF_DISABLENOSCROLL=0x0008,
    SIF_TRACKPOS=0x0010,
    /// <summary>
    /// Combines 0x1|0x2|0x4|0x10 into 0x17, which leaves out SIF_DISABLENOSCROLL; add that flag on
    /// its own if needed.
    /// </summary>
    SIF_ALL =(SIF_RANGE | SIF_PAGE | SIF_POS | SIF_TRACKPOS),
}
