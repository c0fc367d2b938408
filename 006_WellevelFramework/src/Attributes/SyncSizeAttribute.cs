/*
 * Records a maximum size for a property; there is no parameterless form, so it must be given.
 */
using System;

namespace Wellevel.Framework.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class SyncSizeAttribute : CustomAttribute
    {
        public int MaxSize { get; set; }

        public SyncSizeAttribute(int maxSize)
        {
            MaxSize = maxSize;
        }
    }
}
