/*
 * Attaches a LanguageType to a property or field. The value is get-only, is assigned by the
 * constructor, and stays at the enum's zero value when no argument is given.
 */
using Wellevel.Framework.Attributes.Enum;
using System;

namespace Wellevel.Framework.Attributes
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class MailMergeFieldLanguageTypeAttribute : CustomAttribute
    {
        public LanguageType LanguageTypeValue { get; }

        public MailMergeFieldLanguageTypeAttribute()
        {
        }

        public MailMergeFieldLanguageTypeAttribute(LanguageType languageType)
        {
            LanguageTypeValue = languageType;
        }
    }
}
