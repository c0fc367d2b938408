/*
 * Flags a property with IsMasterForeignKey, which is true when applied without arguments and
 * otherwise takes the given value. SetDefault ignores its argument and sets it to false. AsString
 * returns "True" or "False".
 */
using System;

namespace Wellevel.Framework.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class MasterForeignKeyAttribute : CustomAttribute
    {
        public bool IsMasterForeignKey { get; set; }

        public override void SetDefault(object property)
        {
            IsMasterForeignKey = false;
        }

        public override string AsString()
        {
            return IsMasterForeignKey.ToString();
        }

        public MasterForeignKeyAttribute()
        {
            IsMasterForeignKey = true;
        }

        public MasterForeignKeyAttribute(bool isMasterForeignKey)
        {
            IsMasterForeignKey = isMasterForeignKey;
        }
    }
}
