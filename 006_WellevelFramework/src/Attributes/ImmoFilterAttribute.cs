/*
 * Carries a ShowImmoFilter flag for a class: true when applied without arguments, otherwise the
 * given value. SetDefault sets it to false.
 */
using System;

namespace Wellevel.Framework.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ImmoFilterAttribute : CustomAttribute
    {
        public bool ShowImmoFilter { get; set; }

        public override void SetDefault(object obj)
        {
            ShowImmoFilter = false;
        }

        public ImmoFilterAttribute()
        {
            ShowImmoFilter = true;
        }

        public ImmoFilterAttribute(bool showImmoFilter)
        {
            ShowImmoFilter = showImmoFilter;
        }
    }
}
