/*
 * Gives a class a RecordDeleteAllowed flag that is true both without arguments and after
 * SetDefault, so only an explicit false argument turns it off; AsString returns "True" or "False".
 */
using System;

namespace Wellevel.Framework.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class RecordDeleteAllowedAttribute : CustomAttribute
    {
        public bool RecordDeleteAllowed { get; set; }

        public override void SetDefault(object property)
        {
            RecordDeleteAllowed = true;
        }

        public override string AsString()
        {
            return RecordDeleteAllowed.ToString();
        }

        public RecordDeleteAllowedAttribute()
        {
            RecordDeleteAllowed = true;
        }

        public RecordDeleteAllowedAttribute(bool recorddeletedllowed)
        {
            RecordDeleteAllowed = recorddeletedllowed;
        }
    }
}
