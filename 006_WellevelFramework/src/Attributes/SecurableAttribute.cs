/*
 * Marks a class, property or enum as securable and carries its default rule. Every constructor
 * sets DefaultRuleType to Allow unless a rule is passed. The bare attribute means securable, while
 * SetDefault means not securable.
 */
using System;
using Wellevel.Framework.Attributes;

namespace Wellevel.Framework.Attributes
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Enum)]
    public class SecurableAttribute : CustomAttribute
    {
// ReSharper disable once UnusedAutoPropertyAccessor.Global
        public bool Securable { get; set; }
        /// <summary>
        /// Enum resolves to the Attributes.Enum namespace, not System.Enum, because this code sits
        /// inside Wellevel.Framework.Attributes.
        /// </summary>
        public Enum.DefaultRuleType DefaultRuleType { get; set; }

        public override void SetDefault(object property)
        {
            Securable = false;
            DefaultRuleType = Enum.DefaultRuleType.Allow;
        }

        /// <summary>
        /// Reports only the flag, never the rule.
        /// </summary>
        public override string AsString()
        {
            return Securable.ToString();
        }

        public SecurableAttribute()
        {
            Securable = true;
            DefaultRuleType = Enum.DefaultRuleType.Allow;
        }

        public SecurableAttribute(bool securable)
        {
            Securable = securable;
            DefaultRuleType = Enum.DefaultRuleType.Allow;
        }

        public SecurableAttribute(bool securable, Enum.DefaultRuleType defaultruletype)
        {
            Securable = securable;
            DefaultRuleType = defaultruletype;
        }
    }
}
