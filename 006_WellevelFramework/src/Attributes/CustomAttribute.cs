/*
 * Base for the framework's attributes: SetDefault does nothing, and AsString falls back to
 * ToString.
 */
using System;

namespace Wellevel.Framework.Attributes
{
    public class CustomAttribute : Attribute
    {
        public virtual void SetDefault(object obj)
        {
        }

        public virtual string AsString()
        {
            return ToString();
        }
    }
}
