/*
 * Marks the property whose value identifies a lookup record, and LookupFieldInfo takes the last
 * enabled one as ValueField. The parameterless form enables it, and AsString reports Enabled as
 * True or False.
 */
using Wellevel.Framework.Attributes;

namespace Wellevel.Framework.Lookup
{
    [System.AttributeUsage(System.AttributeTargets.Property)]
    public class LookupValueFieldAttribute : CustomAttribute
    {
        public bool Enabled { get; set; }

        public override string AsString()
        {
            return Enabled.ToString();
        }

        public LookupValueFieldAttribute()
        {
            Enabled = true;
        }

        public LookupValueFieldAttribute(bool enabled)
        {
            Enabled = enabled;
        }
    }
}
