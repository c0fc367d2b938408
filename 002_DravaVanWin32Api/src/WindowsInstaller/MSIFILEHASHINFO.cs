/*
 * Hash output for MsiGetFileHash in four 32-bit parts; dwFileHashInfoSize must be 20, which is
 * five ints of four bytes each.
 */
using System.Runtime.InteropServices;

namespace DravaVan.Win32Api.WindowsInstaller;
[StructLayout(LayoutKind.Sequential)]
public struct MSIFILEHASHINFO
{
    public int dwFileHashInfoSize;
    public int dwHash1;
    public int dwHash2;
    public int dwHash3;
    public int dwHash4;
}
