/*
 * Records a Type for a property. AsString returns that type's full name, and it needs Type to be
 * set because it calls Type.ToString().
 */
using System;

namespace Wellevel.Framework.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class DataTypeAttribute : CustomAttribute
    {
        public Type Type { get; set; }

        public override string AsString()
        {
            return Type.ToString();
        }

        public DataTypeAttribute() { }

        public DataTypeAttribute(Type type)
        {
            Type = type;
        }
    }
}
