/*
 * Holds a Draw flag for a property that is false unless the constructor receives true; there is no
 * SetDefault override.
 */
using System;

namespace Wellevel.Framework.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class DrawCheckboxColumnHeaderAttribute : CustomAttribute
    {
        public bool Draw { get; set; }

        public DrawCheckboxColumnHeaderAttribute()
        {
            Draw = false;
        }

        public DrawCheckboxColumnHeaderAttribute(bool draw)
        {
            Draw = draw;
        }
    }
}
