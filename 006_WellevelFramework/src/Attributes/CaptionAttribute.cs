/*
 * Attribute for classes and properties that carries a display caption and an optional group name.
 */
using System;

namespace Wellevel.Framework.Attributes
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    public class CaptionAttribute : CustomAttribute
    {
        public string Caption { get; set; }

        public string Group { get; set; }

        /// <summary>
        /// Group is not part of the string form. After the parameterless constructor this returns
        /// null until Caption is set.
        /// </summary>
        public override string AsString()
        {
            return Caption;
        }

        public CaptionAttribute() { }

        public CaptionAttribute(string caption)
        {
            Caption = caption;
        }

        public CaptionAttribute(string caption, string group)
        {
            Caption = caption;
            Group = group;
        }
    }
}
