 namespace Wellevel.Framework.Attributes.Enum
{
    public enum Images
    {
        Default,
        Email,
        Telefoon,
        Gsm,
        Website,
        Deadline,
        Fax
    }
}
