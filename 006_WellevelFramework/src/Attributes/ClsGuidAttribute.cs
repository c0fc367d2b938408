/*
 * Tags a class with a GUID string kept exactly as given; the parameterless constructor stores the
 * fixed text "INVALID" instead.
 */
using System;

namespace Wellevel.Framework.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ClsGuidAttribute : CustomAttribute
    {
        public string Guid { get; set; }

        public ClsGuidAttribute(string guid)
        {
            Guid = guid;
        }

        public ClsGuidAttribute()
        {
            Guid = "INVALID";
        }
    }
}
