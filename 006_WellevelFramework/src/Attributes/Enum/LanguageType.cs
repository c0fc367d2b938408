namespace Wellevel.Framework.Attributes.Enum
{
    public enum LanguageType
    {
        SingleLanguage,
        MultiLanguage
    }
}
