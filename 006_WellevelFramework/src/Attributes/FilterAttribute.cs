/*
 * Stores a filter string for a property and returns it from AsString; it stays null when no
 * argument is given.
 */
using System;

namespace Wellevel.Framework.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class FilterAttribute : CustomAttribute
    {
        public string Filter { get; set; }

        public override string AsString()
        {
            return Filter;
        }

        public FilterAttribute() { }

        public FilterAttribute(string filter)
        {
            Filter = filter;
        }
    }
}
