/*
 * Grid setting kinds numbered 0 to 6; Default is 0 and the default value.
 */
namespace Cytato.Data.Modules.SYS.Data.Enums
{
    public enum GridSettingType
    {
        Default,
        Searcher,
        UGenericEditControl,
        SearchLookupEditLayout,
        GridLookupEditLayout,
        UChildGridControl,
        Splitter,
    }
}
