/*
 * Formats a decimal with two decimals in the current culture, and turns zero into an empty string.
 */
namespace Cytato.Data.Extensions
{
    public static class DecimalExtensions
    {
        public static string ToStringNoZero(this decimal value)
        {
            string result = string.Empty;
            if (value != 0)
            {
                result = $"{value:N2}";
            }
            return result;
        }
    }
}
