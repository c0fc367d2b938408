/*
 * Kinds of Data entry; with no explicit values they serialize as the numbers 0 to 4, e.g. Image as
 * 4.
 */
namespace Wellevel.API.Messages.Enums
{
    public enum ApiMailMessageDataType
    {
        Merge,
        Meta,
        Header,
        Attachment,
        Image,
    }
}
