/*
 * Reports whether a RegexStringValidator accepts the empty string. It returns false instead of
 * throwing when Validate rejects the value.
 */
namespace Wellevel.Framework.Extensions
{
    using System.Configuration;

    public static class RegexExtension
    {
        public static bool TryParse(this RegexStringValidator regexValidator)
        {
            try
            {
                regexValidator.Validate("");
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
