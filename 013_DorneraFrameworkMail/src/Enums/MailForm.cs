namespace Wellevel.Framework.Enums
{
    /// <summary>
    /// The form a mail is built in. Kept here (netstandard) so that the mail extension can take it:
    /// MultipartMixed = the body followed by each attachment as its own part.
    /// </summary>
    public enum MailForm
    {
        MultipartMixed
    }
}
