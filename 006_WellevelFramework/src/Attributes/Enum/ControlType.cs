/*
 * Lookup control kinds, with six base values. The remaining names are aliases, so Lookup and
 * ComboList both equal ServerSideLookup.
 */
namespace Wellevel.Framework.Attributes.Enum
{
    public enum ControlType
    {
        ClientSideLookup,
        ServerSideLookup,
        ImageCombo,
        ServerSideSearchLookup,
        NoLookup,
        MultipleSelectLookup,
        /// <summary>
        /// From here on each name reuses a base value, so value comparisons cannot tell the names
        /// apart.
        /// </summary>
        Gridlookup = ClientSideLookup,
        ComboText = ClientSideLookup,
        GridlookupWithFindPanel = ServerSideSearchLookup,
        ComboPopupText = ServerSideSearchLookup,
        Lookup = ServerSideLookup,
        ComboList = ServerSideLookup,
        ImageComboLookup = ImageCombo
    }
}
