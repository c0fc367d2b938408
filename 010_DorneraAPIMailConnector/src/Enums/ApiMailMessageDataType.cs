/*
 * Kinds of data item a mail message carries; ApiMailMessage fills Image and Attachment.
 */
namespace Dornera.API.Mail.Connector.Enums
{
    public enum ApiMailMessageDataType
    {
        Merge, Meta, Header, Attachment, Image
    }
}
