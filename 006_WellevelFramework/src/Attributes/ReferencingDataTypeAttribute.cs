/*
 * Links a class to a Type; AllowMultiple lets one class carry several of these, and AsString
 * returns the type's full name.
 */
using System;

namespace Wellevel.Framework.Attributes
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class ReferencingDataTypeAttribute : CustomAttribute
    {
        public Type Type { get; set; }

        public override string AsString()
        {
            return Type.ToString();
        }

        public ReferencingDataTypeAttribute(Type type)
        {
            Type = type;
        }
    }
}
