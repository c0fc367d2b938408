/*
 * Default rule kinds: allow, deny, or owner only.
 */
namespace Wellevel.Framework.Attributes.Enum
{
    public enum DefaultRuleType
    {
        Allow,
        Deny,
        OwnerOnly
    }
}
