/*
 * Carries a DatasourceType value for a property. The parameterless constructor leaves Value at the
 * enum's zero value, while SetDefault ignores its argument and sets Value to Normal.
 */
using Wellevel.Framework.Attributes.Enum;
using System;

namespace Wellevel.Framework.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class DatasourceTypeAttribute : CustomAttribute
    {
        public DatasourceType Value { get; set; }

        public override void SetDefault(object obj)
        {
            Value = DatasourceType.Normal;
        }

        public DatasourceTypeAttribute() { }

        public DatasourceTypeAttribute(DatasourceType value)
        {
            Value = value;
        }
    }
}
