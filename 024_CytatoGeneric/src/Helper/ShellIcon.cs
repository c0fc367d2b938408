/*
 * Small file-type icon of a file name as the Windows shell shows it (SHGetFileInfo). Where the
 * shell can't be asked (no shell32, e.g. under Mono) there is no icon: null.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace Cytato.Generic.Helper
{
    public static class ShellIcon
    {
        private const uint SHGFI_ICON = 0x100;
        private const uint SHGFI_SMALLICON = 0x1;
        private const uint SHGFI_USEFILEATTRIBUTES = 0x10;
        private const uint FILE_ATTRIBUTE_NORMAL = 0x80;

        [DllImport("shell32.dll", CharSet = CharSet.Ansi)]
        private static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, ref SHFILEINFO psfi, uint cbFileInfo, uint uFlags);

        [DllImport("user32.dll")]
        private static extern bool DestroyIcon(IntPtr hIcon);

        public static Icon GetSmallIcon(string fileName)
        {
            try
            {
                var info = new SHFILEINFO();
                SHGetFileInfo(fileName, FILE_ATTRIBUTE_NORMAL, ref info, (uint)Marshal.SizeOf(info),
                    SHGFI_ICON | SHGFI_SMALLICON | SHGFI_USEFILEATTRIBUTES);
                if (info.hIcon == IntPtr.Zero)
                    return null;
                var icon = (Icon)Icon.FromHandle(info.hIcon).Clone();
                DestroyIcon(info.hIcon);
                return icon;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
