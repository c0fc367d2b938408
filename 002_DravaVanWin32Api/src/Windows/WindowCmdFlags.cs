/*
 * GetWindow relationship commands: first or last sibling, next or previous, owner, first child, or
 * enabled popup.
 */
namespace DravaVan.Win32Api.Windows;

public enum WindowCmdFlags: uint
{
    GW_HWNDFIRST = 0,
    GW_HWNDLAST=1,
    GW_HWNDNEXT = 2,
    GW_HWNDPREV = 3,
    GW_OWNER = 4,
    GW_CHILD=5,
    GW_ENABLEDPOPUP = 6,
}
