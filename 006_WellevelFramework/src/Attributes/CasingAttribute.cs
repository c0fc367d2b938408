/*
 * Attribute for classes and properties that holds one Casing flag, true unless set otherwise.
 */
using System;

namespace Wellevel.Framework.Attributes
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    public class CasingAttribute: CustomAttribute
    {
        public bool Casing { get; set; }
        
        /// <summary>
        /// Produces "True" or "False" through Boolean.ToString.
        /// </summary>
        public override string AsString()
        {
            return Casing.ToString();
        }

        public CasingAttribute()
        {
            Casing = true;
        }

        public CasingAttribute(bool casing)
        {
            Casing = casing;
        }
    }
}
