/*
 * Flags for PeekMessage: the low bits choose removal and yielding, and the upper word limits which
 * kinds of queued messages are checked.
 */
namespace DravaVan.Win32Api.Windows;

public enum PeekMessageRemoveFlags: uint
{
    PM_NOREMOVE=0,
    PM_REMOVE=1,
    PM_NOYIELD=2,

    PM_QS_INPUT=(0x0407u << 16),
    PM_QS_INPUTOLD=(0x0007u << 16),
    PM_QS_POSTMESSAGE=((0x0008u | 0x0080u | 0x0010u )<< 16),
    /// <summary>
    /// A queue-status mask shifted into the high word, so 0x0020 &lt;&lt; 16 gives 0x00200000.
    /// </summary>
    PM_QS_PAINT=(0x0020u << 16),
    PM_QS_SENDMESSAGE=(0x0040u << 16),
}
