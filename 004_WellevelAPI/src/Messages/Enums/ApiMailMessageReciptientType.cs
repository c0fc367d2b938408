/*
 * Recipient roles with fixed numeric values, so under default JSON enum handling To is sent as 2.
 */
namespace Wellevel.API.Messages.Enums
{
    public enum ApiMailMessageReciptientType
    {
        Bcc = 0,
        Cc = 1,
        To = 2,
    }
}
