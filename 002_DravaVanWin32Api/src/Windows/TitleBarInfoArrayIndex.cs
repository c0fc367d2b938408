/*
 * Positions in TITLEBARINFO.rgstate, from the title bar itself at 0 to the close button at 5.
 */
namespace DravaVan.Win32Api.Windows;
public enum TitleBarInfoArrayIndex: uint
{
    INDEX_TITLE_BAR_ITSELF=0,
    INDEX_RESERVED=1,
    INDEX_MINIMIZE_BUTTON=2,
    INDEX_MAXIMIZE_BUTTON=3,
    INDEX_HELP_BUTTON=4,
    INDEX_CLOSE_BUTTON=5,
}
