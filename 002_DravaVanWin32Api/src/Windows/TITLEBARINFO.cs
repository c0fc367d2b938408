/*
 * Title-bar bounds and per-part state filled by GetTitleBarInfo; set cbSize before the call.
 */
using System.Runtime.InteropServices;

namespace DravaVan.Win32Api.Windows;

[StructLayout(LayoutKind.Sequential)]
public struct TITLEBARINFO
{
    public uint cbSize;
    public RECT rcTitleBar;

    /// <summary>
    /// Six inline entries, indexed by TitleBarInfoArrayIndex.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst=6)]
    public uint[] rgstate;
}
