/*
 * Assigns a property to a service group. None is both the constructor default and the SetDefault
 * value.
 */
using System;

namespace Wellevel.Framework.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class ServiceAttribute : CustomAttribute
    {
        public Enum.ServiceGroup ServiceGroup { get; set; }

        /// <summary>
        /// Date or Identification gives true; None gives false.
        /// </summary>
        public bool ShowProperty => ServiceGroup != Enum.ServiceGroup.None;

        public override void SetDefault(object obj)
        {
            ServiceGroup = Enum.ServiceGroup.None;
        }

        public override string AsString()
        {
            return ServiceGroup.ToString();
        }

        public ServiceAttribute()
        {
            ServiceGroup = Enum.ServiceGroup.None;
        }

        public ServiceAttribute(Enum.ServiceGroup servicegroup)
        {
            ServiceGroup = servicegroup;
        }
    }
}
