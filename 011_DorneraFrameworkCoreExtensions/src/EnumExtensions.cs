/*
 * Turns enum values into display text: GetDescription gives a value's DescriptionAttribute text or
 * its member name, and GetDescriptionSeparatedByComma collects that text for each defined member
 * contained in a flags value and joins it with ", ".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Dornera.Framework.Core.Extensions
{
    public static class EnumExtensions
    {
        public static string GetDescription(this Enum yourEnum)
        {
            var type = yourEnum.GetType();
            // GetName is null when the value matches no single defined member, such as a combined
            // flags value, so null is returned.
            var name = Enum.GetName(type, yourEnum);
            if (name != null)
            {
                var field = type.GetField(name);
                if (field != null)
                {
                    var attribute = Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute)) as DescriptionAttribute;
                    if (attribute != null)
                        return attribute.Description;
                }
                return name;
            }
            return null;
        }

        public static string GetDescriptionSeparatedByComma(this Enum yourEnum)
        {
            var selectedValues = new List<string>();
            string result = null;

            var values = Enum.GetValues(yourEnum.GetType());
            foreach (Enum val in values)
            {
                // HasFlag of a zero member is always true, so zero counts only when the whole
                // value equals it; with None=0, Read=1, Write=2, Read|Write gives "Read, Write"
                // and None gives "None".
                var hasFlag = yourEnum.HasFlag(val) && (!val.Equals(Enum.ToObject(val.GetType(), 0)) || yourEnum.Equals(val));
                if (hasFlag)
                {
                    selectedValues.Add(val.GetDescription());
                }
            }

            foreach (var value in selectedValues)
            {
                result = string.IsNullOrEmpty(result) ? value : result + ", " + value;
            }

            // Null when no member matched.
            return result;
        }
    }
}
