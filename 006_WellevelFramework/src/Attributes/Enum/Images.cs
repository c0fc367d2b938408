 /*
  * Image choices for a field. The later names are aliases, so Mobile and MobilePhone both equal
  * Gsm.
  */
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
        Fax,
        Personal,
        Id,
        Telephone = Telefoon,
        Mobile = Gsm,
        MobilePhone = Gsm,
        Mail = Email,
        Earth = Website
    }
}
