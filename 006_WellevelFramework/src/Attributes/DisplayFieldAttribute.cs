/*
 * Attaches a DisplayFieldType to a property, and AsString returns the enum member's name. Without
 * an argument, the value is the enum's zero value.
 */
using Wellevel.Framework.Attributes.Enum;
using System;

namespace Wellevel.Framework.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class DisplayFieldAttribute : CustomAttribute
    {
        public DisplayFieldType DisplayFieldType { get; set; }

        public override string AsString()
        {
            return DisplayFieldType.ToString();
        }

        public DisplayFieldAttribute() { }

        public DisplayFieldAttribute(DisplayFieldType displayFieldType)
        {
            DisplayFieldType = displayFieldType;
        }
    }
}
