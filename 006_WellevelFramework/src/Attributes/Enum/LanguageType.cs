/*
 * Language handling modes; Multi and DontMulti are aliases of the first two.
 */
namespace Wellevel.Framework.Attributes.Enum
{
    public enum LanguageType
    {
        SingleLanguage,
        MultiLanguage,
        Current,
        Clear,
        Memo,
        Multi = MultiLanguage,
        DontMulti = SingleLanguage
    }
}
