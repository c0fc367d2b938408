/*
 * Data event kinds; Insert is an alias of Create (0).
 */
namespace Wellevel.Framework.Log
{
    public enum DataEventType
    {
        Create = 0,
        Update = 1,
        Delete = 2,
        Other = 3,
        Insert = Create
    }
}
