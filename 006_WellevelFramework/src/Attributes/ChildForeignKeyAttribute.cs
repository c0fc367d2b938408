/*
 * Marks a property with a boolean flag that is true when the attribute is applied without
 * arguments and otherwise takes the given value; SetDefault sets it to false, and AsString reports
 * it as "True" or "False".
 */
using System;

namespace Wellevel.Framework.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class ChildForeignKeyAttribute : CustomAttribute
    {
        public bool IsChildForeignKey { get; set; }

        public override void SetDefault(object property)
        {
            IsChildForeignKey = false;
        }


        public override string AsString()
        {
            return IsChildForeignKey.ToString();
        }

        public ChildForeignKeyAttribute()
        {
            IsChildForeignKey = true;
        }

        public ChildForeignKeyAttribute(bool isMasterForeignKey)
        {
            IsChildForeignKey = isMasterForeignKey;
        }
    }
}
