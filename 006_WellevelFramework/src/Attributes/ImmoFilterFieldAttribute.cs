/*
 * Ties a property to an ImmoFilterFieldname with Required and EnableClearing flags; AsString
 * reports only EnableClearing.
 */
using Wellevel.Framework.Attributes.Enum;
using System;

namespace Wellevel.Framework.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class ImmoFilterFieldAttribute : CustomAttribute
    {
        public ImmoFilterFieldname ImmoFilterFieldname { get; set; }

        public bool Required { get; set; }

        public bool EnableClearing { get; set; }

        public override void SetDefault(object obj)
        {
            EnableClearing = true;
        }

        public override string AsString()
        {
            return EnableClearing.ToString();
        }

        /// <summary>
        /// Leaves EnableClearing false, unlike SetDefault, which sets it to true.
        /// </summary>
        public ImmoFilterFieldAttribute()
        {
        }

        public ImmoFilterFieldAttribute(bool enableclearing)
        {
            EnableClearing = enableclearing;
        }

        public ImmoFilterFieldAttribute(ImmoFilterFieldname fieldname)
        {
            EnableClearing = true;
            ImmoFilterFieldname = fieldname;
            Required = false;
        }

        /// <summary>
        /// Clearing is allowed only for fields that are not required. Passing verplicht true gives
        /// Required true and EnableClearing false; passing false gives the reverse.
        /// </summary>
        public ImmoFilterFieldAttribute(ImmoFilterFieldname fieldname, bool verplicht)
        {
            EnableClearing = verplicht ? false : true;
            ImmoFilterFieldname = fieldname;
            Required = verplicht;
        }
    }
}
