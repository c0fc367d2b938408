/*
 * Attaches a Fields string to a method and returns it from AsString. With the parameterless
 * constructor it is null until SetDefault sets it to an empty string.
 */
using System;

namespace Wellevel.Framework.Attributes
{
    [AttributeUsage(AttributeTargets.Method)]
    public class ExcludeFindFieldsAttribute : CustomAttribute
    {
        public string Fields { get; set; }

        public override void SetDefault(object obj)
        {
            Fields = "";
        }

        public override string AsString()
        {
            return Fields;
        }

        public ExcludeFindFieldsAttribute()
        {
        }

        public ExcludeFindFieldsAttribute(string fields)
        {
            Fields = fields;
        }
    }
}
