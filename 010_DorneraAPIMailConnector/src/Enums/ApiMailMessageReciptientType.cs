/*
 * Role of each addressee; ApiMailMessage maps To, CC and Bcc onto these values.
 */
namespace Dornera.API.Mail.Connector.Enums
{
    public enum ApiMailMessageReciptientType
    {
        Bcc, Cc, To
    }
}
