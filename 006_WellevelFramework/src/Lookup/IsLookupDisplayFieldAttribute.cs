/*
 * Marks a property as a lookup display field, and LookupFieldInfo collects each property whose
 * attribute has Enabled true.
 */
using Wellevel.Framework.Attributes;

namespace Wellevel.Framework.Lookup
{
    [System.AttributeUsage(System.AttributeTargets.Property)]
    public class IsLookupDisplayFieldAttribute : CustomAttribute
    {
        public bool Enabled { get; set; }

        public override void SetDefault(object obj)
        {
            // Turns the flag off, whereas the parameterless constructor turns it on.
            Enabled = false;
        }

        public override string AsString()
        {
            return Enabled.ToString();
        }

        public IsLookupDisplayFieldAttribute()
        {
            Enabled = true;
        }

        public IsLookupDisplayFieldAttribute(bool enabled)
        {
            Enabled = enabled;
        }
    }
}
