/*
 * One patch entry for MSI patch sequencing: patchDataType says how patchData is read, and the call
 * fills order and status.
 */
using System.Runtime.InteropServices;

namespace DravaVan.Win32Api.WindowsInstaller;

[StructLayout(LayoutKind.Sequential)]
public struct MSIPATCHSEQUENCE
{
    public string patchData;
    public int patchDataType;
    public int order;
    public int status;
}
