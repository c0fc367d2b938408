/*
 * Holds an Enabled flag for a class or property: true when applied without arguments, otherwise
 * the given value. SetDefault sets it to false.
 */
using System;

namespace Wellevel.Framework.Attributes
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    public class IsRegelNummer : CustomAttribute
    {
        public bool Enabled { get; set; }
        
        public override void SetDefault(object obj)
        {
            Enabled = false;
        }

        public IsRegelNummer()
        {
            Enabled = true;
        }

        public IsRegelNummer(bool enabled)
        {
            Enabled = enabled;
        }
    }
}
