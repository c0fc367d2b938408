/*
 * Holds an Enabled flag for a class or property: true when applied without arguments, otherwise
 * the given value, and SetDefault sets it to false.
 */
using System;

namespace Wellevel.Framework.Attributes
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]    
    public class DefaultPropertyEnabled : CustomAttribute
    {
        public bool Enabled { get; set; }
        
        public override void SetDefault(object obj)
        {
            Enabled = false;
        }

        public DefaultPropertyEnabled()
        {
            Enabled = true;
        }

        public DefaultPropertyEnabled(bool enabled)
        {
            Enabled = enabled;
        }
    }
}
