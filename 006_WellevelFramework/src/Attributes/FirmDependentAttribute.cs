/*
 * Gives a class a boolean Afhankelijk that is true when applied without arguments and otherwise
 * takes the given value; AsString returns "True" or "False".
 */
using System;

namespace Wellevel.Framework.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class FirmDependentAttribute : CustomAttribute
    {
        public bool Afhankelijk { get; set; }

        public override string AsString()
        {
            return Afhankelijk.ToString();
        }

        public FirmDependentAttribute()
        {
            Afhankelijk = true;
        }

        public FirmDependentAttribute(bool afhankelijk)
        {
            Afhankelijk = afhankelijk;
        }
    }
}
