using DevExpress.Xpo;

namespace Cytato.Data.Modules.SYS.Data.Enums
{
    /// <summary>
    /// Tree display modes numbered 0 to 4; not flags, so a value holds one mode at a time.
    /// </summary>
    public enum TreeviewDisplayMode
    {
        ShowNoCheckboxes,
        ShowAllCheckboxes,
        ShowArtikelCheckboxes,
        MultiRow,
        AllowChildren,
    }
}
