namespace Wellevel.Framework.Attributes.Enum
{
    public enum Accessibility
    {
        ReadWrite,
        ReadOnly
    }
}
