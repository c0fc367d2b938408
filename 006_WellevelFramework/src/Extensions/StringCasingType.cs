/*
 * Casing choices for strings; Unchanged is zero and so the default.
 */
namespace Wellevel.Framework.Extensions
{
    public enum StringCasingType
    {
        Unchanged,
        Uppercase,
        Lowercase,
        CamelCase,
        Titelcase
    }
}
