/*
 * Holds an Enabled flag for a class: true when applied without arguments, otherwise the given
 * value. SetDefault sets it to false.
 */
using System;

namespace Wellevel.Framework.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]    
    public class IsCustomReportAttribute : CustomAttribute
    {
        public bool Enabled { get; set; }
        
        public override void SetDefault(object obj)
        {
            Enabled = false;
        }

        public IsCustomReportAttribute()
        {
            Enabled = true;
        }

        public IsCustomReportAttribute(bool enabled)
        {
            Enabled = enabled;
        }
    }
}
