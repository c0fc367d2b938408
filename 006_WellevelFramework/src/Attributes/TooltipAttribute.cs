/*
 * Tooltip text for a property, either given directly or built by SetDefault from the property's
 * reflected type and name.
 */
using System;
using System.Reflection;

namespace Wellevel.Framework.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class TooltipAttribute : CustomAttribute
    {
// ReSharper disable once UnusedAutoPropertyAccessor.Global
        public string Tooltip { get; set; }

        public override string AsString()
        {
            return Tooltip;
        }

        public override void SetDefault(object property)
        {
            // Casts to PropertyInfo, so any other argument throws InvalidCastException. A property
            // Naam on class Klant gives "[Klant].[Naam]"; a null ReflectedType leaves the first
            // brackets empty.
            Tooltip = $"[{((PropertyInfo)property).ReflectedType?.Name}].[{((PropertyInfo)property).Name}]";
        }

        public TooltipAttribute()
        {            
        }

        public TooltipAttribute(string tooltip)
        {
            Tooltip = tooltip;
        }
    }
}
