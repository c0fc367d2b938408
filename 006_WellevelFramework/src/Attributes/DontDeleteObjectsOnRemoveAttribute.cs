/*
 * Marker for a property that carries no data; it derives directly from Attribute, not
 * CustomAttribute.
 */
using System;

namespace Wellevel.Framework.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class DontDeleteObjectsOnRemoveAttribute : Attribute
    {
        public DontDeleteObjectsOnRemoveAttribute()
        {
        }
    }
}
