/*
 * Gives a class a ShowDocument flag that stays false unless the constructor receives true.
 */
using System;

namespace Wellevel.Framework.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class DocumentAttribute : CustomAttribute
    {
        public bool ShowDocument { get; set; }

        public DocumentAttribute()
        {
            ShowDocument = false;
        }

        public DocumentAttribute(bool result)
        {
            ShowDocument = result;
        }
    }
}
