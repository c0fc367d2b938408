// Stand-in for DevExpress.Utils.FormatInfo (not served): a format string and kind applied to a value's display text.
using System;

namespace DevExpress.Utils
{
    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }
        public IFormatProvider Format { get; set; }

        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (string.IsNullOrEmpty(FormatString) || FormatType == FormatType.None) return value.ToString();
            return FormatString.Contains("{") ? string.Format(Format, FormatString, value)
                : value is IFormattable f ? f.ToString(FormatString, Format) : value.ToString();
        }
    }
}
