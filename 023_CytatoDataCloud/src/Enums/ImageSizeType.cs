/*
 * Three image sizes. Thumbnail is 0, the value of an unset field.
 */
namespace Cytato.Data.Cloud.Enums
{
    public enum ImageSizeType
    {
        Thumbnail = 0,
        Medium = 1,
        Original = 2
    }
}
