/*
 * Stores a string on a property and returns it unchanged from AsString, which returns null when
 * the parameterless constructor was used.
 */
using System;

namespace Wellevel.Framework.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class DisplayMemberAttribute : CustomAttribute
    {
        public string Value { get; set; }

        public override string AsString()
        {
            return Value;
        }

        public DisplayMemberAttribute() { }

        public DisplayMemberAttribute(string value)
        {
            Value = value;
        }
    }
}
