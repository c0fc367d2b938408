/*
 * Holds a mask string and a DevExpress MaskType for a property. The one-argument constructor
 * treats the string as a regular expression by setting MaskType.RegEx. The parameterless one
 * leaves both unset. AsString returns the mask string.
 */
using DevExpress.XtraEditors.Mask;
using System;

namespace Wellevel.Framework.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class EditMaskAttribute : CustomAttribute
    {
        public string RegEx { get; set; }

        public MaskType MaskType { get; set; }

        public override string AsString()
        {
            return RegEx;
        }

        public EditMaskAttribute()
        {
        }

        public EditMaskAttribute(string regex)
        {
            RegEx = regex;
            MaskType = MaskType.RegEx;
        }

        public EditMaskAttribute(string regex, MaskType maskType)
        {
            RegEx = regex;
            MaskType = maskType;
        }
    }
}
