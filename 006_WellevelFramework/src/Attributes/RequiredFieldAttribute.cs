/*
 * Marks a property as required. Applying it without arguments means required, while SetDefault
 * sets IsRequired to false.
 */
using System;

namespace Wellevel.Framework.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class RequiredFieldAttribute : CustomAttribute
    {
        public bool IsRequired { get; set; }

        public override void SetDefault(object property)
        {
            IsRequired = false;
        }


        public override string AsString()
        {
            return IsRequired.ToString();
        }

        /// <summary>
        /// The bare attribute means required, the opposite of SetDefault's false.
        /// </summary>
        public RequiredFieldAttribute()
        {
            IsRequired = true;
        }

        public RequiredFieldAttribute(bool isRequired)
        {
            IsRequired = isRequired;
        }
    }
}
