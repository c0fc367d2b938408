/*
 * Three named values. NONE is 0, so an unset field of this type reads as NONE.
 */
namespace Cytato.Data.Cloud.Enums
{
    public enum ApiStructType
    {
        NONE = 0,
        NORMAL = 1,
        TPSBUILDER = 2
    }
}
