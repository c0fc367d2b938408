/*
 * Formats a date as day/month/year text, returning an empty string for DateTime.MinValue so that
 * unset dates show blank.
 */
using System;

namespace Cytato.Data.Extensions
{
    public static class DateTimeExtensions
    {
        public static string ToStringFormat(this DateTime dateTime)
        {
            if (dateTime == DateTime.MinValue)
            {
                return string.Empty;
            }
            else
            {
                return $"{dateTime:dd/MM/yyyy}";
            }
        }
    }
}
